using Kingdee.BOS;
using Kingdee.BOS.Core.DynamicForm;
using Kingdee.K3.FIN.Core;
using System.ServiceModel;
using Kingdee.BOS.Rpc;
using Kingdee.BOS.Orm.DataEntity;

namespace Kingdee.K3.FIN.Contracts
{
    /// <summary>
    /// 处理盘点业务系统相关业务处理
    /// </summary>
    [RpcServiceError]
    [ServiceContract]
    public interface ICBServiceForHS
    {
        /// <summary>
        /// 结账正式检测接口
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="checkOutParam"></param>
        /// <param name="operationResult"></param>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        void CheckOutLegalityCheck(Context ctx, CheckOutParameters checkOutParam, IOperationResult operationResult);
        
        /// <summary>
        /// 反结账正式检测接口
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="unCheckOutParam"></param>
        /// <param name="operationResult"></param>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        void UnChedkOutLegalityCheck(Context ctx, CheckOutParameters unCheckOutParam, IOperationResult operationResult);
        
        /// <summary>
        /// 业务系统结账逻辑
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <param name="checkOutParam">参数</param>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        void CheckOut(Context ctx, CheckOutParameters checkOutParam);
        
        /// <summary>
        /// 业务系统结账数据准备
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <param name="checkOutParam">参数</param>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        void CheckOutPrepareData(Context ctx, CheckOutParameters checkOutParam);

        /// <summary>
        /// 盘点 反结账逻辑
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <param name="unCheckOutParam">参数</param>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        void UnCheckOut(Context ctx, CheckOutParameters unCheckOutParam);

        /// <summary>
        /// 盘点结账生成期初余额调整单
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="checkOutParam"></param>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        void CheckOutCreateInitAdjBill(Context ctx, CheckOutParameters checkOutParam);
        
        /// <summary>
        /// 判断是否开启过作业成本
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="acctSysId"></param>
        /// <param name="acctOrgId"></param>
        /// <param name="acctPolicyId"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        bool CheckEnableActivityCost(Context ctx, long acctSysId, long acctOrgId, long acctPolicyId);
    }
}
