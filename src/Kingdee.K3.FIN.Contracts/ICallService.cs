/*
 * Exposes one remote operation that takes a batch of DynamicObject rows with a form id and returns
 * a list of BillNoInfo for them.
 */
using Kingdee.BOS;
using Kingdee.BOS.Core.Metadata.FormElement;
using Kingdee.BOS.Orm.DataEntity;
using Kingdee.BOS.Rpc;
using System.Collections.Generic;
using System.ServiceModel;

namespace Kingdee.K3.FIN.Contracts
{
    [ServiceContract]
    [RpcServiceError]
    public interface ICallService
    {
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        List<BillNoInfo> GetBillNo(Context ctx, DynamicObject[] objs, string sFormID);
    }
}
