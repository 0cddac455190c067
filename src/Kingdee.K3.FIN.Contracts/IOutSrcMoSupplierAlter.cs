/*
 * Declares one method that takes a Context and three int ids and returns a bool.
 */
using Kingdee.BOS;
using Kingdee.BOS.Rpc;

namespace Kingdee.K3.FIN.Contracts
{
    public interface IOutSrcMoSupplierAlter
    {
        bool OutSrcMoSupplierAlterAction(Context ctx, int ourSrcBillEntryId, int oldSupplerId, int newSupplierId);
    }
}
