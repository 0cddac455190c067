/*
 * Declares a plain interface for long-running work. SplitePrepare starts from an OperateOption and
 * returns a string. GetTaskProgressValue and DestroyTaskItem take a computeId string to read or
 * remove a TaskProgressItem. The remaining members return period information, a flag, or a
 * DynamicObjectCollection.
 */
using System;
using System.ServiceModel;
using Kingdee.BOS;
using Kingdee.BOS.Orm;
using Kingdee.BOS.Orm.DataEntity;
using Kingdee.K3.Core.MFG.Common;
using Kingdee.K3.FIN.Core;

namespace Kingdee.K3.FIN.Contracts
{
    public interface ISplitHistoryTableService
    {
        /// <summary>
        /// GetTaskProgressValue and DestroyTaskItem both take the same kind of computeId string.
        /// </summary>
        TaskProgressItem GetTaskProgressValue(Context ctx, string computeId);
        string SplitePrepare(Context ctx, OperateOption option);

        bool DestroyTaskItem(Context ctx, string computeId);

        /// <summary>
        /// Returns an unnamed Tuple&lt;int, int&gt;, so callers read the two ints as Item1 and
        /// Item2.
        /// </summary>
        Tuple<int, int> GetAlreadySplitPeriod(Context ctx);

        /// <summary>
        /// 解锁过账记录的核算体系
        /// 
        /// 如果是过账后关闭，则需要解锁已拆分的期间
        /// </summary>
        void UnlockAccounting(Context ctx);

        /// <summary>
        /// 检查是否覆盖模式
        /// </summary>
        /// <param name="endPeriod">本次拆分截止期间</param>
        bool CheckIsCoverMode(Context ctx, int endPeriod);

        DynamicObjectCollection GetDefaultYearPeriod(Context ctx);
    }
}
