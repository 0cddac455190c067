using System.ServiceModel;
using Kingdee.BOS;
using Kingdee.BOS.Orm;
using Kingdee.BOS.Rpc;
using Kingdee.K3.FIN.Core.Object.Acctg;

namespace Kingdee.K3.FIN.Contracts
{
    /// <summary>
    /// 获取标准成本服务接口
    /// </summary>
    [RpcServiceError]
    [ServiceContract]
    public interface ICAOpenService
    {
        /// <summary>
        /// 获取标准成本
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="stockDimension">库存纬度</param>
        /// <param name="option">选项参数</param>
        /// <returns>库存标准材料成本</returns>
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        MaterialCost GetStandardCost(Context ctx, StockDimensionInfo stockDimension, OperateOption option);
    }
}
