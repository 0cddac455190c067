/*
 * Declares the WCF contract for AP-side write-off: the write-off calculation takes and returns a
 * JSONObject, and the contract also covers cancelling write-offs, exchange adjustment on invoices,
 * and material outbound cost lookups for the timely and purchase-opening cases. Hook records are
 * passed as IEnumerable<object>, so the contract does not fix their element type.
 */
using System.Collections.Generic;
using System.ServiceModel;
using Kingdee.K3.FIN.Core.Object.Acctg;
using Kingdee.BOS;
using Kingdee.BOS.JSON;
using Kingdee.BOS.Orm;
using Kingdee.BOS.Rpc;

namespace Kingdee.K3.FIN.Contracts
{
    [ServiceContract, RpcServiceErrorAttribute]
    public interface IHSServiceForAP
    {
        /// <summary>
        /// 核销计算
        /// </summary>
        [OperationContract, FaultContract(typeof(ServiceFault))]
        JSONObject VerifyBillHookCal(Context ctx, JSONObject para);

        /// <summary>
        /// Takes the same arguments as UnHookForAP but returns nothing; in both,
        /// bForDeleteAdjPayBill defaults to false.
        /// </summary>
        [OperationContract, FaultContract(typeof(ServiceFault))]
        void UnHookInvoiceForAP(Context ctx, IEnumerable<object> dyHook, bool bForDeleteAdjPayBill = false);

        /// <summary>
        /// 取消核销业务
        /// </summary>
        [OperationContract, FaultContract(typeof(ServiceFault))]
        JSONObject UnHookForAP(Context ctx, IEnumerable<object> dyHook, bool bForDeleteAdjPayBill = false);

        /// <summary>
        /// 发票调汇
        /// </summary>
        [OperationContract, FaultContract(typeof(ServiceFault))]
        void OrgAdjInvoiceForAP(Context ctx, IEnumerable<object> dyHook);

        /// <summary>
        /// 及时法材料出库成本更新
        /// </summary>
        [OperationContract, FaultContract(typeof(ServiceFault))]
        MaterialCost GetTimelyCost(Context ctx, StockDimensionInfo stockDimension, OperateOption option);

        /// <summary>
        /// 采购期初材料出库成本更新
        /// </summary>
        [OperationContract, FaultContract(typeof(ServiceFault))]
        MaterialCost GetInitCost(Context ctx, StockDimensionInfo stockDimension, OperateOption option);
    }
}
