using System;
using System.Collections.Generic;
using Kingdee.BOS;
using Kingdee.BOS.Core.DynamicForm;
using Kingdee.BOS.Orm.DataEntity;
using Kingdee.K3.FIN.Core.Parameters;
using System.ServiceModel;
using Kingdee.BOS.Rpc;
using Kingdee.BOS.Core.Bill;

namespace Kingdee.K3.FIN.Contracts
{
    /// <summary>
    /// 应收应付生成应收应付汇兑损益服务
    /// </summary>
    [RpcServiceError]
    [ServiceContract]
    public interface IArApAllocateExcService
    {
        /// <summary>
        /// 查询汇兑损益数据
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="para"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        DynamicObjectCollection GetData(Context ctx, ArApAllocateExParameters para);

        /// <summary>
        /// 生成汇兑损益生成单据
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="para"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        IOperationResult GenAllocateExBill(Context ctx, ArApAllocateExParameters para);

        /// <summary>
        /// 获取生成的汇兑损益单
        /// </summary>
        /// <param name="ctx"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        DynamicObjectCollection GetEndAdExChangeBillList(Context ctx, string fromid);

        /// <summary>
        /// 删除临时表
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="allocateContactIds"></param> 
        /// <param name="tableName"></param>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        void DeleteAllocateContact(Context ctx, List<long> allocateContactIds, string tableName);

        /// <summary>
        /// 获取最新的结账日期
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="orgList"></param>
        /// <param name="sCategory">0-应收，1-应付</param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        DynamicObjectCollection GetLastestCloseAcctDate(Context ctx, List<long> orgList, string sCategory);

        /// <summary>
        /// 获取区间ID的单据ID集合
        /// </summary>
        /// <param name="ctx"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        DynamicObjectCollection GetAllocateBillWithDate(Context ctx, long orgId, DateTime beginDate, DateTime endDate, string sCategory);

        /// <summary>
        /// 删除上次运行单据汇兑损益单
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="Fid"></param>
        /// <param name="sCategory">0-应收，1-应付</param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        void DeleteAllocateBill(Context ctx, List<long> Fid, string sCategory);

        /// <summary>
        /// 联控接口
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="settOrgs"></param>
        /// <param name="fromId"></param>
        /// <param name="foperationId"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        Dictionary<long, bool> GetAllocateNetworkControl(Context ctx, List<long> settOrgs, string fromId, string foperationId); 
    }
}
