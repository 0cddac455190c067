using System.Collections.Generic;
using Kingdee.BOS;

namespace Kingdee.K3.FIN.Contracts
{
    /// <summary>
    /// 供应商服务类
    /// </summary>
    public interface ISupplierService
    {
        /// <summary>
        /// 根据用户Id和使用组织，获取用户对组织有新增权限的所有供应商Id
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <param name="userId">用户Id</param>
        /// <param name="useOrgIds">使用组织</param>
        /// <returns>供应商Id列表</returns>
        /// <remarks>
        /// 按照业务要求，供应商数据的可用范围由新增权限决定
        /// </remarks>
        List<long> GetSupplierIdsByUserIdAndOrgIds(Context ctx, long userId, List<long> useOrgIds);
    }
}
