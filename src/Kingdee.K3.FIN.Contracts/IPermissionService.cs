/*
 * Declares a WCF service contract for permission checks keyed by a sub-system id, a business
 * object id and, in some members, an org id. The PermissionAuth members return
 * PermissionAuthResult. The PermissionAuthEx members return a bool for one org, with the org id
 * defaulting to 0, or a list of ids for a list of orgs. Four members return a string for a Context
 * alone. A settlement region adds more bool checks with the same signature as the PermissionAuthEx
 * bool checks.
 */
using Kingdee.BOS;
using Kingdee.BOS.Core.Permission;
using Kingdee.BOS.Rpc;
using System.Collections.Generic;
using System.ServiceModel;

namespace Kingdee.K3.FIN.Contracts
{
    /// <summary>
    /// 权限模块服务接口
    /// </summary>
    [RpcServiceError]
    [ServiceContract]
    public interface IPermissionService
    {
        /// <summary>
        /// This is the general form, where the caller names the permission item. The
        /// PermissionAuthNew through PermissionAuthUnAudi variants below take no item id, so the
        /// caller selects the check by choosing the method.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        PermissionAuthResult PermissionAuth(Context ctx, string subSystemId, string bussnessObjectId, string permissionItemId);

        /// <summary>
        /// 判断当前登录用户对指定的业务功能以及业务功能，返回有权限的业务方括号，为空时使用组织List
        /// </summary>
        /// <param name="ctx">上下文结构</param>
        /// <param name="subSystemId">子系统标识</param>
        /// <param name="bussnessObjectId">业务类型</param>
        /// <param name="OrgIdList">业务组织</param>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        List<long> PermissionAuthExView(Context ctx, string subSystemId, string bussnessObjectId, List<long> OrgIdList);

        /// <summary>
        /// 判断当前登录用户对指定的业务功能以及业务功能，返回有权限的业务方括号，为空时使用组织List
        /// </summary>
        /// <param name="ctx">上下文结构</param>
        /// <param name="subSystemId">子系统标识</param>
        /// <param name="bussnessObjectId">业务类型</param>
        /// <param name="OrgIdList">业务组织</param>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        List<long> PermissionAuthEx(Context ctx, string subSystemId, string bussnessObjectId, string permissionItemId, List<long> OrgIdList);

        /// <summary>
        /// Lacks OperationContract, so WCF does not expose this overload. It shares its name with
        /// the list-returning PermissionAuthEx and is told apart by its last parameter: a long org
        /// id here versus a List&lt;long&gt; there.
        /// </summary>
        bool PermissionAuthEx(Context ctx, string subSystemId, string bussnessObjectId, string permissionItemId,
           long lOrgId = 0);

        /// <summary>
        /// The bool checks below all use this signature with lOrgId defaulting to 0. Because
        /// interface defaults are bound at the call site, omitting the org passes 0.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        bool PermissionAuthExNew(Context ctx, string subSystemId, string bussnessObjectId, long lOrgId = 0);

        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        bool PermissionAuthExDelete(Context ctx, string subSystemId, string bussnessObjectId, long lOrgId = 0);

        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        bool PermissionAuthExModify(Context ctx, string subSystemId, string bussnessObjectId, long lOrgId = 0);

        /// <summary>
        /// Overloads the list-returning PermissionAuthExView above. A call that passes no org
        /// resolves to this overload, because the list version has no default for OrgIdList.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        bool PermissionAuthExView(Context ctx, string subSystemId, string bussnessObjectId, long lOrgId = 0);

        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        bool PermissionAuthExCommit(Context ctx, string subSystemId, string bussnessObjectId, long lOrgId = 0);

        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        bool PermissionAuthExAudi(Context ctx, string subSystemId, string bussnessObjectId, long lOrgId = 0);

        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        bool PermissionAuthExUnAudi(Context ctx, string subSystemId, string bussnessObjectId, long lOrgId = 0);

        /// <summary>
        /// The PermissionAuthResult family takes no org id at all, unlike the bool checks above.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        PermissionAuthResult PermissionAuthNew(Context ctx, string subSystemId, string bussnessObjectId);

        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        PermissionAuthResult PermissionAuthDelete(Context ctx, string subSystemId, string bussnessObjectId);

        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        PermissionAuthResult PermissionAuthModify(Context ctx, string subSystemId, string bussnessObjectId);

        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        PermissionAuthResult PermissionAuthView(Context ctx, string subSystemId, string bussnessObjectId);

        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        PermissionAuthResult PermissionAuthCommit(Context ctx, string subSystemId, string bussnessObjectId);

        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        PermissionAuthResult PermissionAuthAudi(Context ctx, string subSystemId, string bussnessObjectId);

        /// <summary>
        /// Last of the PermissionAuthResult checks; the four members that follow take only a
        /// Context and return a string.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        PermissionAuthResult PermissionAuthUnAudi(Context ctx, string subSystemId, string bussnessObjectId);

        /// <summary>
        /// 获取当前选择账簿中操作权限：生成凭证
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        string GetHaveMakeVchPermissionSystemID(Context ctx);

        /// <summary>
        /// 获取当前选择账簿中操作权限：查询总账凭证
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        string GetHaveQueryGlVchPermissionSystemID(Context ctx);

        /// <summary>
        /// 获取当前选择账簿中操作权限：查询业务凭证
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        string GetHaveQueryBizVchPermissionSystemID(Context ctx);

        /// <summary>
        /// 获取当前选择账簿中操作权限：查询凭证生成计划
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        string GetHaveQueryVchBuilRptPermissionSystemID(Context ctx);

        #region "结算"
        /// <summary>
        /// The settlement checks reuse the bool signature, including lOrgId defaulting to 0.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        bool PermissionSubMitBank(Context ctx, string subSystemId, string bussnessObjectId, long lOrgId = 0);

        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        bool PermissionCanceBank(Context ctx, string subSystemId, string bussnessObjectId, long lOrgId = 0);

        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        bool PermissionDownloadReceipt(Context ctx, string subSystemId, string bussnessObjectId, long lOrgId = 0);

        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        bool PermissionBatchPrintReceipt(Context ctx, string subSystemId, string bussnessObjectId, long lOrgId = 0);

        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        bool PermissionQueryBankBalance(Context ctx, string subSystemId, string bussnessObjectId, long lOrgId = 0);

        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        bool PermissionQueryCashBalance(Context ctx, string subSystemId, string bussnessObjectId, long lOrgId = 0);

        /// <summary>
        /// Last settlement check; it has the same shape as the others in this region.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        bool PermissionQueryInnerBalance(Context ctx, string subSystemId, string bussnessObjectId, long lOrgId = 0);
        #endregion
    }
}
