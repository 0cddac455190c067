using System.ServiceModel;
using System.Collections.Generic;
using Kingdee.BOS;
using Kingdee.BOS.Rpc;
using Kingdee.BOS.Core.DynamicForm;
using Kingdee.K3.FIN.Core;
using Kingdee.K3.FIN.Core.CostRollup;
using Kingdee.BOS.Orm.DataEntity;

namespace Kingdee.K3.FIN.Contracts.CostConfig
{
    /// <summary>
    /// 成本归集计算服务
    /// </summary>
    [ServiceContract]
    [RpcServiceError]
    public interface ICallCalServer
    {
        /// <summary>
        /// 获取计算进度信息
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <param name="key">标识</param>
        /// <param name="returnInfo">返回计算进度值</param>
        /// <returns>Code
        /// Code:-1(缓存丢失)
        ///       0(正常)
        ///       1(取消)
        ///       2(异常)
        /// 消息：通过returnProgress 传递出来</returns>
        [FaultContract(typeof(ServiceFault)), OperationContract]
        int GetCalServerInfo(Context ctx, string key, out List<string> returnInfo);

        /// <summary>
        /// 获取计算页面信息
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <param name="key">标识</param>
        /// <param name="returnInfo">返回计算进度值</param>
        /// <returns>Code
        /// Code:-1(缓存丢失)
        ///       0(正常)
        ///       1(取消)
        ///       2(异常)
        /// 消息：通过returnProgress 传递出来</returns>
        [FaultContract(typeof(ServiceFault)), OperationContract]
        int GetCalServerSchedule(Context ctx, string key, out List<CostRollupLogInfo> returnInfo);

        /// <summary>
        /// 检查是否已经开始计算了
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <param name="key">标识</param>
        /// <returns>是否已存在服务</returns>
        [FaultContract(typeof(ServiceFault)), OperationContract]
        bool CheckHasServerDoing(Context ctx, string key);
    }
}
