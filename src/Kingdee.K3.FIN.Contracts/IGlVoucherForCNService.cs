using System.Collections.Generic;
using System.ServiceModel;
using Kingdee.BOS;
using Kingdee.BOS.Core.DynamicForm;
using Kingdee.BOS.Orm.DataEntity;
using Kingdee.BOS.Rpc;
using Kingdee.K3.FIN.Core.Object;

namespace Kingdee.K3.FIN.Contracts
{
    /// <summary>
    /// CN个性化服务，供定制代码在CN专属版修改时做二次开发用
    /// </summary>
    [ServiceContract, RpcServiceErrorAttribute]
    public interface IGlVoucherForCNService
    {
        /// <summary>
        ///  获取凭证对方科目
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <param name="lstVoucherID">凭证ID列表</param>
        [OperationContract, FaultContract(typeof(ServiceFault))]
        DynamicObjectCollection GetVchOtherSideEntryByID(Context ctx, List<long> lstVoucherID);

        /// <summary>
        /// 获取凭证数据
        /// </summary>
        [OperationContract, FaultContract(typeof(ServiceFault))]
        List<DynamicObject> GetVchDataCollection(Context ctx, BalanceQueryObject balanceQueryObject);

        /// <summary>
        /// 按日期获取凭证数据
        /// </summary>
        [OperationContract, FaultContract(typeof(ServiceFault))]
        List<DynamicObject> GetVchDataCollectionByDate(Context ctx, BalanceQueryObjectByDate balanceQueryObjectByDate);
    }
}
