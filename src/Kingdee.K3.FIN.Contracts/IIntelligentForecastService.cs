using System.ServiceModel;
using Kingdee.BOS;
using Kingdee.BOS.Core.Bill;
using Kingdee.BOS.Rpc;
using Kingdee.K3.FIN.Core.IntForConfig;

namespace Kingdee.K3.FIN.Contracts
{
    /// <summary>
    /// 智能预测配置服务接口
    /// </summary>
    [ServiceContract, RpcServiceErrorAttribute]
    public interface IIntelligentForecastService
    {
       /// <summary>
       /// 获取智能预测（现金流量预测）配置日志记录查询参数
       /// </summary>
       /// <param name="ctx">上下文</param>
       /// <param name="view">交易记录配置单据窗口模型信息</param>
       /// <param name="strFCFieldName">现金流量预测单体标识下标</param>
       /// <returns>查询对象</returns>
        [OperationContract, FaultContract(typeof(ServiceFault))]
        InForQueryObject GetIntelligentForecastSql(Context ctx, IBillView view, string strFCFieldName);
    }
}
