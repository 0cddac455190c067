using Kingdee.BOS;
using Kingdee.BOS.Core.DynamicForm;
using Kingdee.BOS.Core.DynamicForm.PlugIn;
using Kingdee.BOS.Orm.DataEntity;
using Kingdee.BOS.Rpc;
using Kingdee.K3.FIN.Core.Object.WB;
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace Kingdee.K3.FIN.Contracts
{
    /// <summary>
    /// 企业银行连接
    /// </summary>
    [ServiceContract]
    [RpcServiceError]
    public interface IWBOpenService
    {
        /// <summary>
        /// 单笔查询账户余额
        /// </summary>
        /// <param name="ctxt">上下文</param>
        /// <param name="lstBankAcctNo">Key：银行账户ID,Value：交易流水号</param>
        /// <returns>单笔查询账户余额</returns>
        [FaultContract(typeof(ServiceFault)), OperationContract()]
        List<BalanceQueryResult> QueryBalanceForBankAcct(Context ctxt, Dictionary<string, List<string>> lstBankAcctNo);

        /// <summary>
        /// 下载流水
        /// </summary>
        /// <param name="ctxt">上下文</param>
        /// <param name="queryParams">交易明细查询参数</param>
        /// <returns>交易流水</returns>
        [FaultContract(typeof(ServiceFault)), OperationContract()]
        List<DetailTradeResult> DownLoadCashFlow(Context ctxt, TradeDetailParams queryParams);

        /// <summary>
        /// 付款申请单提交到网银
        /// </summary>
        /// <param name="ctxt">上下文</param>
        /// <param name="sourceFormID">付款申请单表单id</param>
        /// <param name="dicFidEntrys">key:付款申请单内码 value:付款申请单付款明细内码列表</param>
        /// <param name="ConvertRuleKey">转换规则编码</param>
        /// <returns>提交结果</returns>
        [FaultContract(typeof(ServiceFault)), OperationContract()]
        IOperationResult SubmitToBankPay(Context ctxt, string sourceFormID, Dictionary<long, List<long>> dicFidEntrys, String ConvertRuleKey);

        /// <summary>
        /// 付款申请单从网银撤回
        /// </summary>
        /// <param name="ctxt">上下文</param>
        /// <param name="sourceFormID">付款申请单表单id</param>
        /// <param name="dicFidEntrys">key:付款申请单内码 value:付款申请单付款明细内码列表</param>
        /// <returns>撤回结果</returns>
        [FaultContract(typeof(ServiceFault)), OperationContract()]
        IOperationResult CancelSubmitToBankPay(Context ctxt, string sourceFormID, Dictionary<long, List<long>> dicFidEntrys);


        /// <summary>
        /// 从银行同步业务状态
        /// </summary>
        /// <param name="ctxt">上下文</param>
        /// <param name="sourceFormID"> 源表单ID</param>
        /// <param name="lstPayEntryIDs"> 付款明细ID</param>
        /// <param name="opResult">操作结果</param>
        [FaultContract(typeof(ServiceFault)), OperationContract()]
        void SynDataFromBank(Context ctxt, string sourceFormID, List<long> lstPayEntryIDs,IOperationResult opResult);

        /// <summary>
        /// 获取网银web服务地址
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <param name="orgID">网银对应的组织ID</param>
        /// <returns>返回网银web服务地址</returns>
        [FaultContract(typeof(ServiceFault)), OperationContract()]
        string GetEbankServiceURL(Context ctx, long orgID);

        /// <summary>
        /// 银行数据是否符合规范
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <param name="tableName">表名</param>
        /// <returns>符合规范</returns>
        [FaultContract(typeof(ServiceFault)), OperationContract()]
       bool BankDataIsFit(Context ctx, string tableName);

        /// <summary>
        /// Like every member here, it needs OperationContract to be exposed through the
        /// ServiceContract. FaultContract(ServiceFault) lets a failure reach the caller as a typed
        /// fault rather than a generic one.
        /// </summary>
        [FaultContract(typeof(ServiceFault)), OperationContract()]
        bool IsDataSame(Context ctx, string dataBaseType, long dataBaseId);

        /// <summary>
        /// 查询银行对账单（交易流水）
        /// </summary>
        /// <param name="ctxt">上下文</param>
        /// <param name="queryParams">交易明细查询参数</param>
        /// <returns>交易流水</returns>
        [FaultContract(typeof(ServiceFault)), OperationContract()]
        List<DetailTradeResult> QueryBankTradeFlow(Context ctxt, TradeDetailParams queryParams);

        /// <summary>
        /// 下载银行流水并获取往来单位
        /// </summary>
        /// <param name="ctxt">上下文</param>
        /// <param name="queryParams">交易明细查询参数</param>
        /// <param name="confirmRule">对账规则</param>
        /// <returns>交易流水</returns>
        [FaultContract(typeof(ServiceFault)), OperationContract()]
        List<DetailTradeResult> DownLoadBankFlowAndGetContactUnit(Context ctxt, TradeDetailParams queryParams, WBAutoConfirmRule confirmRule);

        /// <summary>
        /// Without OperationContract this member would be left out of the service contract and
        /// could not be called remotely. The FaultContract works as on the operations above.
        /// </summary>
        [FaultContract(typeof(ServiceFault)), OperationContract()]
        PingResult CheckConnect(Context ctx, long orgId, string current, string acctNumber);
    }
}
