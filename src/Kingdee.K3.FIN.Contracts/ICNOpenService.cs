/*
 * Declares the remote contract for cash and bank figures: balance queries by organisation, settle
 * organisation, inner account or bank account; cash and bank journal balances; receivable and pay
 * bill balances; and bill and bank statement lists. Two members change data instead of reading it:
 * one sets an export flag on receive bills and two delete bill journals by voucher id. Every
 * member takes the caller's Context first.
 */
using Kingdee.BOS;
using Kingdee.BOS.Core.DynamicForm;
using Kingdee.BOS.Core.Metadata.FormElement;
using Kingdee.BOS.JSON;
using Kingdee.BOS.Orm.DataEntity;
using Kingdee.BOS.Rpc;
using Kingdee.K3.FIN.Core.FilterCondition;
using Kingdee.K3.FIN.Core.Object.SC;
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace Kingdee.K3.FIN.Contracts
{
    /// <summary>
    /// ServiceContract and OperationContract expose the interface and each marked method as WCF
    /// service operations, so every parameter and return type has to be serializable to cross the
    /// call.
    /// </summary>
    [ServiceContract]
    [RpcServiceError]
    public interface ICNOpenService
    {
        [OperationContract]
        IList<InnerAccountParameter> GetEndAmountForInnerAccount(Context ctx, List<InnerAccountParameter> innerAccountParas);

        /// <summary>
        /// When omitted, lCurrencyID is 0, settleTypeList is null and strDocumentStatus is empty.
        /// GetBalanceAmountBySettleOrg shares these defaults but takes several settle organisation
        /// ids instead of one org id.
        /// </summary>
        [OperationContract]
        DynamicObjectCollection GetBalanceAmount(Context ctx, DateTime endDate, long lOrgID, int iBusinessType, long lCurrencyID = 0L, List<long> settleTypeList = null, string strDocumentStatus = "");

        [OperationContract]
        decimal GetInnerBalanceAmountBySettleOrgId(Context ctx, DateTime endDate, List<long> settleOrgIds, IEnumerable<long> currencyIds, List<long> innerAcctIds);

        [OperationContract]
        DynamicObjectCollection GetBalanceAmountBySettleOrg(Context ctx, DateTime endDate, IEnumerable<long> lSettleOrgIDs, int iBusinessType, long lCurrencyID = 0L, List<long> settleTypeList = null, string strDocumentStatus = "");

        [OperationContract]
        DynamicObjectCollection GetBankAccountBalance(Context ctx, long orgID, long bankAccountID);

        /// <summary>
        /// A call with exactly seven arguments binds to this overload rather than the next one,
        /// because C# prefers the candidate that needs no omitted optional parameter. Only the
        /// eight-argument form can pass isGroup.
        /// </summary>
        [OperationContract]
        string GetCashJournalBalance(Context ctx, long[] orgIds, long currencyId, DateTime startDate, DateTime endDate, long acctPolicyId, long acctSystemId);

        [OperationContract]
        string GetCashJournalBalance(Context ctx, long[] orgIds, long currencyId, DateTime startDate, DateTime endDate, long acctPolicyId, long acctSystemId, bool isGroup = false);

        [OperationContract]
        string GetBankJournalBalance(Context ctx, long[] orgIds, long currencyId, DateTime startDate, DateTime endDate, long acctPolicyId, long acctSystemId, bool isGroup = false);

        [OperationContract]
        string GetReceivableBillBalance(Context ctx, ReceivableBillBalCondition filterCondition);

        [OperationContract]
        List<DynamicObject> GetBillDataList(Context ctx, Dictionary<string, string> filterInfos, bool isShowStdCurrency, bool isShowBlendDate);

        [OperationContract]
        List<DynamicObject> GetBankStateBillData(Context ctx, JSONObject filterPara, int topSize);

        [OperationContract]
        List<DynamicObject> GetBankUnBlendInitData(Context ctx, JSONObject filterPara);

        /// <summary>
        /// Unlike the queries above, this returns only a bool, so the caller learns nothing about
        /// which settleNo entries were affected.
        /// </summary>
        [OperationContract]
        bool SetIsExportReceiveBill(Context ctx, IEnumerable<string> settleNo, char flag);

        [OperationContract]
        string GetPayBillBalance(Context ctx, PayBillBalCondition filterCondition);

        [OperationContract]
        IOperationResult DeleteBillJournalByVoucherId(Context ctx, IEnumerable<long> voucherIds);

        /// <summary>
        /// Takes the same voucher ids as DeleteBillJournalByVoucherId plus the isGl flag, which the
        /// older method cannot receive. Both return an IOperationResult rather than a bool.
        /// </summary>
        [OperationContract]
        IOperationResult DeleteBillJournalByVoucherIdNew(Context ctx, IEnumerable<long> voucherIds, bool isGl);
    }
}
