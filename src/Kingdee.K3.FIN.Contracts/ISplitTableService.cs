using Kingdee.BOS;
using Kingdee.BOS.Rpc;
using Kingdee.K3.Core;
using Kingdee.K3.FIN.Core;
using System.ServiceModel;

namespace Kingdee.K3.FIN.Contracts
{
    /// <summary>
    /// 拆分表服务接口
    /// 
    /// 提供各类按期间拆分的表，通过此服务接口进行获取与维护
    /// </summary>
    [RpcServiceError]
    [ServiceContract]
    public interface ISplitTableService
    {

        /// <summary>
        /// 获取拆分表名，如果不存在则会基于拆分模板表创建一个新的拆分表，该拆分表会用于指定期间的数据库操作
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <param name="sourceTableName">注册的源拆分表</param>
        /// <param name="splitKey">拆分键</param>
        /// <returns>目标拆分表全名</returns>
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        string GetOrCreateTargetTable(Context ctx, string sourceTableName, AbstractSplitKey splitKey);

        /// <summary>
        /// 只取拆分表名，如果不存在返回空
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <param name="sourceTableName">注册的源拆分表</param>
        /// <param name="splitKey">拆分键</param>
        /// <returns>目标拆分表全名</returns>
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        string GetOnlyTargetTable(Context ctx, string sourceTableName, AbstractSplitKey splitKey);

        /// <summary>
        /// 删除目标表
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <param name="sourceTableName">注册的源拆分表</param>
        /// <param name="splitKey">拆分键</param>
        /// <returns>只有删除成功才会返回true</returns>
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        bool DropTargetTable(Context ctx, string sourceTableName, AbstractSplitKey splitKey);

        /// <summary>
        /// 清空目标表
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <param name="sourceTableName">注册的源拆分表</param>
        /// <param name="splitKey">拆分键</param>
        /// <returns>只有清空成功才会返回true</returns>
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        bool TruncateTargetTable(Context ctx, string sourceTableName, AbstractSplitKey splitKey);

        /// <summary>
        /// 创建目标表索引
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <param name="sourceTableName">注册的源拆分表</param>
        /// <param name="splitKey">拆分键</param>
        /// <returns>只有创建成功才会返回true</returns>
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        bool CreateTargetTableIndex(Context ctx, string sourceTableName, AbstractSplitKey splitKey);

        /// <summary>
        /// 获取拆分表名，如果不存在则会基于拆分模板表创建一个新的拆分表，该拆分表会用于指定期间的数据库操作
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <param name="sourceTableName">注册的源拆分表</param>
        /// <param name="splitKey">拆分键</param>
        /// <returns>目标拆分表全名</returns>
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        string GetOrCreateTargetTableNoCreateIDX(Context ctx, string sourceTableName, AbstractSplitKey splitKey);

        /// <summary>
        /// 更新拆分元数据
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <returns>更新成功返回ture,否则返回false</returns>
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        bool UpdateSpliteTableManage(Context ctx);
    }
}
