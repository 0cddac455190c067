using Kingdee.K3.FIN.Core;
using System;
using System.Collections.Generic;
using Kingdee.BOS;
using Kingdee.K3.Core.MFG.Common;

namespace Kingdee.K3.FIN.Contracts
{
    /// <summary>
    /// Plain interface with no WCF contract attributes. GetAllCostLibraryPara returns unnamed
    /// positional tuples, so both sides must agree on element order, and reordering breaks callers
    /// silently. EnableOrClosePrepare returns a transaction id. GetTaskProgressValue and
    /// DestroyTaskItem work from a compute id.
    /// </summary>
    public interface ICostLibraryService
    {
        /// <summary>
        /// 获取所有启用成本库
        /// </summary>
        List<Tuple<long, long, long, int, int, int>> GetAllCostLibraryPara(Context ctx);


        /// <summary>
        /// 获取当前启用的成本维度下会计期间的数量
        /// </summary>
        Dictionary<long, int> GetPeriodCountDic(Context ctx);

        /// <summary>
        /// 参照上个月结转成本差异价格单或者物料价格
        /// </summary>
        void GetCostLibraryPrice(Context ctx, long acctgId, CostLibraryType costLibraryType);

        /// <summary>
        /// 转移当前会计期间的价格
        /// </summary>
        void TransferCostLibraryPrice(Context ctx, long fromAcctgId, long toAcctgId);

        /// <summary>
        /// 清空当前会计期间的价格
        /// </summary>
        void ClearCostLibraryPrice(Context ctx, long acctgId);


        /// <summary>
        /// 启用成本库
        /// </summary>
        void EnableCostLibrary(Context ctx, long dimensionId, int periodCount);


        /// <summary>
        /// 禁用成本库
        /// </summary>
        void DisEnableCostLibrary(Context ctx, long dimensionId);


        /// <summary>
        /// 检查维度是否启用成本库
        /// </summary>
        bool CheckIsEnableCostLibrary(Context ctx, long dimensionId);

        /// <summary>
        /// 启用和关闭的准备工作
        /// </summary>
        /// <returns>transactionID</returns>
        string EnableOrClosePrepare(Context ctx, List<Tuple<long, int>> startDimensionList, bool enable);

        /// <summary>
        /// 获取任务的进度详情
        /// </summary>
        /// <param name="computeId">任务id</param>
        /// <returns> 任务进度</returns>
        TaskProgressItem GetTaskProgressValue(Context ctx, string computeId);

        /// <summary>
        /// 销毁指定任务进度
        /// </summary>
        /// <returns>true：销毁成功</returns>
        bool DestroyTaskItem(Context ctx, string computeId);


        /// <summary>
        /// 获取可以使用成本库的参数
        /// </summary>
        /// <returns>1： 根据成本库组织参数</returns>
        int GetCanEnableCostLibraryParm(Context ctx);


        /// <summary>
        /// 获取可以使用查询成本库的参数
        /// </summary>
        /// <returns>1： 查询受控组织内启用成本库的组织</returns>
        int GetCanQueryCostLibraryOrg(Context ctx);
    }
}
