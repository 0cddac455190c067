using Kingdee.BOS;
using Kingdee.BOS.Rpc;
using Kingdee.BOS.WebApi;

namespace Kingdee.K3.FIN.Contracts
{
    public interface IOutSrcMoSupplierAlter
    {
        bool OutSrcMoSupplierAlterAction(Context ctx, int ourSrcBillEntryId, int oldSupplerId, int newSupplierId);
    }
}
