using Kingdee.BOS;
using Kingdee.BOS.Core.DynamicForm;
using Kingdee.BOS.Core.DynamicForm.PlugIn.Args;
using Kingdee.BOS.Rpc;
using System.Collections.Generic;

namespace Kingdee.K3.FIN.Contracts
{
    /// <summary>
    /// 采购成本明细服务接口
    /// </summary>
    public interface IPurchaseCostDetailService
    {
        /// <summary>
        /// 更新采购成本明细业务处理
        /// </summary>
        IOperationResult UpdatePurchaseCostDetail(Context ctx,List<long> lstPayAbleId);
    }
}
