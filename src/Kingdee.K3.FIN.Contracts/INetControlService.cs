/*
 * Declares a WCF service contract whose operations take Kingdee BOS form metadata and form
 * operations and return NetworkCtrlResult objects, either one at a time or in lists.
 * CommitNetCtrl, BatchCommitNetCtrl and BatchCommitNetCtrlForVoucher accept that same
 * NetworkCtrlResult type, so a result from a query call can be passed to a later commit call.
 * InitBatchNetCtrlData returns a BatchNetCtrlObject, which is the element type that one
 * GetBatchMutexOperationNetCtlResult overload takes. GetFormOperation is the one member that takes
 * no Context and has no attributes; every other member takes a Context first and declares a
 * ServiceFault fault contract.
 */
using System.Collections.Generic;
using System.ServiceModel;
using Kingdee.BOS.Rpc;
using Kingdee.BOS.Core.Metadata;
using Kingdee.BOS.Core.NetworkCtrl;
using Kingdee.K3.FIN.Core.Object;
using Kingdee.BOS.Core.Metadata.FormElement;
using Kingdee.BOS;

namespace Kingdee.K3.FIN.Contracts
{
    /// <summary>
    /// ServiceContract makes the interface a WCF service. FaultContract on an operation declares
    /// that its failures can reach the client as a typed fault carrying ServiceFault.
    /// </summary>
    [RpcServiceError]
    [ServiceContract]
    public interface INetControlService
    {
        /// <summary>
        /// interID defaults to a single space, not an empty string. Defaults on interface members
        /// are bound at the call site, so any caller that goes through this interface and omits the
        /// argument passes that space.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        NetworkCtrlResult GetMutexOperationNetCtlResult(Context ctx, FormMetadata metaObject,
            FormOperation sourceOperation, List<FormOperation> mutexOperations, string interID = " ");
        /// <summary>
        /// Adds a NetWorkRunTimeParam to the first overload. netCtrlName defaults to an empty
        /// string and interID again defaults to a single space.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        NetworkCtrlResult GetMutexOperationNetCtlResult(Context ctx, FormMetadata metaObject,
            FormOperation sourceOperation, List<FormOperation> mutexOperations, NetWorkRunTimeParam para, string interID = " ", string netCtrlName = "");
        /// <summary>
        /// Takes no list of mutex operations. The parameter is spelled interId here rather than
        /// interID, which matters to callers that use named arguments.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        NetworkCtrlResult GetMutexOperationNetCtlResult(Context ctx, FormMetadata metaObject,
            FormOperation sourceOperation, NetWorkRunTimeParam para, string interId = " ");
        /// <summary>
        /// Compares a source form with a list of forms instead of operations, and takes no interID.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        NetworkCtrlResult GetMutexFormNetCtlResult(Context ctx, FormMetadata sourceForm, List<FormMetadata> mutexForms);
        /// <summary>
        /// Same as the previous overload with an added NetWorkRunTimeParam.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        NetworkCtrlResult GetMutexFormNetCtlResult(Context ctx, FormMetadata sourceForm, List<FormMetadata> mutexForms, NetWorkRunTimeParam para);
        /// <summary>
        /// Both dictionaries are keyed by FormMetadata: one maps a form to its runtime parameters
        /// and the other maps a form to its operations. One list of results comes back for the
        /// whole batch.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        List<NetworkCtrlResult> GetBatchMutexOperationNetCtlResult(Context ctx, Dictionary<FormMetadata, List<NetWorkRunTimeParam>> dicMutexFormPara, Dictionary<FormMetadata, List<FormOperation>> dicNetCtrlFormOper);
        /// <summary>
        /// isSingleFail defaults to false when omitted.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        List<NetworkCtrlResult> GetBatchMutexOperationNetCtlResult(Context ctx, IEnumerable<BatchNetCtrlObject> netObjs, bool isSingleFail = false);
        /// <summary>
        /// Has no OperationContract, so WCF does not expose it as an operation. It builds
        /// FormOperation objects from a Form and operation strings, which is the list type the
        /// mutex overloads above accept.
        /// </summary>
        List<FormOperation> GetFormOperation(Form form, List<string> operList);
        /// <summary>
        /// Takes one NetworkCtrlResult, the type returned by the single-result queries, and returns
        /// nothing, so a failure can only surface as an exception or fault.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        void CommitNetCtrl(Context ctx, NetworkCtrlResult neworkCtrlResult);
        /// <summary>
        /// List form of CommitNetCtrl; its parameter matches the list returned by
        /// GetBatchMutexOperationNetCtlResult.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        void BatchCommitNetCtrl(Context ctx, List<NetworkCtrlResult> lstResult);
        /// <summary>
        /// Has the same list signature as BatchCommitNetCtrl under a separate operation name.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        void BatchCommitNetCtrlForVoucher(Context ctx, List<NetworkCtrlResult> lstResult);
        /// <summary>
        /// 获取Zx记录
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        NetworkCtrlResult GetNetworkCtrlResult(Context ctx, string netWorkCtrlObjId, string interId = " ", NetworkCtrlType networkCtrlType = NetworkCtrlType.FormOperation);
        /// <summary>
        /// customerName defaults to an empty string. The returned object fits the IEnumerable
        /// overload of GetBatchMutexOperationNetCtlResult.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        BatchNetCtrlObject InitBatchNetCtrlData(Context ctx, string strFormID, List<string> interIDList, List<string> operList, string customerName ="");

        /// <summary>
        /// 批量插入网控数据
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        List<GLNetControlModel> BatchInsertGLNetControlData(Context ctx, List<GLNetControlModel> netControlLst);

        /// <summary>
        /// 插入网控数据
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        GLNetControlModel InsertGLNetControlData(Context ctx, GLNetControlModel netControlLst);
        /// <summary>
        /// DeleteGLNetControlData GL_NETCONTROLDATA表删除数据
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        void DeleteGLNetControlData(Context ctx, GLNetControlModel netControl);

        /// <summary>
        /// Takes SQL text and an optional parameter list that defaults to null, and returns a
        /// single string.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        string GetZXRecordFromNetControl(Context ctx, string sql, List<SqlParam> sqlParaList = null);

        /// <summary>
        /// 设置Zx人工清理状态
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        bool SetNetCtlManualClearStatus(Context ctx, string strFormId, string strInterId, int iValue);

        /// <summary>
        /// 删除网控中人工清理状态的数据
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        bool DeleteNetCtlByManualClearStatus(Context ctx, string strFormId, string strInterId);

        /// <summary>
        /// strDescription defaults to an empty string and isFMANUALCLEAR defaults to false. The ids
        /// are longs and the result is a string.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        string OpenNetCtrl(Context ctx, string strFormID, string strOperationNumber, long lId, long lOrgId, string strDescription = "", bool isFMANUALCLEAR = false);

        /// <summary>
        /// Takes one string id and returns nothing.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        void CloseNetCtrl(Context ctx, string strNetCtrlId);
        
    }
}
