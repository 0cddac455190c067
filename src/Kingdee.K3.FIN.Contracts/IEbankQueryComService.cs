/*
 * Declares a WCF contract for fetching electronic bank receipt files in bulk; the result is a
 * dictionary keyed by long, the same type as the requested fids, and incloudData chooses whether
 * file contents are included.
 */
using System.Collections.Generic;
using System.ServiceModel;
using Kingdee.BOS;
using Kingdee.BOS.Orm.DataEntity;
using Kingdee.BOS.Rpc;

namespace Kingdee.K3.FIN.Contracts
{
    [ServiceContract, RpcServiceErrorAttribute]
    public interface IEbankQueryComService
    {
        /// <summary>
        /// 批量查询电子回单文件
        /// </summary>
        /// <param name="fids">电子回单主键列表</param>
        /// <param name="incloudData">是否包含文件内容</param>
        [OperationContract, FaultContract(typeof(ServiceFault))]
        Dictionary<long, DynamicObject> GetReceiptFiles(Context ctxt, IEnumerable<long> fids, bool incloudData);
    }
}
