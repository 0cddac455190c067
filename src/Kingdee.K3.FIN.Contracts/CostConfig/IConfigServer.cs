using System.Collections.Generic;
using System.ServiceModel;
using Kingdee.BOS;
using Kingdee.BOS.Core.DynamicForm;
using Kingdee.BOS.Core.Metadata;
using Kingdee.BOS.Orm.DataEntity;
using Kingdee.BOS.Rpc;
using Kingdee.K3.FIN.Core.CostConfig;
namespace Kingdee.K3.FIN.Contracts.CostConfig
{
    /// <summary>
    /// 责任报告服务
    /// </summary>

    [ServiceContract]
    [RpcServiceError]
    public interface IConfigServer
    {
        /// <summary>
        /// 保存设置信息
        /// </summary>
        [FaultContract(typeof(ServiceFault)), OperationContract]
        IOperationResult Save(Context ctx, BusinessInfo info, DynamicObject Key, DynamicObject xmlobj);

        /// <summary>
        /// 根据传入的ID和关联表单ID加载所有的版本数据
        /// </summary>
        [FaultContract(typeof(ServiceFault)), OperationContract]
        ConfigInfoTable LoadVersions(Context ctx, BusinessInfo info, string fromId, string sKey,long versions = 0);

        /// <summary>
        /// 加载单个设置信息
        /// </summary>
        [FaultContract(typeof(ServiceFault)), OperationContract]
        ConfigInfoTable Load(Context ctx,BusinessInfo info,string id);


        /// <summary>
        /// 根据传入的ID和关联表单ID加载所有的版本数据
        /// </summary>
        [FaultContract(typeof(ServiceFault)), OperationContract]
        List<CostRollupFieldConfig> GetFieldConfigs(Context ctx, string fromId, string sKey, long versions = 0);


        /// <summary>
        /// 根据传入的ID和关联表单ID取得最大的版本号
        /// </summary>
        [FaultContract(typeof(ServiceFault)), OperationContract]
        long MaxVersions(Context ctx, string fromId, string sKey);

    }
}
