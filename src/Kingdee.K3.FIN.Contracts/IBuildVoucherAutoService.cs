using System.Collections.Generic;
using Kingdee.BOS;
using Kingdee.BOS.Core.DynamicForm;
using Kingdee.K3.FIN.Core;
using System.ServiceModel;
using Kingdee.BOS.Rpc;

namespace Kingdee.K3.FIN.Contracts
{
    /// <summary>
    /// 业务凭证服务接口
    /// </summary>
    [RpcServiceError]
    [ServiceContract]
    public interface IBuildVoucherAutoService
    {
        /// <summary>
        /// 业务系统根据凭证模板自动生成凭证服务接口
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <param name="systemId">子系统ID</param>
        /// <param name="sourceBill">单据标识</param>
        /// <param name="lstBillId">单据Id的列表</param>
        /// <param name="isNetControl">网控</param>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        void BuildVoucherInfo(Context ctx, string systemId, string sourceBill, List<string> lstBillId, bool isNetControl);
    }
}
