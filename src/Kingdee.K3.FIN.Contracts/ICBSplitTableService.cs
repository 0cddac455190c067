using System.Collections.Generic;
using Kingdee.BOS;
using Kingdee.K3.FIN.Core;
using System.ServiceModel;
using Kingdee.BOS.Rpc;

namespace Kingdee.K3.FIN.Contracts
{
    /// <summary>
    /// 会计核算系统历史数据分表服务接口
    /// </summary>
    [RpcServiceError]
    [ServiceContract]
    public interface ICBSplitTableService:ISplitTableService
    {
        /// <summary>
        /// 根据核算分组决定表名，如不存在则创建
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="sourceTableName"></param>
        /// <param name="acctgId"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        string GetOrCreateTargetTable(Context ctx, string sourceTableName, long acctgId);

        /// <summary>
        /// 根据核算分组决定表名，如不存在则创建
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="sourceTableName"></param>
        /// <param name="acctgId"></param>
        /// <param name="isEnd"></param>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        string GetOrCreateTargetTable(Context ctx, string sourceTableName, long acctgId, bool isEnd);

        /// <summary>
        /// 根据核算分组决定表名，如不存在则创建
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="sourceTableName"></param>
        /// <param name="acctgSysId"></param>
        /// <param name="acctgOrgId"></param>
        /// <param name="acctgPolicyId"></param>
        /// <param name="year"></param>
        /// <param name="period"></param>
        /// <param name="isEnd"></param>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        string GetOrCreateTargetTable(Context ctx, string sourceTableName, long acctgSysId, long acctgOrgId, long acctgPolicyId, int year, int period, bool isEnd);

        /// <summary>
        /// 根据核算分组决定表名，如不存在则创建
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="sourceTableName"></param>
        /// <param name="acctgSysId"></param>
        /// <param name="acctgOrgId"></param>
        /// <param name="acctgPolicyId"></param>
        /// <param name="year"></param>
        /// <param name="period"></param>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        string GetOrCreateTargetTable(Context ctx, string sourceTableName, long acctgSysId, long acctgOrgId, long acctgPolicyId, int year, int period);

        /// <summary>
        /// 根据核算分组获取表名
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="sourceTableName"></param>
        /// <param name="acctgId"></param>
        /// <param name="isEnd"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        string GetOnlyTargetTable(Context ctx, string sourceTableName, long acctgId, bool? isEnd = null);

        /// <summary>
        /// 根据核算分组获取表名
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="sourceTableName"></param>
        /// <param name="acctgSysId"></param>
        /// <param name="acctgOrgId"></param>
        /// <param name="acctgPolicyId"></param>
        /// <param name="year"></param>
        /// <param name="period"></param>
        /// <param name="isEnd"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        string GetOnlyTargetTable(Context ctx, string sourceTableName, long acctgSysId, long acctgOrgId, long acctgPolicyId, int year, int period, bool? isEnd = null);

        /// <summary>
        /// 删除单个核算对象组的表
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="sourceTableName"></param>
        /// <param name="acctgId"></param>
        /// <param name="isEnd"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        bool DropTargetTable(Context ctx, string sourceTableName, long acctgId, bool? isEnd = null);

        /// <summary>
        /// 清空单个核算对象组的表
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="sourceTableName"></param>
        /// <param name="acctgId"></param>
        /// <param name="isEnd"></param>
        /// <returns></returns>
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        bool TruncateTargetTable(Context ctx, string sourceTableName, long acctgId, bool? isEnd = null);

        /// <summary>
        /// 获取会计核算组的年份区间表
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="sourceTableName"></param>
        /// <param name="dimensionId"></param>
        /// <param name="startYear"></param>
        /// <param name="startPeriod"></param>
        /// <param name="endYear"></param>
        /// <param name="endPeriod"></param>
        /// <param name="isEnd"></param>
        /// <param name="selectColumn"></param>
        /// <param name="whereStr"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        string GetOnlyTargetTable(Context ctx, string sourceTableName, long dimensionId, int startYear, int startPeriod, int endYear, int endPeriod, bool? isEnd = null, List<string> selectColumn = null, string whereStr = null);

        /// <summary>
        /// 获取会计核算组的年份区间表
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="sourceTableName"></param>
        /// <param name="acctgSysId"></param>
        /// <param name="acctgOrgId"></param>
        /// <param name="acctgPolicyId"></param>
        /// <param name="startYear"></param>
        /// <param name="startPeriod"></param>
        /// <param name="endYear"></param>
        /// <param name="endPeriod"></param>
        /// <param name="isEnd"></param>
        /// <param name="selectColumn"></param>
        /// <param name="whereStr"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        string GetOnlyTargetTable(Context ctx, string sourceTableName, long acctgSysId, long acctgOrgId, long acctgPolicyId, int startYear, int startPeriod, int endYear, int endPeriod, bool? isEnd = null, List<string> selectColumn = null, string whereStr = null);

        /// <summary>
        /// 为了生成凭证的临时表的不稳定而使用的
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="sourceTableName"></param>
        /// <param name="acctgSysId"></param>
        /// <param name="acctgOrgId"></param>
        /// <param name="acctgPolicyId"></param>
        /// <param name="startYear"></param>
        /// <param name="startPeriod"></param>
        /// <param name="endYear"></param>
        /// <param name="endPeriod"></param>
        /// <param name="isEnd"></param>
        /// <param name="selectColumn"></param>
        /// <param name="whereStr"></param>
        /// <returns></returns>
        string GetOnlyTargetTableNoEnable(Context ctx, string sourceTableName, long acctgSysId, long acctgOrgId, long acctgPolicyId, int startYear, int startPeriod, int endYear, int endPeriod, bool? isEnd = null, List<string> selectColumn = null, string whereStr = null);

        /// <summary>
        /// 获取会计核算组的年份区间（跨核算组）表
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="sourceTableName"></param>
        /// <param name="acctgIds"></param>
        /// <param name="isEnd"></param>
        /// <param name="selectColumn"></param>
        /// <param name="whereStr"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        string GetOnlyTargetTable(Context ctx, string sourceTableName, List<long> acctgIds, bool? isEnd = null, List<string> selectColumn = null, string whereStr = null);
    }
}
