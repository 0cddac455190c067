using Kingdee.BOS.Rpc;
using System.ServiceModel;

namespace Kingdee.K3.FIN.Contracts
{
    /// <summary>
    /// 计算器服务接口
    /// </summary>
    [ServiceContract]
    [RpcServiceError]
    public interface ICalculateService
    {
        /// <summary>
        /// 计算表达式的值
        /// </summary>
        /// <param name="strExpress">校验公式</param>
        /// <returns>公式计算结果</returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        double Calculate(string strExpress, bool checkConst = false);
    }
}
