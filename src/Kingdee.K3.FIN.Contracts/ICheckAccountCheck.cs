/*
 * Exposes one remote operation that takes a CheckAccountCheckParam and returns results keyed by
 * string, each key mapping to a list of untyped objects that callers must cast.
 */
using Kingdee.BOS;
using Kingdee.BOS.Rpc;
using Kingdee.K3.FIN.Core.CheckAccount;
using System.Collections.Generic;
using System.ServiceModel;

namespace Kingdee.K3.FIN.Contracts
{
    [ServiceContract]
    [RpcServiceError]
    public interface ICheckAccountCheck
    {        
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        /// <summary>
        /// 根据不同的核算模式获取对账结果
        /// </summary>
        Dictionary<string, List<object>> GetCheckResult(Context ctx, CheckAccountCheckParam checkParam);

    }
}
