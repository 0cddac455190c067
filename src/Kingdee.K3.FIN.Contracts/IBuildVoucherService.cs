using System.ServiceModel;
using Kingdee.BOS;
using Kingdee.BOS.Rpc;
using Kingdee.K3.FIN.Core;
using Kingdee.BOS.Orm.DataEntity;

namespace Kingdee.K3.FIN.Contracts
{
    /// <summary>
    /// 自动生成凭证服务接口
    /// </summary>
    [ServiceContract]
    [RpcServiceError]
    public interface IBuildVoucherService
    {
        /// <summary>
        /// 为业务系统原始单据单据生成凭证（全自动凭证）
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="buildVoucherScheme"></param>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        void BuildVoucher(Context ctx, BizVchMakeSchemeInfor buildVoucherScheme);

        /// <summary>
        /// 取消凭证生成进度
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="transactionID"></param>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        void CancelBuildVoucherProgress(Context ctx,string transactionID);
        /// <summary>
        /// 获取当前凭证生成进度
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="transactionID"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        VoucherProgressInfo GetBuildVoucherProgress(Context ctx, string transactionID);
    }
}
