using System;
using System.Collections.Generic;
using System.ServiceModel;
using Kingdee.BOS;
using Kingdee.BOS.Orm.DataEntity;
using Kingdee.BOS.Rpc;

namespace Kingdee.K3.FIN.Contracts
{
    /// <summary>
    /// 凭证生成检查
    /// </summary>
    [ServiceContract]
    [RpcServiceError]
    public interface IVouProduceSearchService
    {
        /// <summary>
        /// 取得凭证生成检查的选单结果
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <param name="strSubSysID">子系统ID</param>
        /// <param name="mainOrgId">财务组织</param>
        /// <param name="startDate">开始时间</param>
        /// <param name="endDate">结束时间</param>
        /// <param name="blCreateVhcBill">是否要生成凭证差异单</param>
        /// <returns>选单结果</returns>
        [FaultContract(typeof(ServiceFault)), OperationContract()]
        DynamicObjectCollection GetVouProduceSearchResult(Context ctx,string strSubSysID, long mainOrgId,DateTime startDate,DateTime endDate,bool blCreateVhcBill);

        /// <summary>
        /// 检查是否存在不产生凭证的单据
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <param name="strSubSysID">子系统内码</param>
        /// <param name="mainOrgId">财务组织Id</param>
        /// <param name="startDate">开始时间</param>
        /// <param name="endDate">结束时间</param>
        /// <returns>true-存在 false-不存在</returns>
        bool CheckExistsNoPostedVoucherBill(Context ctx, string strSubSysID, long mainOrgId, DateTime startDate, DateTime endDate);


        /// <summary>
        /// 检查是否存在不产生凭证的单据
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <param name="strSubSysID">子系统内码</param>
        /// <param name="mainOrgId">财务组织Id</param>
        /// <param name="startDate">开始时间</param>
        /// <param name="endDate">结束时间</param>
        /// <returns>true-存在 false-不存在</returns>
        bool CheckExistsNoGLVchBill(Context ctx, string strSubSysID, long mainOrgId, DateTime startDate, DateTime endDate);


        /// <summary>
        /// 取得过滤后的单据（按照单据类型分为：财务单据，业务单据）
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <param name="strSubSysID">子系统内码）</param>
        /// <param name="mainOrgId">财务组织Id</param>
        /// <param name="startDate">开始时间</param>
        /// <param name="endDate">结束时间</param>
        /// <returns>Dictionary(Key:Type，Value：Set(Tuple(单据类型Id，名称)))</returns>
        Dictionary<string, HashSet<Tuple<string, string>>> GetNoPostedVoucherBill(Context ctx, string strSubSysID, long mainOrgId, DateTime startDate, DateTime endDate);

        /// <summary>
        /// 取得过滤后的单据，没有关联凭证单的单据（按照单据类型分为：财务单据，业务单据）
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <param name="strSubSysID">子系统内码）</param>
        /// <param name="mainOrgId">财务组织Id</param>
        /// <param name="startDate">开始时间</param>
        /// <param name="endDate">结束时间</param>
        /// <returns>Dictionary(Key:Type，Value：Set(Tuple(单据类型Id，名称)))</returns>
        Dictionary<string, HashSet<Tuple<string, string>>> GetNoGLVoucherBill(Context ctx, string strSubSysID, long mainOrgId, DateTime startDate, DateTime endDate);
    }
}
