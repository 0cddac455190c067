/*
 * Declares member-less classes and one enum in the Object namespace; InvoiceInfo is the only type
 * that contains a nested type.
 */
namespace Kingdee.K3.FIN.Core.Object
{
    public class BalanceQueryObject
    {
    }

    public class BalanceQueryObjectByDate
    {
    }

    public class BaseDataTempTable
    {
    }

    public class BatchNetCtrlObject
    {
    }

    public class BookCalendarInfoObject
    {
    }

    public class CloseAcctOperObject
    {
    }

    public class CloseOperObject
    {
    }

    public enum DepositOperaType
    {
    }

    public class GLNetControlModel
    {
    }

    /// <summary>
    /// InvoiceType is nested, so outside code names it InvoiceInfo.InvoiceType; InvoiceInfo itself
    /// has no other members.
    /// </summary>
    public class InvoiceInfo
    {
        public enum InvoiceType
        {
        }
    }

    public class NumberName
    {
    }

    public class NumberNameId
    {
    }

    public class TempTableFilter
    {
    }

    public class YearPeriod
    {
    }
}
