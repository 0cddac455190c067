using System;
using System.Collections.Generic;
using System.Data;
using Kingdee.BOS;
using Kingdee.BOS.Core.DynamicForm;
using Kingdee.K3.FIN.Core;
using System.ServiceModel;
using Kingdee.BOS.Rpc;
using Kingdee.BOS.Orm.DataEntity;
using Kingdee.BOS.Core.Bill;

namespace Kingdee.K3.FIN.Contracts
{
    /// <summary>
    /// 业务凭证服务接口
    /// </summary>
    public interface IBusinessVoucherService
    {
        /// <summary>
        /// 存储按业务系统过滤数据的规则
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="dataRule"></param>
        void SaveBizVchTplFilter(Context ctx, BizVchTplFilter dataRule);

        /// <summary>
        /// 读取按业务系统过滤数据的规则
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="dataRule"></param>
        BizVchTplFilter GetBizVchTplFilter(Context ctx, BizVchTplFilter dataRule);

        /// <summary>
        /// 获取存放业务单据关键字段关联值（要素）的临时表表结构
        /// </summary>
        /// <param name="ctx"></param>
        DataTable GetFactorInfor(Context ctx);

        /// <summary>
        /// 获取子系统平台分类
        /// </summary>
        /// <param name="formId"></param>
        DynamicObjectCollection GetSubSysClass(Context ctx, string formId);

        /// <summary>
        /// 业务单据生成凭证
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="bookInfo"></param>
        IOperationResult CreateBusinessVoucher(Context ctx, VchSelectBookInfor bookInfo);
        
        /// <summary>
        /// 业务单据生成凭证 增强支持返回物理凭证内码
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="bookInfo"></param>
        IOperationResult CreateBizAndGLVoucher(Context ctx, VchSelectBookInfor bookInfo);

        /// <summary>
        /// 业务初始化凭证生成
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <param name="makePara">参数列表</param>
        IOperationResult CreateIniBusinessVoucher(Context ctx, List<MakeIniBizVchParaInfor> makePara);

        /// <summary>
        /// 总账初始化数据生成凭证
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="para"></param>
        string CreateGLIniBalance(Context ctx, MakeGlIniBalanceInfor para);

        /// <summary>
        /// 获取凭证生成进度 ---开放接口，不可删除
        /// </summary>
        /// <param name="transactionID"></param>
        VoucherGenerateInfo GetVoucherGenerateProgress(string transactionID);

        /// <summary>
        /// 由业务凭证主键获取对应的账簿信息
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="bizVoucherID"></param>
        /// <returns></returns>
        DynamicObject GetAcctBookByBizVoucherID(Context ctx, string bizVoucherID);

        /// <summary>
        /// 取消凭证生成进度
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="transactionID"></param>
        void CancelVoucherGenerateProgress(Context ctx,string transactionID);

        /// <summary>
        /// 通过凭证内码获取汇率精度
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="voucherIDs"></param>
        /// <returns></returns>
        DynamicObjectCollection GetRateDecimalCollection(Context ctx, string[] voucherIDs);

        /// <summary>
        /// [业务系统：盘点] 期初是否生成过业务凭证
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="date"></param>
        /// <param name="acctSys"></param>
        /// <param name="acctOrg"></param>
        /// <returns></returns>
        bool CheckBizSysHaveIniBalance_HS(Context ctx, DateTime date, long acctSys, long acctOrg);

        /// <summary>
        /// [业务系统：资产]期初是否生成过业务凭证
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="date"></param>
        /// <param name="acctSys"></param>
        /// <param name="acctOrg"></param>
        /// <returns></returns>
        bool CheckBizSysHaveIniBalance_FA(Context ctx, DateTime date, long acctSys, long acctOrg);

        /// <summary>
        /// [业务系统：现金流量]期初是否生成过业务凭证
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="date"></param>
        /// <param name="acctSys"></param>
        /// <param name="acctOrg"></param>
        /// <returns></returns>
        bool CheckBizSysHaveIniBalance_CN(Context ctx, DateTime date, long acctSys, long acctOrg);

        /// <summary>
        /// [业务系统：应付]期初是否生成过业务凭证
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="date"></param>
        /// <param name="acctSys"></param>
        /// <param name="acctOrg"></param>
        /// <returns></returns>
        bool CheckBizSysHaveIniBalance_AP(Context ctx, DateTime date, long acctSys, long acctOrg);

        /// <summary>
        /// [业务系统：应收]期初是否生成过业务凭证
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="date"></param>
        /// <param name="acctSys"></param>
        /// <param name="acctOrg"></param>
        /// <returns></returns>
        bool CheckBizSysHaveIniBalance_AR(Context ctx, DateTime date, long acctSys, long acctOrg);

        /// <summary>
        /// [业务系统：存货]期初是否生成过业务凭证
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="date"></param>
        /// <param name="acctSys"></param>
        /// <param name="acctOrg"></param>
        /// <returns></returns>
        bool CheckBizSysHaveIniBalance_CB(Context ctx, DateTime date, long acctSys, long acctOrg);
    }
}
