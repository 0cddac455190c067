/*
 * Declares the remote service contract for write-off (核销): reading credit and debit rows for a
 * record, verifying chosen debit items against credit items, undoing write-offs by id, running
 * automatic write-off and querying write-off records. Each operation is a service operation whose
 * faults are carried as ServiceFault.
 */
using System.Collections.Generic;
using System.Data;
using System.ServiceModel;
using Kingdee.BOS;
using Kingdee.BOS.Orm.DataEntity;
using Kingdee.BOS.Rpc;
using Kingdee.K3.FIN.Core;

namespace Kingdee.K3.FIN.Contracts
{
    /// <summary>
    /// 核销
    /// </summary>
    [RpcServiceError]
    [ServiceContract()]
    public interface IVerificationService
    {
        [FaultContract(typeof(ServiceFault)), OperationContract()]
        DynamicObjectCollection GetCreditDynamicObj(Context ctx, string fid, string paramObjID);
        [FaultContract(typeof(ServiceFault)), OperationContract()]
        DynamicObjectCollection GetDebitDynamicObj(Context ctx, string fid, string paramObjID);

        /// <summary>
        /// Each debit or credit item pairs an int key with a field-name-to-value dictionary;
        /// isAutoVerify is false unless the caller passes it.
        /// </summary>
        [FaultContract(typeof(ServiceFault)), OperationContract()]
        void VerifyData(Context ctx, Dictionary<string, string> otherParam, IEnumerable<KeyValuePair<int, Dictionary<string, object>>> debitItems, IEnumerable<KeyValuePair<int, Dictionary<string, object>>> creditItems, bool isAutoVerify = false);
        [FaultContract(typeof(ServiceFault)), OperationContract()]
        UnVerifyResultAction UnVerifyDataById(Context ctx, List<string> fids, string paramObjID);
        [FaultContract(typeof(ServiceFault)), OperationContract()]
        int AutoVerifyData(Context ctx, List<string> fids, string paramObjID, string targetFormID);
        [FaultContract(typeof(ServiceFault)), OperationContract()]
        DynamicObjectCollection GetVerifyRecordData(Context ctx, string showType, string verifyType, string filter);
        /// <summary>
        /// Takes the same arguments as GetVerifyRecordData but returns the records as a DataTable.
        /// </summary>
        [FaultContract(typeof(ServiceFault)), OperationContract()]
        DataTable GetVerifyRecordByDataTable(Context ctx, string showType, string verifyType, string filter);
    }
}
