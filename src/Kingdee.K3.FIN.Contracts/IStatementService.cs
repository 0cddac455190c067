/*
 * Declares a WCF service contract. GetAgingTable turns a FilterParameter and a form id into a
 * string. Most of the other reads take a temporary table name string and return either a DataTable
 * or a DynamicObjectCollection. dropTempTable takes that same kind of name and returns nothing.
 */
using Kingdee.BOS;
using Kingdee.BOS.Core.CommonFilter;
using Kingdee.BOS.Orm.DataEntity;
using Kingdee.BOS.Rpc;
using System;
using System.Collections.Generic;
using System.Data;
using System.ServiceModel;

namespace Kingdee.K3.FIN.Contracts
{
    /// <summary>
    /// ServiceContract exposes the interface through WCF, and each member declares a ServiceFault
    /// fault contract.
    /// </summary>
    [RpcServiceError]
    [ServiceContract]
    public interface IStatementService
    {
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        string GetAgingTable(Context ctx, FilterParameter filter, string formID);
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        DataTable GetDataByContactUnit(Context ctx, string tempTable, string contactUnitName);
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        DataTable GetSumDataByContactUnit(Context ctx, string tempTable, List<string> agingKeys, string contactUnitName);
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        string GetOrgsName(Context ctx, string orgs);
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        DataTable GetCustomerData(Context ctx, string tempTable);
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        DynamicObjectCollection GetContactData(Context ctx, string tempTable);
        /// <summary>
        /// Overload of GetContactData that adds a list of settlement org ids; Int64 is the same
        /// type as long.
        /// </summary>
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        DynamicObjectCollection GetContactData(Context ctx, string tempTable, List<Int64> settleorgid);
        /// <summary>
        /// Name starts in lowercase, unlike the other members, and returns nothing.
        /// </summary>
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        void dropTempTable(Context ctx, string tempTable);
    }
}
