using Kingdee.BOS;
using Kingdee.K3.Core.MFG.Common;
using Kingdee.BOS.Orm;
using Kingdee.BOS.Orm.DataEntity;
using System.ServiceModel;
using Kingdee.BOS.Rpc;

namespace Kingdee.K3.FIN.Contracts
{
    /// <summary>
    /// 空间换时间服务接口
    /// </summary>
    public interface ICASplitHistoryTableService
    {
        /// <summary>
        /// 获取任务的进度
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="computeId"></param>
        /// <returns></returns>
        TaskProgressItem GetTaskProgressValue(Context ctx, string computeId);
        /// <summary>
        /// 分表前准备工作
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="option"></param>
        /// <returns></returns>
        string SplitePrepare(Context ctx, OperateOption option);
        /// <summary>
        /// 释放正在进行的任务
        /// </summary>
        /// <param name="computeId"></param>
        /// <returns></returns>
        bool DestroyTaskItem(Context ctx, string computeId);
    }
}
