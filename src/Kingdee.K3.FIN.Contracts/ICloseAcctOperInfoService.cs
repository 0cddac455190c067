/*
 * Exposes four remote operations that record CloseAcctOperObject and CloseOperObject entries, each
 * type in a single-item form and a list form. All four return void, so the caller gets no value
 * back and a failure reaches it only as the ServiceFault declared by FaultContract.
 */
using Kingdee.BOS;
using Kingdee.BOS.Rpc;
using Kingdee.K3.FIN.Core.Object;
using System.Collections.Generic;
using System.ServiceModel;

namespace Kingdee.K3.FIN.Contracts
{
    [ServiceContract]
    [RpcServiceError]
    public interface ICloseAcctOperInfoService
    {        
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        /// <summary>
        /// 记录业务操作信息
        /// </summary>
        /// <param name="ctx">上下文对象</param>
        /// <param name="closeAcctOperObject">要记录的信息</param>
        void RecordCloseAcctOperInfo(Context ctx, CloseAcctOperObject closeAcctOperObject);

        /// <summary>
        /// The batch form takes a List, so many entries travel in one service call instead of one
        /// RecordCloseAcctOperInfo call each.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        /// <summary>
        /// 批量记录业务操作信息
        /// </summary>
        /// <param name="ctx">上下文对象</param>
        /// <param name="lstCloseAcctOperObject">要记录的信息</param>
        void BatchRecordCloseAcctOperInfo(Context ctx, List<CloseAcctOperObject> lstCloseAcctOperObject);

        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        /// <summary>
        /// 记录操作表中的信息
        /// </summary>
        /// <param name="ctx">上下文对象</param>
        /// <param name="closeOperObject">要记录的信息</param>
        void RecordCloseOperInfo(Context ctx, CloseOperObject closeOperObject);

        /// <summary>
        /// Batch counterpart of RecordCloseOperInfo, taking a List of CloseOperObject in a single
        /// call.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        /// <summary>
        /// 批量记录操作表中的信息
        /// </summary>
        /// <param name="ctx">上下文对象</param>
        void BatchRecordCloseOperInfo(Context ctx, List<CloseOperObject> lstCloseOperObject);
    }

}
