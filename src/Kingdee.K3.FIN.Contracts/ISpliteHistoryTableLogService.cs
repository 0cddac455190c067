using Kingdee.BOS;
using Kingdee.BOS.Orm.DataEntity;
using Kingdee.BOS.Rpc;
using Kingdee.K3.FIN.Core;
using System;
using System.ServiceModel;

namespace Kingdee.K3.FIN.Contracts
{
    /// <summary>
    /// The log is kept at three levels: a header, entries per split table, and details per detail
    /// table. AddSpliteTableLog returns the header object. The End*, Fail* and InProgressToFail
    /// methods all take that header as bill, so the object Add returned should be passed on to
    /// them. LoadSpliteTableLogByPeriod and LoadSpliteTableLogByState return a single header.
    /// LoadSpliteTableLog returns an array, since its where clause may match any number of headers.
    /// </summary>
    [RpcServiceError]
    [ServiceContract]
    public interface ISpliteHistoryTableLogService
    {
        /// <summary>
        /// 保存动态表单
        /// </summary>
        void Save(Context ctx, DynamicObject bill);

        /// <summary>
        /// 添加历史表拆分日志
        /// </summary>
        /// <param name="SpliteLogBill">父表动态表单体</param>
        /// <param name="computeId">拆分号</param>
        /// <param name="periodIndex">期间</param>
        /// <param name="tableName">表名</param>
        /// <param name="tableNameDetail">明细表名</param>
        /// <param name="message">信息</param>
        /// <param name="dimensionId">拆分维度：0--累计；1--核算体系；2--核算组织</param>
        /// <returns>父表动态表单体</returns>
        DynamicObject AddSpliteTableLog(Context ctx, DynamicObject SpliteLogBill, string computeId,
            string periodIndex, string tableName, string tableNameDetail, string message,int dimensionId);

        /// <summary>
        /// 修改历史表拆分日志明细的状态
        /// </summary>
        /// <param name="bill">父表动态表单体</param>
        /// <param name="tableName">拆分表名</param>
        /// <param name="tableNameDetail">明细拆分表名</param>
        /// <param name="message">信息</param>
        void EndSpliteTableLogDetail(Context ctx, DynamicObject bill, string tableName,
            string tableNameDetail, string message);

        /// <summary>
        /// 修改历史表拆分日志表体的状态
        /// </summary>
        /// <param name="bill">父表动态表单体</param>
        /// <param name="tableName">拆分表名</param>
        void EndSpliteTableLogEntry(Context ctx, DynamicObject bill, string tableName);

        /// <summary>
        /// 修改历史表拆分日志表头的状态
        /// </summary>
        /// <param name="bill">父表动态表单体</param>
        void EndSpliteTableLog(Context ctx, DynamicObject bill);

        /// <summary>
        /// 修改拆分表日志明的状态
        /// </summary>
        /// <param name="tableName">拆分表名</param>
        /// <param name="tableNameDetail">明细拆分表名</param>
        /// <param name="message">信息</param>
        void FailSpliteTableLogDetail(Context ctx, DynamicObject bill, string tableName, string tableNameDetail, string message);

        /// <summary>
        /// 将拆分表日志的拆分中状态改为拆分失败,程序初始化时调用此方法
        /// </summary>
        void InProgressToFail(Context ctx, DynamicObject bill);

        /// <summary>
        /// 根据条件装载拆分历史表日志表头
        /// </summary>
        DynamicObject[] LoadSpliteTableLog(Context ctx, string strWhere);

        /// <summary>
        /// 删除对应的记录
        /// </summary>
        void DeleteSpliteLogs(Context ctx, object[] Ids);

        /// <summary>
        /// 更新数据库中process为1时的时间
        /// </summary>
        void updateSpliteTableLogCatche(Context ctx, string period,DateTime startTime,DateTime endTime,string message);

        /// <summary>
        /// 根据periodValue来获取拆分历史表日志表头
        /// </summary>
        DynamicObject LoadSpliteTableLogByPeriod(Context ctx, string period);

        /// <summary>
        /// 根据状态获取对应的拆分历史表日志表头
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <param name="spliteState">状态</param>
        /// <returns>拆分日志表头</returns>
        DynamicObject LoadSpliteTableLogByState(Context ctx, SpliteStateEnum spliteState);
    }
}
