/*
 * Declares a WCF service contract with six operations. Each one takes a Context followed by long
 * ids, such as the account-system id and the accounting-org id, and sometimes a year and period as
 * ints. They return a DynamicObjectCollection, a single long id, a list of long ids, or a string.
 * GetOutStockAcctgErrorFidList takes and returns lists of the same long id type, so its output can
 * be compared directly with its input list.
 */
using System.Collections.Generic;
using System.ServiceModel;
using Kingdee.BOS;
using Kingdee.BOS.Orm.DataEntity;
using Kingdee.BOS.Rpc;
using Kingdee.BOS.Orm;

namespace Kingdee.K3.FIN.Contracts
{
    /// <summary>
    /// Every member below carries OperationContract and a ServiceFault fault contract, so each is
    /// exposed as a WCF operation that can return a typed fault.
    /// </summary>
    [RpcServiceError]
    [ServiceContract]
    public interface IOutInStockIndexService
    {
        /// <summary>
        /// 获取指定会计期间的外购出入库对应的FID
        /// </summary>
        /// <param name="iAcctgSysId">账套的FID</param>
        /// <param name="iAcctgOrgId">会计主体的FID</param>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        DynamicObjectCollection GetOutInStockIndexData(Context ctx, long iAcctgSysId, long iAcctgOrgId, string strFiter);

        /// <summary>
        /// 获取指定会计主体上期期初外购出入库对应的FID
        /// </summary>
        /// <param name="iAcctgSysId">账套的FID</param>
        /// <param name="iAcctgOrgId">会计主体的FID</param>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        long GetOutStockIndexFid(Context ctx, long iAcctgSysId, long iAcctgOrgId);

        /// <summary>
        /// 获取会计主体会计期间的会计核算配置的FID
        /// </summary>
        /// <param name="iAcctgId">会计主体的FID</param>
        /// <param name="iFYear">会计年</param>
        /// <param name="iFPeriod">会计期间</param>
        /// <returns>返回-1,表会计核算配置表中没有对应的数据</returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        long GetOutStockAcctgCheckFid(Context ctx, long iAcctgId, int iFYear, int iFPeriod);

        /// <summary>
        /// 获取会计设置的FID
        /// </summary>
         [OperationContract]
         [FaultContract(typeof(ServiceFault))]
        long GetAcctgID(Context ctx, long acctSystemID, long acctOrgID, long acctPolicyId, int year, int period);

        /// <summary>
        /// 获取外购出入库核算配置中核算的FID
        /// </summary>
        /// <param name="acctgIdList">会计核算的FID</param>
        /// <returns>返回不ok的iAcctgId</returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        List<long> GetOutStockAcctgErrorFidList(Context ctx, List<long> acctgIdList);

        /// <summary>
        /// 获取单据类型对应的类型标识
        /// </summary>
        /// <param name="iAcctgSysId">账套</param>
        /// <param name="iAcctgOrgId">会计主体</param>
        /// <param name="formId">单据的标识formID</param>
        /// <param name="billId">单据的类型</param>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        string GetBillTypeIdValue(Context ctx, long iAcctgSysId, long iAcctgOrgId, string formId, string billId);
    }
}
