/*
 * Declares a service contract that takes the name of a temporary table to update attendance work
 * hours.
 */
using Kingdee.BOS;
using Kingdee.BOS.Core.DynamicForm;
using Kingdee.BOS.Rpc;
using System.ServiceModel;

namespace Kingdee.K3.FIN.Contracts
{
    /// <summary>
    /// Marked only with ServiceContract, without RpcServiceError.
    /// </summary>
    [ServiceContract]
    public interface IWoekHoursForSFCService
    {
        /// <summary>
        /// 更新出勤工时信息服务协议接口
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <param name="tempTable">临时表名称</param>
        [FaultContract(typeof(ServiceFault)), OperationContract()]
        void UpdateWorkHourFromSFC(Context ctx, string tempTable);

    }
}
