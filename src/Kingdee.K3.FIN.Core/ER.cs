/*
 * Declares three classes that have no members, so none carries data or behaviour.
 */
namespace Kingdee.K3.FIN.Core.Object.ER
{
    public class InvoiceRandomCode
    {
    }

    public class ShowEInvoiceInfo
    {
    }

    public class SubmitReimbInfo
    {
    }
}
