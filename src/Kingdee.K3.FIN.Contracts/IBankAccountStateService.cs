using System.Collections.Generic;
using System.ServiceModel;
using Kingdee.BOS;
using Kingdee.BOS.Rpc;

namespace Kingdee.K3.FIN.Contracts
{
    /// <summary>
    /// 银行账户状态服务接口
    /// </summary>
    [RpcServiceError]
    [ServiceContract]
    public interface IBankAccountStateService
    {
        /// <summary>
        /// 获取单据的记账流水号
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <param name="formId">表单标识</param>
        /// <param name="billIds">单据Id列表</param>
        /// <returns>单据Id及其流水号列表</returns>
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        Dictionary<long, List<string>> GetAccountingSerialNumbers(Context ctx, string formId, List<long> billIds);
    }
}
