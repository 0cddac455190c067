/*
 * Declares voucher generation, either from a business voucher id or from selected book info, plus
 * progress polling and cancellation keyed by a transaction id string; unlike its neighbours, it
 * carries no ServiceContract attribute.
 */
using Kingdee.BOS;
using Kingdee.BOS.Core.DynamicForm;
using Kingdee.K3.FIN.Core;

namespace Kingdee.K3.FIN.Contracts
{
    public interface IGLVoucherService
    {        
       IOperationResult CreateGlVoucher(Context ctx, long businessVchID);
        /// <summary>
        /// 生成凭证
        /// </summary>
        IOperationResult CreateGlVoucher(Context ctx, VchSelectBookInfor bookInfo);
        IOperationResult CreateGlVoucherOnly(Context ctx,VchSelectBookInfor bookInfo);
        VoucherGenerateInfo GetVoucherGenerateProgress(string transactionID);
        void CancelVoucherGenerateProgress(Context ctx, string transactionID);
    }
}
