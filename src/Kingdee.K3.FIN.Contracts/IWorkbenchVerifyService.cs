using Kingdee.BOS;
using Kingdee.BOS.Orm;
using Kingdee.BOS.Orm.DataEntity;

namespace Kingdee.K3.FIN.Contracts
{
    /// <summary>
    /// 工作台核销服务
    /// </summary>
    public interface IWorkbenchVerifyService
    {
        /// <param name="ctx">上下文</param>
        /// <param name="workbenchSchemeId">工作台设置Id</param>
        /// <param name="resultId">工作台结果Id</param>
        /// <param name="orgId">核算组织Id</param>
        /// <param name="option">操作选项</param>
        /// <returns>执行结果</returns>
        DynamicObject ExecuteWorkbenchVerify(Context ctx, long workbenchSchemeId, long resultId, long orgId, OperateOption option);

        /// <param name="ctx">上下文</param>
        /// <param name="workbenchSchemeId">工作台设置Id</param>
        /// <param name="resultId">工作台结果Id</param>
        /// <param name="orgId">核算组织Id</param>
        /// <param name="businessObjectId">选择查询的单据类型</param>
        /// <param name="option">操作选项</param>
        /// <returns>执行结果</returns>
        DynamicObject ExecuteWorkbenchVerify(Context ctx, long workbenchSchemeId, long resultId, long orgId,string businessObjectId,OperateOption option);
    }
}
