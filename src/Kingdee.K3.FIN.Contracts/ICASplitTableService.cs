using Kingdee.BOS;
using System.ServiceModel;
using Kingdee.BOS.Rpc;

namespace Kingdee.K3.FIN.Contracts
{
    /// <summary>
    /// 会计核算系统历史数据分表服务接口
    /// </summary>
    [RpcServiceError]
    [ServiceContract]
    public interface ICASplitTableService:ISplitTableService
    {
        /// <summary>
        /// 根据会计账簿获取历史表
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="sourceTableName"></param>
        /// <param name="rollupVersionId"></param>
        /// <returns></returns>
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        string GetOnlyTargetTable(Context ctx, string sourceTableName, long rollupVersionId);

        /// <summary>
        /// 根据会计账簿获取历史表，如不存在则创建
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="sourceTableName"></param>
        /// <param name="rollupVersionId"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        string GetOrCreateTargetTable(Context ctx, string sourceTableName, long rollupVersionId);

        /// <summary>
        ///  根据账簿的4个纬度获取历史表，如不存在则创建
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="sourceTableName">传入的表名</param>
        /// <param name="acctgSysId">账簿的会计系统Id</param>
        /// <param name="acctgOrgId">账簿的会计主体Id</param>
        /// <param name="acctgPolicyId">账簿的会计政策Id</param>
        /// <param name="versionId">账簿的会计账簿Id</param>
        /// <returns></returns>
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        string GetOrCreateTargetTable(Context ctx, string sourceTableName, long acctgSysId, long acctgOrgId, long acctgPolicyId, long versionId);

        /// <summary>
        /// 根据账簿的4个纬度获取历史表
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="sourceTableName"></param>
        /// <param name="acctgSysId">账簿的会计系统Id</param>
        /// <param name="acctgOrgId">账簿的会计主体Id</param>
        /// <param name="acctgPolicyId">账簿的会计政策Id</param>
        /// <param name="versionId">账簿的会计账簿Id</param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        string GetOnlyTargetTable(Context ctx, string sourceTableName, long acctgSysId, long acctgOrgId, long acctgPolicyId, long versionId);

        /// <summary>
        /// 删除目标表，并清除所有的快照
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="sourceTableName"></param>
        /// <param name="rollupVersionId"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        bool DropTargetTable(Context ctx, string sourceTableName, long rollupVersionId);
        
        /// <summary>
        /// 清空目标表，并清除所有的快照
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="sourceTableName"></param>
        /// <param name="rollupVersionId"></param>
        /// <returns></returns>
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        bool TruncateTargetTable(Context ctx, string sourceTableName, long rollupVersionId);

        /// <summary>
        /// 是否启用了空间换时间
        /// </summary>
        /// <param name="ctx"></param>
        /// <returns></returns>
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        bool EnableSplitTable(Context ctx);
    }
}
