using System;
using Kingdee.BOS.Orm.DataEntity;
using Kingdee.BOS;
using System.ServiceModel;
using Kingdee.BOS.Rpc;
using Kingdee.K3.FIN.Core;

namespace Kingdee.K3.FIN.Contracts
{
    /// <summary>
    /// 会计核算系统历史数据分表日志
    /// </summary>
    [RpcServiceError]
    [ServiceContract]
    public interface ICASpliteHistoryTableLogService
    {
        /// <summary>
        /// 保存版本日志
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="bill"></param>
        void Save(Context ctx, DynamicObject bill);

        /// <summary>
        /// 新增分表日志
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="SpliteLogBill"></param>
        /// <param name="computeId"></param>
        /// <param name="versionId"></param>
        /// <param name="tableName"></param>
        /// <param name="tableNameDetail"></param>
        /// <param name="message"></param>
        /// <param name="dimensionId"></param>
        /// <returns></returns>
        DynamicObject AddSpliteTableLog(
            Context ctx,
            DynamicObject SpliteLogBill,
            string computeId,
            int versionId,
            string tableName,
            string tableNameDetail,
            string message,
            int dimensionId);
        
        /// <summary>
        /// 表单里完成表的分表
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="bill"></param>
        /// <param name="tableName"></param>
        /// <param name="tableNameDetail"></param>
        /// <param name="message"></param>
        void EndSpliteTableLogDetail(
            Context ctx,
            DynamicObject bill,
            string tableName,
            string tableNameDetail,
            string message);

        /// <summary>
        /// 表单完成一个版本的分表
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="bill"></param>
        /// <param name="tableName"></param>
        void EndSpliteTableLogEntry(
            Context ctx,
            DynamicObject bill,
            string tableName);


        /// <summary>
        /// 表单完成一个任务的分表
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="bill"></param>
        void EndSpliteTableLog(
            Context ctx,
            DynamicObject bill);

        /// <summary>
        /// 表单里表的分表失败
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="bill"></param>
        /// <param name="tableName"></param>
        /// <param name="tableNameDetail"></param>
        /// <param name="message"></param>
        void FailSpliteTableLogDetail(Context ctx, DynamicObject bill, string tableName, string tableNameDetail, string message);


        /// <summary>
        /// 表单保存分表失败
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="bill"></param>
        void InProgressToFail(
            Context ctx,
            DynamicObject bill);

        /// <summary>
        /// 根据过滤条件获取版本日志
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="strWhere"></param>
        /// <returns></returns>
        DynamicObject[] LoadSpliteTableLog(Context ctx, string strWhere);

        /// <summary>
        /// 根据IDs删除版本日志
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="Ids"></param>
        void DeleteSpliteLogs(Context ctx,object[] Ids);

        /// <summary>
        /// 设置数据获取的缓存时间 
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="version"></param>
        /// <param name="startTime"></param>
        /// <param name="endTime"></param>
        /// <param name="message"></param>
        void UpdateSpliteTableLogCatche(Context ctx, string version, DateTime startTime, DateTime endTime, string message);

        /// <summary>
        /// 根据版本ID查询账簿「拆分」记录
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="versionId"></param>
        /// <returns></returns>
        DynamicObject LoadSpliteTableLogByVersionId(Context ctx, int versionId);

        /// <summary>
        /// 根据「拆分」状态获取账簿「拆分」记录
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="spliteState"></param>
        /// <returns></returns>
        DynamicObject LoadSpliteTableLogByState(Context ctx, SpliteStateEnum spliteState);
    }
}
