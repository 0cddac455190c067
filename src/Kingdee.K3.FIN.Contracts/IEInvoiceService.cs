/*
 * Declares the WCF contract for electronic invoices on expense reimbursement. It covers getting
 * tokens, sending HTTP calls built from a url and a JSON string, updating random codes and
 * statuses, and looking up invoices, departments and users. Only members marked OperationContract
 * belong to the WCF contract.
 */
using System.Collections.Generic;
using Kingdee.BOS;
using Kingdee.BOS.Rpc;
using System.ServiceModel;
using Kingdee.K3.FIN.Core.Object.ER;
using Kingdee.BOS.Orm.DataEntity;

namespace Kingdee.K3.FIN.Contracts
{
    /// <summary>
    /// 电子发票服务接口
    /// 费用报销单之电子发票服务合约
    /// </summary>
    [ServiceContract, RpcServiceErrorAttribute]
    public interface IEInvoiceService
    {
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        string GetAccessToken(Context ctx, string clientId, string clientSecret);

        /// <summary>
        /// This is the only member here without a Context parameter; methodType defaults to POST
        /// when the caller omits it, as in the other HTTP-style members.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        string BuildHttpRequest(string url, string json, string methodType = "POST");

        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        void UpdateEInvoiceRandomCode(Context ctx, List<InvoiceRandomCode> randomCodeList);
        
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        string UpdateInvoiceStatus(Context ctx, string url, string json, string statusFlag, string methodType = "POST");

        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        DynamicObjectCollection GetExsitEInvoiceList(Context ctx, List<long> id);

        /// <summary>
        /// Like the five members after SubmitInfo, this one lacks OperationContract, so it is an
        /// ordinary interface member and not part of the WCF contract.
        /// </summary>
        DynamicObjectCollection GetFexpidList(Context ctx, List<long> id);

        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        string SubmitExpReimInfo(Context ctx, string url, string json, string status = "", string methodType = "POST");



        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        string PostState(Context ctx, ShowEInvoiceInfo invoicelist, string status, string methodType = "POST");

        /// <summary>
        /// Unlike the other exposed operations in this contract, this one declares no
        /// FaultContract, so no ServiceFault is declared for it.
        /// </summary>
        [OperationContract]
        List<SubmitReimbInfo> SubmitInfo(Context ctx, List<long> id);

        DynamicObjectCollection GetEInvoiceForPayBill(Context ctx, List<string> fBillNo);

        string GetDeptName(Context ctx, string deptNumber);

        string GetUserName(Context ctx, string useNumber);

        string ByCloudPassGetToken(Context ctx, string url, string tokenJson);

        string UpdateEInvoiceStatus(Context ctx, string url, string sJson);

    }
}
