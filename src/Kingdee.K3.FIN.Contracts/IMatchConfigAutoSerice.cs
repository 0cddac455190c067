/*
 * Declares a WCF contract for match configuration: it runs an automatic match from a bill view and
 * a match-config object and reports through an IOperationResult, and it deletes a FLEX field
 * configuration given by a field id and an FID, reporting success as a bool.
 */
using System.ServiceModel;
using Kingdee.BOS;
using Kingdee.BOS.Rpc;
using Kingdee.BOS.Core.DynamicForm;
using Kingdee.BOS.Core.Bill;
using Kingdee.BOS.Orm.DataEntity;


namespace Kingdee.K3.FIN.Contracts
{
    [ServiceContract, RpcServiceErrorAttribute]
    public interface IMatchConfigAutoSerice
    {
        [OperationContract, FaultContract(typeof(ServiceFault))]
        IOperationResult AutoMatchConfigExecute(Context ctx, IBillView billView, DynamicObject matchConfig);

        /// <summary>
        /// 删除FLEX字段配置
        /// </summary>
        /// <param name="fieldId">FFieldID字段</param>
        /// <param name="Fid">FID字段FATRMATURITYFLEXT表的FID</param>
        [OperationContract, FaultContract(typeof(ServiceFault))]
        bool DeleteFieldConfig(Context ctx, int fieldId, int Fid);
    }
}
