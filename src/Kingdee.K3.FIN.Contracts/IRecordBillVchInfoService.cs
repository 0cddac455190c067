/*
 * Declares a plain, non-WCF interface of Context-taking methods. They work with voucher ids as
 * lists of long, with form ids and temporary table names as strings, and with lists of
 * BizVchHeader plus a VchSelectBookInfor.
 */
using System.Collections.Generic;
using Kingdee.BOS;
using Kingdee.K3.FIN.Core;
using Kingdee.K3.FIN.Core.Voucher;

namespace Kingdee.K3.FIN.Contracts
{
    /// <summary>
    /// 凭证安排相关业务处理服务
    /// </summary>
    public interface IRecordBillVchInfoService
    {
        /// <summary>
        /// 根据凭证Id删除对应的单据凭证信息
        /// </summary>
        /// <param name="ctx">上下文</param>
        void DeleteBillVchInfo(Context ctx, List<long> deleteVchIds, VchDeleteType deleteType = VchDeleteType.All);

        /// <summary>
        /// Returns a bool for a form id and a temporary table name.
        /// </summary>
        bool UpdateBillGlVchInfo(Context ctx, string strFormId, string strTmpTableName);

        void InsertBillBizVchInfo(Context ctx, string strFormId, List<BizVchHeader> bizVouchers, VchSelectBookInfor bookInfo);

        /// <summary>
        /// 修复单据更新凭证ID指向(每月第一次月结时执行一次)
        /// </summary>
        bool UpdateForRecordBillVchInfo(Context ctx, bool bIsRepairData);

        /// <summary>
        /// One of two overloads; this one takes a table name string, while the next takes a list of
        /// voucher ids.
        /// </summary>
        void VchArrangeUpdateVchInfo(Context ctx, string strTmpTableName);

        void VchArrangeUpdateVchInfo(Context ctx, List<long> updatedVchIds);

        /// <summary>
        /// Takes only a Context and returns a flag.
        /// </summary>
        bool IsNeedRefreshVchInfo(Context ctx);

        void UpdateBizVoucherInvalid(Context ctx, List<long> lstGlVoucherId);
    }
}
