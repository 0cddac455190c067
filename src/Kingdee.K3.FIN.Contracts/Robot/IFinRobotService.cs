using Kingdee.BOS;
using Kingdee.BOS.Orm.DataEntity;
using Kingdee.BOS.Rpc;
using System.ServiceModel;

namespace Kingdee.K3.FIN.Contracts.Robot
{
    /// <summary>
    /// 财务机器人服务
    /// </summary>
    [ServiceContract]
    [RpcServiceError]
    public interface IFinRobotService
    {
        /// <summary>
        /// 得到财务机器人参数
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <param name="userId">下载的用户</param>
        /// <param name="code">参数类型对应的值</param>
        /// <returns>返回财务机器人参数</returns>
        [FaultContract(typeof(ServiceFault)), OperationContract()]
        T GetRobotPara<T>(Context ctx, long userId, string code) where T : class;

        /// <summary>
        /// 插入财务机器人参数
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <param name="userId">下载的用户</param>
        /// <param name="code">参数类型对应的值</param>
        /// <param name="robotPara">财务机器人参数对象</param>
        [FaultContract(typeof(ServiceFault)), OperationContract()]
        void InsertRobotPara<T>(Context ctx, long userId, string code, T robotPara);
    }
}
