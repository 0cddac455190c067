using System.Collections.Generic;
using System.ServiceModel;
using Kingdee.BOS;
using Kingdee.BOS.Rpc;


namespace Kingdee.K3.FIN.Contracts
{
    /// <summary>
    /// 业务凭证服务接口
    /// </summary>
    [ServiceContract]
    [RpcServiceError]
    public interface IBuildVoucherScheduleService
    {
        /// <summary>
        /// 按方案定时自动凭证
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <param name="lstSchemeId">方案Id列表</param>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        void BuildVoucherByScheme(Context ctx, List<int> lstSchemeId);
    }
}
