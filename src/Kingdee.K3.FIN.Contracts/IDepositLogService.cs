/*
 * Declares a WCF service contract with a single operation that logs a deposit scheme action; it
 * returns nothing, so the caller reads the outcome from the IOperationResult it passes in.
 */
using System.Collections.Generic;
using System.ServiceModel;
using Kingdee.K3.FIN.Core.Object;
using Kingdee.BOS;
using Kingdee.BOS.Rpc;
using Kingdee.BOS.Core.DynamicForm;


namespace Kingdee.K3.FIN.Contracts
{
    [ServiceContract]
    public interface IDepositLogService
    {
        /// <summary>
        /// 镜像日志账
        /// </summary>
        /// <param name="ctx">当前上下文环境</param>
        /// <param name="dctPara">参数</param>
        /// <param name="result">操作结果对象</param>
        /// <param name="operatype">销户方案操作类型</param>
        [OperationContract, FaultContract(typeof(ServiceFault))]
        void DepositSchemeLog(Context ctx, IDictionary<string, object> dctPara, IOperationResult result, DepositOperaType operatype);
    }
}
