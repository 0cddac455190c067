using System.ServiceModel;
using Kingdee.BOS;
using Kingdee.BOS.Core.DynamicForm;
using Kingdee.BOS.Rpc;

namespace Kingdee.K3.FIN.Contracts
{
    /// <summary>
    /// 单据状态服务接口
    /// </summary>
    [ServiceContract]
    [RpcServiceError]
    public interface IBillOperateService
    {
        /// <summary>
        /// 提交+审核单据
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="formId"></param>
        /// <param name="billIds"></param>
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        IOperationResult SubmitAduitBill(Context ctx, string formId, long billIds);

    }
}
