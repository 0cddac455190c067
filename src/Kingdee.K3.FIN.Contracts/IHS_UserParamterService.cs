using System.ServiceModel;
using Kingdee.BOS;
using Kingdee.BOS.Core.Metadata;
using Kingdee.BOS.Orm.DataEntity;
using Kingdee.BOS.Rpc;

namespace Kingdee.K3.FIN.Contracts
{
    /// <summary>
    /// 从财务集成标准版移植来的个性化参数数据库操作服务
    /// </summary>
    [ServiceContract, RpcServiceErrorAttribute]
    public interface IHS_UserParamterService
    {
        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <param name="info">元数据信息</param>
        /// <param name="obj">对象</param>
        /// <param name="parameterObjId">个性化参数对象标识</param>
        /// <param name="userId">用户标识</param>
        /// <param name="sKey">唯一标识</param>
        [OperationContract, FaultContract(typeof(ServiceFault))]
        bool Save(Context ctx, BusinessInfo info, DynamicObject obj, string parameterObjId, long userId, string sKey = "");
        /// <summary>
        /// 加载
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <param name="info">元数据</param>
        /// <param name="userId">用户标识</param>
        /// <param name="parameterObjId">个性化参数对象标识</param>
        /// <param name="sKey">唯一标识</param>
        /// <returns>对象</returns>
        [OperationContract, FaultContract(typeof(ServiceFault))]
        DynamicObject Load(Context ctx, BusinessInfo info, long userId, string parameterObjId, string sKey = "");

    }
}
