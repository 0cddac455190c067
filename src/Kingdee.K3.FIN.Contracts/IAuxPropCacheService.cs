using System;
using System.Collections.Generic;
using System.ServiceModel;
using Kingdee.BOS;
using Kingdee.BOS.Orm.DataEntity;
using Kingdee.BOS.Rpc;

namespace Kingdee.K3.FIN.Contracts
{
    /// <summary>
    /// 核算项目列值缓存服务接口
    /// </summary>
    [ServiceContract]
    [RpcServiceError]
    public interface IAuxPropCacheService
    {
        /// <summary>
        /// 启用核算项目缓存
        /// </summary>
        /// <param name="ctx"></param>
        /// <returns>生成记录数</returns>
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        int EnableAuxPropCache(Context ctx);

        /// <summary>
        /// 停用核算项目缓存
        /// </summary>
        /// <param name="ctx"></param>
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        void DisEnableAuxPropCache(Context ctx);

        /// <summary>
        /// 是否启用核算项目缓存
        /// </summary>
        /// <param name="ctx"></param>
        /// <returns></returns>
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        bool IsEnableAuxPropCache(Context ctx);
       
        /// <summary>
        /// 更新所有核算项目缓存
        /// </summary>
        /// <param name="ctx"></param>
        /// <returns>更新记录数</returns>
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        int UpdateAllAuxPropCacheData(Context ctx);
       
        /// <summary>
        /// 更新核算项目缓存
        /// </summary>
        /// <param name="ctx"></param>
        /// <returns>更新记录数</returns>
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        int UpdateAuxPropCacheData(Context ctx);

        /// <summary>
        /// 取核算项目缓存表名和启用状态
        /// </summary>
        /// <param name="ctx"></param>
        /// <returns>表名和状态</returns>
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        Tuple<bool, string> GetAuxPropCacheTable(Context ctx);

        /// <summary>
        /// 获取核算项目明文
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <param name="auxFlexIds">核算项目ID列表</param>
        /// <param name="auxFlexNames">核算项目名称列表</param>
        /// <param name="columnType">0:不区分;1:名称;2:代码;3:全名称</param>
        /// <returns>核算项目组合值</returns>
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        Dictionary<long, DynamicObject> GetAuxPropDetailValue(Context ctx, IList<long> auxFlexIds,
            List<string> auxFlexNames = null,int columnType = 1);
    }
}
