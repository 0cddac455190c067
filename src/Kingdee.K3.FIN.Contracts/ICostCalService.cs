using System.Collections.Generic;
using Kingdee.BOS;
using Kingdee.K3.Core.MFG.Common;
using Kingdee.K3.FIN.Core;

namespace Kingdee.K3.FIN.Contracts
{
    /// <summary>
    /// Carries no WCF contract attributes, unlike the neighbouring contracts. GetScheduleProgress
    /// reads progress either for one compute id plus service type, or for a batch of parameters
    /// with results keyed by string.
    /// </summary>
    public interface ICostCalService
    {
        /// <summary>
        /// 调用自动计算服务对 成本计算分支 执行计算。成本计算时调用。
        /// </summary>
        /// <param name="ctx">上下文参数，业务方调用时传入的当前运行环境上下文</param>
        /// <param name="calOption">成本核算参数</param>
        /// <returns>计算任务id</returns>
        string CostCalExecute(Context ctx, CalOption calOption);

        /// <summary>
        /// 查询该计算任务ID的进度详细信息。
        /// </summary>
        /// <param name="ctx">当前运行环境上下文</param>
        /// <param name="calServiceType">计算服务类型</param>
        /// <param name="computeId">计算任务id</param>
        /// <returns>返回指定计算任务的进度。</returns>
        TaskProgressItem GetScheduleProgress(Context ctx, CalServiceType calServiceType, string computeId);

        /// <summary>
        /// 查询各计算任务的进度详细信息。
        /// </summary>
        /// <param name="ctx">当前运行环境上下文</param>
        /// <param name="parameters">领料出库成本核算参数。</param>
        /// <returns>返回指定计算任务的进度。</returns>
        Dictionary<string, TaskProgressItem> GetScheduleProgress(Context ctx, List<OutStockAcctgParameters> parameters);
    }
}
