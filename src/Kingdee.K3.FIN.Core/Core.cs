/*
 * Declares classes and enums for the finance core namespace, none with members, so instances hold
 * no data and no enum has a named value.
 */
namespace Kingdee.K3.FIN.Core
{
    public class BizVchMakeSchemeInfor
    {
    }

    public class BizVchTplFilter
    {
    }

    public class CalOption
    {
    }

    /// <summary>
    /// With no named members, a CalServiceType is still usable: its default is 0 and any integer
    /// can be cast to it.
    /// </summary>
    public enum CalServiceType
    {
    }

    public class CheckOutParameters
    {
    }

    public enum CostLibraryType
    {
    }

    public class EndOrAntiInitParameters
    {
    }

    public class MakeGlIniBalanceInfor
    {
    }

    public class MakeIniBizVchParaInfor
    {
    }

    public class OutStockAcctgParameters
    {
    }

    public class PartionStep
    {
    }

    public enum SpliteStateEnum
    {
    }

    public class UnVerifyResultAction
    {
    }

    public class VchSelectBookInfor
    {
    }

    public class VoucherGenerateInfo
    {
    }

    public class VoucherProgressInfo
    {
    }
}
