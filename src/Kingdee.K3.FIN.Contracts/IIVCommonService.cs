/*
 * Declares a WCF contract with one cost query, which takes a list of IVCostParamsObject and
 * returns a list of the same type.
 */
using System.Collections.Generic;
using System.ServiceModel;
using Kingdee.K3.FIN.Core.Object.IV;
using Kingdee.BOS;
using Kingdee.BOS.Rpc;

namespace Kingdee.K3.FIN.Contracts
{
    [ServiceContract, RpcServiceErrorAttribute]
    public interface IIVCommonService
    {
        /// <summary>
        /// 获取成本数据
        /// </summary>
        [OperationContract, FaultContract(typeof(ServiceFault))]
        List<IVCostParamsObject> GetCostData(Context ctx, List<IVCostParamsObject> param);
    }
}
