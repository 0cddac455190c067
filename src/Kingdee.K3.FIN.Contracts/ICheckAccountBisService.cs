/*
 * Declares four queries that each take the caller's Context and a TempTableFilter and return a
 * string. Unlike the neighbouring contracts, it carries no service attributes.
 */
using Kingdee.BOS;
using Kingdee.K3.FIN.Core.Object;

namespace Kingdee.K3.FIN.Contracts
{
    public interface ICheckAccountBisService
    {
        string GetInStockEstimateSumData(Context ctx, TempTableFilter filter);

        string GetARInvoiceCheckData(Context ctx, TempTableFilter filter);

        string GetAPInvoiceCheckData(Context ctx, TempTableFilter filter);

        string GetAPNoBillDetailReportData(Context ctx, TempTableFilter filter);
    }

}
