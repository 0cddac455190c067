using System.ServiceModel;
using Kingdee.K3.FIN.Core;
using Kingdee.BOS;
using Kingdee.BOS.Rpc;
using Kingdee.BOS.Core.DynamicForm;


namespace Kingdee.K3.FIN.Contracts
{
    /// <summary>
    /// 结束或反初始化服务
    /// </summary>
    [ServiceContract, RpcServiceErrorAttribute]
    public interface IEndOrAntiInitService
    {
        /// <summary>
        /// 开始
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <param name="jsonParameters">参数</param>
        [OperationContract, FaultContract(typeof(ServiceFault))]
        IOperationResult Start(Context ctx, EndOrAntiInitParameters jsonParameters);
    }
}
