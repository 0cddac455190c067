using System;
using System.Collections.Generic;
using System.ServiceModel;
using Kingdee.BOS.Core.List;
using Kingdee.BOS.JSON;
using Kingdee.BOS.Orm;
using Kingdee.BOS.Orm.DataEntity;
using Kingdee.BOS.Core.Metadata;
using Kingdee.BOS.Core.Metadata.FieldElement;
using Kingdee.BOS.Core.Permission.Objects;
using Kingdee.BOS.Core.List.PlugIn.Args;
using Kingdee.BOS.Core.DynamicForm.PlugIn.Args;
using Kingdee.BOS.Core.DynamicForm;
using Kingdee.BOS.Rpc;
using Kingdee.K3.FIN.Core.Parameters;
using Kingdee.K3.FIN.Core.Object;
using Kingdee.K3.FIN.Core.Object.WB;
using Kingdee.K3.FIN.Core;
using Kingdee.K3.FIN.Core.Object.CostItemMatchSet;
using Kingdee.K3.FIN.Core.Object.Acctg;
using Kingdee.K3.FIN.Core.Enums;
using Kingdee.BOS;


namespace Kingdee.K3.FIN.Contracts
{
    /// <summary>
    /// 公共服务 契约层
    /// </summary>
    [RpcServiceError]
    [ServiceContract]
    public interface ICommonService
    {
        /// <summary>
        /// 获取指定单据产生的核算维度映射记录数
        /// </summary>
        int GetMatchLogCounts(Context ctx, string fid, string formId);
        /// <summary>
        /// 获取指定核算组织的最新月结日期
        /// 如获取核算组织组织1、2、3的HS月结时间，参数为：(ctx, list,"HS")
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="orgList"></param>
        /// <param name="sCategory"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        DynamicObjectCollection GetLastestCloseAcctDate(Context ctx, List<Int64> orgList, string sCategory);

        /// <summary>
        /// 获取指定账簿的核算项目
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="iBookId">账簿内码</param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        DynamicObjectCollection GetAcctOfCost(Context ctx, Int64 iBookId);

        /// <summary>
        /// 获取指定科目对应的核算项目明细
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        DynamicObjectCollection GetAccountFlexItems(Context ctx, List<string> account, bool accountIsId = true);

        /// <summary>
        /// 获取（扩展信息）科目编码及对应是否开启数量核算
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <param name="strNumber">科目编码</param>
        /// <param name="bookId">账簿Id</param>
        /// <returns>key-科目编码，value-是否开启数量核算</returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        string GetAccountAndIsStartQty(Context ctx, string strNumber, long bookId);

        /// <summary>
        /// 获取单据基础资料数据权限
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="strFormId"></param>
        /// <param name="lAccountBookId"></param>
        /// <param name="strBaseFormId"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        List<BaseDataTempTable> GetBaseDataRule(Context ctx, string strFormId, long lAccountBookId, string strBaseFormId);

        /// <summary>
        /// 查询过滤基础资料列表
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="strFormId"></param>
        /// <param name="strObjectId"></param>
        /// <param name="lActBookId"></param>
        /// <returns></returns>
        List<BaseDataTempTable> GetDataRuleFilter(Context ctx, string strFormId, string strObjectId, long lActBookId);

        /// <summary>
        /// 查询过滤基础资料列表
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="strFormId"></param>
        /// <param name="strObjectId"></param>
        /// <param name="lstOrgIds"></param>
        /// <returns></returns>
        List<BaseDataTempTable> GetDataRuleFilterByOrg(Context ctx, string strFormId, string strObjectId, List<long> lstOrgIds);

        /// <summary>
        /// 列表引用基础资料数据过滤
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="strFormId"></param>
        /// <param name="strObjectId"></param>
        /// <param name="lSchemeId"></param>
        /// <returns></returns>
        List<BaseDataTempTable> GetMultDataRuleFilter(Context ctx, string strFormId, string strObjectId, long lSchemeId);

        /// <summary>
        /// 根据指定的页面与账簿组织获取基础资料临时表
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="strFormId"></param>
        /// <param name="lAcctOrgId"></param>
        /// <param name="strBaseObjectId"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        List<BaseDataTempTable> GetBaseDataTempTable(Context ctx, string strFormId, long lAcctOrgId, string strBaseObjectId);
        /// <summary>
        /// This member has no OperationContract attribute, so WCF does not expose it as an
        /// operation of this ServiceContract. It returns void, so the caller sees its effect only
        /// through side effects or through the FilterArgs it passes in. strNameAs is a plain string
        /// that callers supply alongside the list filter arguments.
        /// </summary>
        void SetDataRule(Context ctx, string strFormId, string strObjectId, long lActBook, FilterArgs e, string strNameAs);
        /// <summary>
        /// This is the F7-selection counterpart of SetDataRule and takes BeforeF7SelectEventArgs
        /// instead of FilterArgs. It has no OperationContract attribute, so WCF does not publish it
        /// as an operation. It returns void, so any result reaches the caller only through e or
        /// through side effects.
        /// </summary>
        void SetF7DataRule(Context ctx, string strFormId, string strObjectId, long lActBook, BeforeF7SelectEventArgs e);

        /// <summary>
        /// 当前日期所属年月 by 会计日历
        /// </summary>
        /// <param name="ctx">服务端上下文</param>
        /// <param name="acctCalendarId">会计日历内码</param>
        /// <param name="date">日期</param>
        /// <param name="year">年</param>
        /// <param name="period">期间</param>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        void GetYearPeriodOfDateByAcctCalendar(Context ctx, long acctCalendarId, DateTime date, ref long year, ref long period);

        /// <summary>
        /// 年月期间所属日期  by 会计日历
        /// </summary>
        /// <param name="ctx">服务端上下文</param>
        /// <param name="acctCalendarId">会计日历内码</param>
        /// <param name="startYear">起始年</param>
        /// <param name="endYear">结束年</param>
        /// <param name="startPeriod">起始期间</param>
        /// <param name="endPeriod">结束期间</param>
        /// <param name="startDate">出参-起始日期</param>
        /// <param name="endDate">出参-结束日期</param>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        void GetDateOfYearPeriodByAcctCalendar(Context ctx, long acctCalendarId, long startYear, long endYear, long startPeriod, long endPeriod, ref DateTime? startDate, ref DateTime? endDate);

        /// <summary>
        /// The result maps each long key to a list of longs for the given acctCalendarId. Unlike
        /// the two neighbouring calendar methods, it uses no ref parameters and returns its data
        /// directly.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        Dictionary<Int64, List<Int64>> GetYearPeriodDicByAcctCalendar(Context ctx, long acctCalendarId);

        /// <summary>
        /// 返回指定组织的会计日历内码
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <param name="orgId">组织内码</param>
        /// <returns>返回指定组织的会计日历内码</returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        long GetDefaultAccountCalendarIdByOrg(Context ctx, long orgId);

        /// <summary>
        /// 获取规则字串
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="lstDataRuleId"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        string GetDataRuleByID(Context ctx, List<string> lstDataRuleId, string formId);

        /// <summary>
        /// This is a sibling of GetDataRuleByID and also returns the rule as a string. It selects
        /// by a list of book ids plus a single account id and flex number rather than by rule ids.
        /// Here formId is required, in the same position as in GetFlexDefaultValue.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        string GetDataRule(Context ctx, List<long> lstBookId, long lAccountId, string strFlexNumber, string formId);

        /// <summary>
        /// 根据当前控制规则返回核算项目默认值
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="lBookId"></param>
        /// <param name="lAccountId"></param>
        /// <param name="strFlexNumber"></param>
        /// <param name="formId"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        DynamicObject GetFlexDefaultValue(Context ctx, long lBookId, long lAccountId, string strFlexNumber, string formId);

        /// <summary>
        /// 根据账簿查找该账簿下的所有核算项目默认值
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="lBookId"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        Dictionary<String, Tuple<String, String, String>> GetDctFlexRuleDefaultValue(Context ctx, long lBookId);

        /// <summary>
        /// 获取指定业务编码所启用的账簿
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <param name="accountBookID">账簿ID</param>
        /// <param name="strSystemKey">会计体系</param>
        /// <returns>账簿对应的启用或反启用记录集合</returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        DynamicObjectCollection GetAccountBookEnableInfo(Context ctx, long accountBookID, string strSystemKey = "HS");

        /// <summary>
        /// 判断指定的会计主体在当前是否启用
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="acctSystemID">会计体系ID</param>
        /// <param name="acctOrgID">会计主体ID</param>
        /// <param name="systemKey">会计体系KEY</param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        bool IsSystemEnabled(Context ctx, long acctSystemID, long acctOrgID, string systemKey = "HS");

        /// <summary>
        /// 获取指定单据的可用账簿内码
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="strFormId">费控申请单Id10032</param>
        /// <returns>可用账簿内码集合</returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        List<long> GetAvailableBookIdLst(Context ctx, string strFormId);

        /// <summary>
        /// 根据传入的单据标识和权限状态获取账簿的可见范围
        /// 获取单据的所有账簿显示范围，需要分录头插入“账簿”字段重算
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <param name="FormID">单据标识</param>
        /// <param name="bIncludeForbid"></param>
        /// <param name="bAllDocState"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        List<long> GetAvailableBookMergeScheme(Context ctx, string FormID, bool bIncludeForbid, bool bAllDocState);

        /// <summary>
        /// 获取指定核算组织下的可用账簿
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        long GetSubAcctBookForOrg(Context ctx, long accountOrgID, bool isAdjustPeriod, bool isAduit);

        /// <summary>
        /// 获取指定核算组织下的可用会计政策ID
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="acctOrgId"></param>
        /// <param name="acctSystemId"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        long GetDefaultAccountPolicyID(Context ctx, long acctOrgId, long acctSystemId = 0);

        /// <summary>
        /// 获取指定核算组织下的可用会计政策ID
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="acctOrgId"></param>
        /// <param name="acctSystemId"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        DynamicObjectCollection GetDefaultAccountPolicyIds(Context ctx, long acctSystemId, string acctOrgIds);

        /// <summary>
        /// acctSystemId is optional. C# compiles an omitted optional argument into each call site
        /// as the default, so existing callers keep passing 0 until they are recompiled. Changing
        /// this default therefore has no effect on already built callers.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        long GetDefaultAcctPolicyIdBySubOrgId(Context ctx, long subOrgId, long acctSystemId = 0);
        /// <summary>
        /// 获取指定核算组织下的可用会计政策默认币别汇率类型
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        string GetDefaultRateTypeAndCurrDataBySubOrgIds(Context ctx, string orgIds, long acctSystemId = 0);

        /// <summary>
        /// 获取当前用户有权限的核算主体的内码串
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        string GetPerssmionOrgIdsByUser(Context ctx);

        /// <summary>
        /// 根据核算体系与核算主体获取其所有业务主体
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        List<long> GetOrgIdsdByAccountOrgId(Context ctx, long acctSystemId, long finOrgId);

        /// <summary>
        /// 根据核算体系与核算主体获取其所有业务主体
        /// 特殊要求：禁用状态的会计政策所对应的组织不列入查询范围
        /// 原因：2024年8月18日该接口调用的地方需要精确区分哪些组织被禁用，如：科目数据中心
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        List<long> GetOrgIdsdByAccountOrgIdWithForbidStatus(Context ctx, long acctSystemId, long finOrgId);

        /// <summary>
        /// 根据核算体系与核算主体获取其所有业务主体
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        List<long> GetOrgIdsdByAccountOrgId(Context ctx, long acctSystemId, List<long> acctOrgIds);

        /// <summary>
        ///  根据核算组织获取其所有下级业务核算主体
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        List<long> GetSettleOrgIdsdByAcctOrgId(Context ctx, long acctSystemId, long acctOrgId);

        /// <summary>
        /// 根据核算体系获得其下业务主体的Id集合
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        List<long> GetBusinessOrgIdsByAcctSysId(Context ctx, long acctSystemId);

        /// <summary>
        /// 根据核算体系获取财务组织Id列表
        /// </summary>
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        List<long> GetFinOrgListByAcctSysId(Context ctx, long acctSystemId);

        /// <summary>
        /// 根据业务主体获取其当前会计期间
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        DynamicObjectCollection GetCurPeriodDateBySubOrgId(Context ctx, long subOrgId, string systemKey = "HS");


        /// <summary>
        /// 按业务单据的业务日期或凭证日期自动匹配与业务单据有关的所有会计期间信息
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="category"></param>
        /// <param name="formId"></param>
        /// <param name="permissionItems"></param>
        /// <returns>可用会计期间列表</returns>
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        List<CalDimension> GetAllMatchCalDimesion(Context ctx, string category, string formId = "", List<string> permissionItems = null);


        /// <summary>
        /// 根据核算体系的编码得到核算体系的内码
        /// </summary>
        /// <param name="ctx">上下文对象</param>
        /// <param name="acctSystemNumber">核算体系编码</param>
        /// <returns>核算体系的内码</returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        long GetAcctSystemIdByNumber(Context ctx, string acctSystemNumber);
        /// <summary>
        /// 根据核算体系的内码得到核算体系的编码
        /// </summary>
        /// <param name="ctx">上下文对象</param>
        /// <param name="acctSystemId">核算体系的内码</param>
        /// <returns>核算体系的编码</returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        string GetAcctSystemNumberById(Context ctx, long acctSystemId);

        /// <summary>
        /// 会计期间信息对象
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        BookCalendarInfoObject GetBookInfo(Context ctx, long bookID);

        /// <summary>
        /// 会计期间信息对象（批量）
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        Dictionary<long, BookCalendarInfoObject> GetBookInfo(Context ctx, List<long> lstBookId);

        /// <summary>
        /// 获取指定核算体系下主账簿的记账本位币
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        long GetCurrencyIDForMainAcctBook(Context ctx, long acctSystemID, long accountOrgID);

        /// <summary>
        /// 获取账簿级别的参数 币别
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="iAcctBookId"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        long GetCurrencyIDByAcctBooKID(Context ctx, long iAcctBookId);

        /// <summary>
        /// 获取指定账簿的指定参数的值
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        string GetSystemProfile(Context ctx, Int64 accountBookID, string category, string key, string defvalue);

        /// <summary>
        /// 获取会计主体的主账簿对应系统参数的值
        /// 根据2012-3-2日 更新利润表的实时计算服务中提到的问题提取该方法
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="category"></param>
        /// <param name="key"></param>
        /// <param name="defvalue"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        string GetSystemProfileForMainAcctBook(Context ctx, string category, string key, string defvalue);

        /// <summary>
        /// 判断是否已经生成了凭证
        /// </summary>
        /// <returns>true：已经生成，false：未生成</returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        bool JudgeIsGenerateVoucher(Context ctx, string sFSourrcebillKey, long lFSourceBillID);

        /// <summary>
        /// 判断是否已经生成了凭证
        /// </summary>
        /// <returns>key：单据标识，value:是否已经生成过：true：已经生成，false：未生成</returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        Dictionary<long, bool> JudgeIsGenerateVoucher(Context ctx, string sFSourrcebillKey, IEnumerable<long> lstFSourceBillID);

        /// <summary>
        /// 根据账簿内码获取当前年度
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        int GetAccountBookCurrentYear(Context ctx, long accountBookID);

        /// <summary>
        /// 根据账簿内码获取会计期间
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        int[] GetAccountBookCurrentYearPeriod(Context ctx, long accountBookID);

        /// <summary>
        /// 根据账簿内码获取当前期间
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        int GetAccountBookCurrentPeriod(Context ctx, long accountBookID);

        /// <summary>
        /// 根据账簿内码获取该账簿是否启账
        /// （根据会计主体的已月结状态判断账簿是否启账。）
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        bool GetAccountBookCloseInit(Context ctx, long accountBookID);

        /// <summary>
        /// 获取核算主体在指定年度的会计政策ID
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        long GetAcctgID(Context ctx, long acctSystemID, long acctOrgID, long acctPolicyId, int year, int period);

        /// <summary>
        /// 获取核算主体的默认账簿ID
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="accountOrgID">核算主体ID</param>
        /// <param name="isAdjustPeriod">是否调整期账簿</param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        Int64 GetDefaultAcctBookForOrg(Context ctx, Int64 accountOrgID, bool isAdjustPeriod);
        /// <summary>
        /// 获取核算主体的主账簿ID
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="accountOrgID"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        Int64 GetMainAcctBookForOrg(Context ctx, Int64 accountOrgID);

        /// <summary>
        /// Watch the argument order across the three GetMainAcctBookForOrg overloads. In this one
        /// and in the two-argument one, the second argument is the accounting org. In the (Int64,
        /// Int64) overload, the second argument is the accounting system and the org moves to
        /// third. For example, GetMainAcctBookForOrg(ctx, orgId, true) binds here, while
        /// GetMainAcctBookForOrg(ctx, sysId, orgId) binds to the system/org overload. Passing an
        /// org id followed by a number instead of a bool silently selects the other overload.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        Int64 GetMainAcctBookForOrg(Context ctx, Int64 accountOrgID, bool isAdjustPeriod);

        /// <summary>
        /// 根据会计体系与会计主体查询会计政策的信息
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <param name="acctSysID">会计体系ID</param>
        /// <param name="acctOrgID">会计主体ID</param>
        /// <param name="acctPolicyID">会计政策ID</param>
        /// <returns>动态实体集合</returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        DynamicObjectCollection GetAcctBookData(Context ctx, long acctSysID, long acctOrgID, long acctPolicyID);

        /// <summary>
        /// 根据会计主体ID获取主账簿ID
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <param name="accountSystemID">会计体系ID</param>
        /// <param name="accountOrgID">会计主体ID</param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        Int64 GetMainAcctBookForOrg(Context ctx, Int64 accountSystemID, Int64 accountOrgID);


        /// <summary>
        /// 获取该会计主体|会计政策组织的启用状态
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="orgIDOrFAccountBookID"></param>
        /// <param name="key"></param>
        /// <param name="filedKey"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        bool IsEndInit(Context ctx, Int64 orgIDOrFAccountBookID, string key, string filedKey = "FACCOUNTBOOKID");

        /// <summary>
        /// 获取当前组织主账簿下的当前会计期间开始日期与结束日期
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="currentOrgID">指定的组织内码</param>
        /// <param name="beginDate">开始日期</param>
        /// <param name="endDate">结束日期</param>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        void GetPeriodOfDefaultAccSys(Context ctx, Int64 currentOrgID, out DateTime beginDate, out DateTime endDate);

        /// <summary>
        /// 获取账簿指定日期的会计期间
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        void GetYearPeriodByDate(Context ctx, Int64 iAcctBookID, DateTime dt, out int Year, out int Period);

        /// <summary>
        /// 通过账簿编号与起始日期返回年度与期间集合
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        void GetYearPeriodByDate(Context ctx, long iAcctBookID, DateTime StartDate, DateTime EndDate, out int Year, out int Period);

        /// <summary>
        /// 根据日期判断落在哪些年期间
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        DynamicObjectCollection GetYearPeriodByDate(Context ctx, long acctBookID, DateTime startDate, DateTime endDate);

        /// <summary>
        /// 根据组织的会计政策和年度期间获取日期
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        void GetDateByYearPeriod(Context ctx, long AcctBookID, int Year, int Period, out DateTime StartDate, out DateTime EndDate);

        /// <summary>
        /// 获取币种的金额精度
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        int GetCurrencyDecimal(Context ctx, long currencyID);

        /// <summary>
        /// 获取单据的币种金额精度
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="lVoucherId">凭证号</param>
        /// <returns>该发票的币种金额精度</returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        int GetCurrencyDigitByVchId(Context ctx, long lVoucherId);

        /// <summary>
        /// 获取币种的价格精度
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        int GetCurrencyDecimal(Context ctx, long currencyID, out int priceDecimal);

        /// <summary>
        /// 获取币种信息
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        DynamicObjectCollection GetCurrencyData(Context ctx, long currencyID);

        /// <summary>
        /// 获取子组织对其有直接第一类控制关系的父组织内码
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        long GetMainOrgIDBySubOrgID(Context ctx, long subOrgID);

        /// <summary>
        /// 获取上级组织集合
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <param name="subOrgID">子级组织内码</param>
        /// <returns>分配的父级组织内码列表</returns>
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        List<long> GetAllMainOrgIDBySubOrgID(Context ctx, long subOrgID);

        /// <summary>
        /// 获取子组织对其有直接第一类控制关系的所有父组织内码
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        List<long> GetAllMainOrgIDBySubOrgID(Context ctx, IEnumerable<long> subOrgID);


        /// <summary>
        /// 核算体系是否为主账簿体系
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        bool IsMainAcctSystem(Context ctx, long acctSystemID);

        /// <summary>
        /// 获取操作员的职务部门及操作员对应的用户组
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        JSONObject GetOperatorDeptAndGroupByOperatorID(Context ctx, long OperatorId);

        /// <summary>
        /// 判断账簿与指定科目在gl_accountbookentry是否存在
        /// 1.0新增该接口
        /// 服务提供给业务方
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="bookID">账簿ID</param>
        /// <param name="acctID">科目ID</param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        bool CheckExistsAccount(Context ctx, long bookID, long acctID);

        /// <summary>
        /// 获取默认会计体系,域内部调用，仅供服务类内部组合调用
        /// 供服务端公共服务、服务类本身调用
        /// </summary>
        /// <param name="ctx"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        long GetDefaultAccountSystemID(Context ctx);

        /// <summary>
        /// 获取指定业务主体可用的会计体系 根据2012-3-23日与税务确认
        /// 返回非上级组织的可用体系,域内部调用，仅供服务类内部组合调用
        /// 供服务端公共服务、服务类本身调用
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="acctOrgId"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        long GetDefaultAccountSystemID(Context ctx, long acctOrgId);

        /// <summary>
        /// 获取启账参数配置
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        bool GetBASSystemParam(Context ctx, long orgId, long acctBookId, string cateGory, string parementerName);
        /// <summary>
        /// This overload has no acctBookId. A call shaped (ctx, orgId, "category", "name") binds
        /// here, because the other overload needs a long between orgId and the category string.
        /// isDefaultTrue is false when omitted, and that default is compiled into each caller.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        bool GetBASSystemParam(Context ctx, long orgId, string cateGory, string parementerName, bool isDefaultTrue = false);

        /// <summary>
        /// 获取账簿对应的年度期间
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        DynamicObjectCollection GetYearPeriodDataByAcctBook(Context ctx, long iBookID);

        /// <summary>
        /// 获取某核算组织的启用状态
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        bool IsEndInit(Context ctx, string strCategory, long acctgOrgId);

        /// <summary>
        /// 获取该核算组织的启用状态
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        bool IsEndInit(Context ctx, long acctgOrgId, long acctgSysId, string strCategory);
        /// <summary>
        /// 获取核算主体的启用状态
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        bool IsEndInit(Context ctx, long acctgOrgId, long acctgSysId, long acctPolicyId, string strCategory = "HS");

        /// <summary>
        /// 根据核算主体、年度返回及其期间
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        DynamicObjectCollection GetYPDataByAcctBKAndDate(Context ctx, long orgID, int iYear, string strSystemKey = "GL");

        /// <summary>
        /// 获取记账本位币与外币的汇率及金额精度
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        KeyValuePair<decimal, int> GetExchangeRateAndDecimal(Context ctx,
                                                                long iCurrencyFromId,
                                                                long iCurrencyToId,
                                                                long iRateTypeId,
                                                                DateTime beginDate,
                                                                DateTime endDate);

        /// <summary>
        /// 获取汇率类型的金额精度
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        int GetRateTypeDecimal(Context ctx, long iRateTypeId);

        /// <summary>
        /// 获取账簿级别的参数
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="acctBookId">账簿ID</param>
        /// <param name="parameterObjId">参数标识ID</param>
        /// <param name="parameterName">参数名称</param>
        /// <returns>返回参数值</returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        object GetParamter(Context ctx, long acctBookId, string parameterObjId, string parameterName);

        /// <summary>
        /// 获取参数
        /// 添加服务：GetParamter(Context ctx, long acctBookId, long accountOrgId, string parameterObjId, string parameterName)
        /// 采用参数逻辑：核算主体账簿参数 -> 账簿参数，注意：该服务获取不到组织级别的参数值。
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="acctBookId"></param>
        /// <param name="accountOrgId"></param>
        /// <param name="parameterObjId"></param>
        /// <param name="parameterName"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        object GetParamter(Context ctx, long acctBookId, long accountOrgId, string parameterObjId, string parameterName);

        /// <summary>
        /// 根据核算体系判断是否为明细成本核算体系
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <param name="acctSystemId">核算体系ID</param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        bool IsDetailCostByAcctSystem(Context ctx, Int64 acctSystemId);

        /// <summary>
        /// 根据当前会计政策，返回是否“计算销售成本”
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="acctPolicyId"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        bool IsAcctPolicyCostCalByTaxAmount(Context ctx, long acctPolicyId);

        /// <summary>
        /// 获取主账簿体系的当前年度期间
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="year">年度</param>
        /// <param name="period">期间</param>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        void GetDefAcctYearPeriod(Context ctx, long rootCurrentOrgID, out int year, out int period, string strSystemKey = "GL");

        /// <summary>
        /// 获取指定组织下核算体系的年度及期间
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="accountSystemID">应用体系ID</param>
        /// <param name="rootCurrentOrgID">核算组织ID</param>
        /// <param name="year">年度</param>
        /// <param name="period">期间</param>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        void GetDefAcctYearPeriod(Context ctx, long accountSystemID, long rootCurrentOrgID, out int year, out int period, string strSystemKey = "GL");

        /// <summary>
        /// 获取币别汇率与汇率表的精度
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        [Obsolete("todo 已挪到BD.FIN.IFINServiceForCommon下")]
        KeyValuePair<decimal, int> GetExchangeBusRateAndDecimal(Context ctx,
                                                                long iCurrencyFromID,
                                                                long iCurrencyToID,
                                                                long iRateTypeID,
                                                                DateTime beginDate,
                                                                DateTime endDate);

        /// <summary>
        /// 判断是否存在调整期凭证
        /// </summary>
        /// <param name="mContext">上下文</param>
        /// <param name="accountBook">账簿内码</param>
        /// <param name="year">年度</param>
        /// <param name="adjustPeriod">调整期期间</param>
        /// <returns>是否存在：true-存在，false-不存在</returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        bool IsExistAdjustVoucher(Context ctx, long accountBook, int year, int adjustPeriod);

        /// <summary>
        /// 返回某个会计日历及账套 某个会计年度内所有存在的会计期间
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="year">年度</param>
        /// <param name="accountBook">会计账簿</param>
        /// <param name="accountCalendar">会计日历</param>
        /// <param name="isAdjustPeriod">调整期</param>
        /// <param name="isOpen">模糊查询，考虑调整期的情况</param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        List<string> GetAccountPeriod(Context ctx, string year, long accountBook = 0, long accountCalendar = 0, bool isAdjustPeriod = false, bool isOpen = false, bool IsCtrPeriod = false);

        /// <summary>
        /// 获取组织下指定会计政策/会计体系对应的年度内会计期间
        /// </summary>
        /// <param name="ctx">会计主体内文</param>
        /// <param name="acctSystemId">会计体系，为0时，默认当前系统应用体系</param>
        /// <param name="acctOrgId">会计主体内码</param>
        /// <param name="acctPolicyId">会计政策</param>
        /// <param name="year">年度</param>
        /// <param name="isCtrPeriod">控制用期间？true是；false否</param>
        /// <param name="systemKey">系统Key</param>
        /// <returns>返回指定条件下的年度期间列表</returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        List<string> GetAccountPeriod(Context ctx, long acctSystemId, long acctOrgId, long acctPolicyId, int year, bool isCtrPeriod = false, string systemKey = "HS");

        /// <summary>
        /// 返回某个会计账簿某个年度下的所有调整期
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="accountBook">账簿内码</param>
        /// <param name="year">年份</param>
        /// <param name="period"></param>
        /// <param name="isOpen">是否取启用的会计期间</param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        List<string> GetAdjustPeriod(Context ctx, long accountBook, string year, bool isOpen = false);

        /// <summary>
        /// 返回某个会计日历及账套范围内所有存在的会计年度
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="accountBook"></param>
        /// <param name="accountCalendar"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        List<string> GetAcctYear(Context ctx, long accountBook = 0, long accountCalendar = 0, bool IsCtrYear = false);

        /// <summary>
        /// 返回某个会计日历及账套范围内下的所有会计政策
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="accountBook"></param>
        /// <param name="accountCalendar"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        List<string> GetAcctYear(Context ctx, long acctSystemId, long acctOrgId, long acctPolicyId, bool isCtrYear = false, string systemKey= "HS");

        /// <summary>
        /// 在指定的日历中逆向获取会计年度的结束日期
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="year">会计年度</param>
        /// <param name="accountBook">账簿ID</param>
        /// <param name="accountCalendar">账期表ID</param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        DateTime AcctYearEndDate(Context ctx, long year, long accountBook = 0, long accountCalendar = 0);

        /// <summary>
        /// 获取参数存储的账簿期初日期
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="accountBook"></param>
        /// <returns>账簿期初日期</returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        DateTime AcctBookStartDate(Context ctx, long accountBook);

        /// <summary>
        /// 返回会计账簿和会计日历范围内的年度和期间集合（格式为 年度/期间）
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="accountBook"></param>
        /// <param name="accountCalendar"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        List<string> GetAcctYearAndPeriod(Context ctx, long accountBook = 0, long accountCalendar = 0);

        /// <summary>
        /// 返回会计账簿和会计日历的启用年和可控制的最近8年
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="accountBook"></param>
        /// <param name="accountCalendar"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        Dictionary<string,string> GetAcctBookYearAndPeriod(Context ctx, long accountBook = 0, long accountCalendar = 0);

        /// <summary>
        /// 获取会计账簿下的本年利润与利润分配科目列表
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        DynamicObjectCollection GetAcctOfProfitOrExlcude(Context ctx, Int64 iBookId);

        /// <summary>
        /// 根据账簿内码查询匹配的“本年利润”和“利润分配科目”
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        HashSet<long> GetAcctOfProfit(Context ctx, Int64 iBookId);

        /// <summary>
        /// 通过枚举类型与文本值求枚举类型值
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        string GetItemValueByText(Context ctx, string enumType, string itemText);

        /// <summary>
        /// 获取指定会计体系和会计主体内指定日期的辛盈其他会计期间的开始结束日期
        /// 只有模式为调整期时，才有上一个期间
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        void GetPeriodDateNext(Context ctx, long accountSystemID, long accountOrgID, int year, int period, out DateTime dateBeg, out DateTime dateEnd);

        /// <summary>
        /// 获取某个会计体系的某个财务主体的当前核算年度与核算期间
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        JSONObject GetDefAcctYearPeriod(Context ctx, Int64 accountSystemID, Int64 accountOrgID, string strSystemKey = "GL");

        /// <summary>
        /// 获取指定系统表单在指定的账簿、组织下的启用参数
        /// </summary>
        /// <param name="ctx">上下文对象</param>
        /// <param name="cateGory">启用表单的标志ID</param>
        /// <param name="acctBookId">账簿ID</param>
        /// <param name="orgId">组织ID</param>
        /// <param name="sKey">启用材料ID</param>
        /// <returns>启用的参数值</returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        string GetParamterByCtgOrgAcct(Context ctx, string cateGory, long acctBookId, long orgId, string sKey);
        
        /// <summary>
        /// 获取指定系统表单在指定的账簿、组织下的启用参数
        /// </summary>
        /// <param name="ctx">上下文对象</param>
        /// <param name="cateGory">启用表单的标志ID</param>
        /// <param name="acctBookId">账簿ID</param>
        /// <param name="logList">组织ID</param>
        /// <param name="sKey">启用材料ID</param>
        /// <returns>启用的参数值DynamicObjectCollection属性org:组织ID,property: 组织启用参数值</returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        DynamicObjectCollection GetParamterByCtgOrgAcct(Context ctx, string cateGory, long acctBookId, List<long> logList, string sKey);

        /// <summary>
        /// 获取最后关账日期
        /// </summary>
        /// <param name="ctx">上下文对象</param>
        /// <param name="orgIds">财务组织id列表,不传以取财务组织权限，基础资料用途传入财务组织中最大的归集和包含组织，供应商用途为供应商使用组织</param>
        /// <param name="category">系统标识，用于模块关账，不同模块传入参数，如"HS"</param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        System.Data.DataTable GetOrgAcctLastCloseDate(Context ctx, string orgIds="", string category = null);
        
        /// <summary>
        /// 根据枚举ID 获取枚举数据
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="enumID"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        Dictionary<string, string> GetEnumDic(Context ctx, string enumID);
        /// <summary>
        /// 通过业务类型，收支性质，是否确认，主业务获取单据类型
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <param name="formID">单据窗体编码</param>
        /// <param name="sFBussinessValue">业务类型</param>
        /// <param name="sBillNatureValue">收支性质</param>
        /// <param name="existsNot">是否存在，默认为True</param>
        /// <returns>单据类型ID列表</returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        List<string> GetBillTypeIDList(Context ctx, string formID, string sFBussinessValue, string sBillNatureValue, bool existsNot = true);


        /// <summary>
        /// 通过单据业务类型获取应付账款类型
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <param name="formID">单据标识</param>
        /// <param name="billNature">单据状态</param>
        /// <returns>单据类型的内码列表</returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        List<string> GetPayableTypeList(Context ctx, string formID, string billNature);
        /// <summary>
        /// 根据账簿判断该账簿下所有核算主体是否启用
        /// </summary>
        /// <param name="subSystem">子系统编码 如"HS"</param>
        /// <param name="strKey">启用标识</param>
        /// <param name="acctBookId">账簿ID</param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        List<Int64> GetOrgsWithStartDate(Context ctx, String strSubSystem, String strKey, Int64 acctBookId);

        /// <summary>
        /// All selection inputs travel in one YearPeriodParameters object. Adding a criterion
        /// therefore changes that type rather than this signature.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        YearPeriod GetYearPeriodInfo(Context ctx, YearPeriodParameters para);

        /// <summary>
        /// 判断核算主体是否启用
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="orgList">组织ID列表</param>
        /// <param name="sCategory">用于标识所属子系统（如“HS”，“WL”等）</param>
        /// <param name="fKey"></param>
        /// <returns></returns>

        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        DynamicObjectCollection JudgeIsStartDate(Context ctx, List<Int64> orgList, String sCategory, String fKey);
        
        /// <summary>
        /// 判断封装单据是否已经生成凭证
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="formName">单据框架名 </param>
        /// <param name="ID">单据内码ID</param>
        /// <returns>True:已生成;False:未生成</returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        bool CheckHasGenVoucher(Context ctx, String formId, Int64 billId);

        /// <summary>
        /// 获取指定会计体系和会计主体下的会计体系启用状态
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        bool IsSystemEnabled(Context ctx, long acctSystemID, long acctOrgID, long acctPolicyId, string systemKey = "HS");

        #region 对外提供会计组织的启用情况
        /// <summary>
        /// 获取启用了的会计政策
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="acctSysId">会计体系内码</param>
        /// <param name="acctOrgId">会计主体内码</param>
        /// <param name="category">体系标识（HS/CB/TP）</param>
        /// <returns>匹配出的会计政策名称集合</returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        DynamicObjectCollection GetEnabledPolicy(Context ctx, long acctSysId, long acctOrgId, string category = "HS");

        /// <summary>
        /// 获取启用了的会计政策
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="acctSysId">会计体系内码</param>
        /// <param name="acctOrgId">会计主体内码</param>
        /// <param name="category">体系标识（HS/CB/TP）</param>
        /// <returns>匹配出的会计政策名称集合</returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        DynamicObjectCollection GetEnabledPolicy(Context ctx, long acctSysId, string acctOrgId, string category = "HS");

        /// <summary>
        /// 判断指定会计体系、会计主体、会计政策的成本核算启用状态
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="acctSysId"></param>
        /// <param name="acctOrgId"></param>
        /// <param name="acctPolicyId"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        bool CheckCBEnabled(Context ctx, long acctSystemId, long acctOrgId, long acctPolicyId);

        /// <summary>
        /// 返回已启用的会计体系集合
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="category">启用区域，HS代表核算</param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        DynamicObjectCollection GetEnabledAcctSystem(Context ctx, string category = "HS");

        /// <summary>
        /// 获取已启账的会计主体名称集合
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="acctSysId">会计体系内码</param>
        /// <param name="category">体系标识（HS/CB/TP）</param>
        /// <returns>匹配出的会计主体名称集合</returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        DynamicObjectCollection GetEnabledAcctOrg(Context ctx, long acctSysId, string category = "HS");


        /// <summary>
        /// 获取已启账的会计主体集合
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="acctSysId">会计体系内码</param>
        /// <param name="acctPolicyId">会计政策</param>
        /// <param name="category">体系标识（HS/CB/TP）</param>
        /// <returns>匹配出的会计主体名称集合</returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        DynamicObjectCollection GetEnabledAcctOrg(Context ctx, long acctSysId, long acctPolicyId, string category = "HS");

        /// <summary>
        /// 返回指定体系，指定会计主体下的启账会计政策信息集合
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="acctSysId">会计体系内码</param>
        /// <param name="acctOrgId">会计主体内码</param>
        /// <param name="acctPolicyId">会计政策内码</param>
        /// <param name="strSystemKey">系统Key（默认为“GL”）</param>
        /// <returns>指定会计体系、会计主体内码的启用信息</returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        DynamicObjectCollection GetSystemEnableInfo(Context ctx, long acctSystemID, long acctOrgID, long acctPolicyId, string strSystemKey = "HS");

        /// <summary>
        /// 获取已完成启用操作的会计主体名称集合
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="acctSysId">会计体系内码</param>
        /// <param name="category">体系标识（HS/CB/TP）</param>
        /// <returns>匹配出的会计主体名称集合</returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        DynamicObjectCollection GetEndInitedPolicy(Context ctx, long acctSysId, long acctOrgId, string category = "HS");

        /// <summary>
        /// 获取已完成启用操作的会计主体名称集合
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="acctSysId">会计体系内码</param>
        /// <param name="acctOrgId">会计主体内码</param>
        /// <param name="category">体系标识（HS/CB/TP）</param>
        /// <returns>匹配出的会计主体名称集合</returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        DynamicObjectCollection GetEndInitedPolicy(Context ctx, long acctSysId, string acctOrgId, string category = "HS");

        /// <summary>
        /// 通过会计政策得到账簿的币别ID
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        long GetCurrencyIDByAcctPolicy(Context ctx, long acctPolicyId);

        /// <summary>
        /// 通过会计政策获取成本价格计价模式是否为费用项目
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        bool GetIsCalByExpenItem(Context ctx, long acctPolicyId);

        /// <summary>
        /// 通过账簿内码获取成本维度内码
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        long GetDimensionIDByAcctPolicy(Context ctx, long accountSystemID, long accountOrgID, long acctPolicyId);

        /// <summary>
        /// 通过核算体系、核算组织 获取会计政策集合
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="accountSystemID">核算体系ID</param>
        /// <param name="accountOrgID">核算组织内码</param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        DynamicObjectCollection GetDimIdCurrIdByAcctPolicy(Context ctx, long accountSystemID, long accountOrgID);

        /// <summary>
        /// 获取成本核算维度
        /// </summary>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        DynamicObjectCollection GetCalDimensionsData(Context ctx);
        #endregion

        /// <summary>
        /// 获取指定会计政策的汇率类型、汇率及币种属性数据
        /// 返回DynamicObject[]对象
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="acctPolicyId">会计政策内码</param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        JSONObject GetRateTypeAndCurrByPolicy(Context ctx, long acctPolicyId);

        /// <summary>
        /// 获取指定业务主体的汇率类型与币种数据
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="subOrgId">核算主体内码</param>
        /// <param name="acctSystemId">核算体系内码</param>
        /// <returns></returns>
        [OperationContract]
        [Obsolete("todo 已挪到BD.FIN.IFINServiceForCommon下，不应该使用JSONObject返回值")]
        [FaultContract(typeof(ServiceFault))]
        JSONObject GetDefCurrencyAndExchangeTypeByBizOrgID(Context ctx, long subOrgId, long acctSystemId = 0);

        /// <summary>
        /// 根据会计政策判断是否需要成本核算影响的大类科目
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="acctPolicyId">会计政策</param>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        bool IsDetailCostByAcctPolicy(Context ctx, long acctPolicyId);

        /// <summary>
        /// 获取核算引擎_更新标准成本 中新增方法   根据核算主体获取所有具有 成本维度的会计政策的id集合
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="orgId">核算主体</param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        long[] GetAllPolicyByOrg(Context ctx, long orgId);

        /// <summary>
        /// 返回服务器时间
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        DateTime GetSystemTime(Context ctx);

        /// <summary>
        /// 返回 SortedDictionary
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        JSONObject GetYearPeriod(Context ctx, long calendaId, DateTime? date = null);


        /// <summary>
        /// 获取指定用途的核算组织的最新关账日期
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        object GetARAPLastestCloseAcctDate(Context ctx, long orgID, string sCategory);

        /// <summary>
        /// 得到核算组织的最新出纳月结日期
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        object GetCNLatestCloseAcctDate(Context ctx, long orgID);

        /// <summary>
        /// 得到核算组织的最新出纳月结日期
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        DynamicObjectCollection GetCNLatestCloseAcctDate(Context ctx, List<long> orgList);

        /// <summary>
        /// 获取指定子系统记录
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        DynamicObjectCollection GetSCMBills(Context ctx, string subSystemKey, int forType = 1);

        /// <summary>
        /// 获取入库、出库作业 用于计划模块的数据
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="filter">查询条件</param>
        /// <param name="selectFields">需要返回的表格字段</param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        DynamicObjectCollection GetScheduleInfo(Context ctx, string filter = "", string selectFields = "");

        /// <summary>
        /// 获取有某权限项的组织Id列表
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="formId">表单编码</param>
        /// <param name="permissionItemId">权限项Id</param>
        /// <returns>返回业务组织Id集合</returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        List<long> GetPermissionOrgIdList(Context ctx, string formId, string permissionItemId = "6e44119a58cb4a8e86f6c385e14a17ad");

        /// <summary>
        /// 获取有某权限项的组织全信息列表
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="formId">表单编码</param>
        /// <param name="permissionItemId">权限项Id</param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        List<OrganizationInfo> GetPermissionOrgList(Context ctx, string formId, string permissionItemId = "6e44119a58cb4a8e86f6c385e14a17ad");

        /// <summary>
        /// 获取财务组织对应结算组织列表
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="orgList">财务组织ID列表</param>
        /// <param name="formId">表单编码</param>
        /// <param name="permissionItemId">权限项ID</param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        List<long> GetSettleOrgIdListByFinOrgIds(Context ctx, List<long> orgList, string formId, string permissionItemId = "6e44119a58cb4a8e86f6c385e14a17ad");

        /// <summary>
        /// 获取上游单据的单据标识 by 转换规则内码
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="sRuleID"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        string GetSrcFormIDByConvertRuleID(Context ctx, string sRuleID);

        /// <summary>
        /// 通过窗体Id获取凭证单据对应的的业务单据标识
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        string GetVoucherBillViewByFormId(Context ctx, string sFormID);

        /// <summary>
        /// 根据计量单位内码获取计量单位信息
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="lUnitId">计量单位内码</param>
        /// <returns>计量单位信息</returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        DynamicObjectCollection GetUnitScaleById(Context ctx, long lUnitId = 0);
        

        /// <summary>
        /// 获取计量单位对应的基本计量单位内码
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="lUnitId">计量单位内码</param>
        /// <returns>基本计量单位内码</returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        long GetBaseUnitIdByUnitId(Context ctx, long lUnitId);

        /// <summary>
        /// 获取计量单位换算数据
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="lCurrentUnitId">任意计量单位内码</param>
        /// <param name="lBaseUnitId">任意计量单位对应的基本计量单位内码</param>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        DynamicObjectCollection GetUnitConvertRate(Context ctx, long lCurrentUnitId, long lBaseUnitId);

        /// <summary>
        /// 根据账簿返回年度及期间
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="acctBookId"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        Tuple<int,int> GetNextYearPeriod(Context ctx, long acctBookId);

        /// <summary>
        /// Returns a bool for a base data type given by its string id. The member has no XML
        /// comment, so the id format is defined only by callers and the implementation.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        bool IsBaseDataShare(Context ctx, string baseDataTypeId);

        /// <summary>
        /// acctgOrgId is optional and defaults to 0. The value is baked into callers at compile
        /// time. Returns a list of CostItemMatchSetForHS.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        List<CostItemMatchSetForHS> GetCostItemMatchSetForHS(Context ctx, long acctgOrgId = 0);

        /// <summary>
        /// This has the same signature and return type as GetCostItemMatchSetForHS, so a caller can
        /// switch between the two by name alone. acctgOrgId defaults to 0 when omitted.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        List<CostItemMatchSetForHS> GetCostItemDetaultMatchSetForHS(Context ctx, long acctgOrgId = 0);

        /// <summary>
        /// This is the CB counterpart of GetCostItemMatchSetForHS: it returns CostItemMatchSetForCB
        /// and has the same optional acctgOrgId, defaulting to 0.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        List<CostItemMatchSetForCB> GetCostItemMatchSetForCB(Context ctx, long acctgOrgId = 0);

        /// <summary>
        /// This single-id overload takes a long. Returns void.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        void ClearCache(Context ctx, string formId, long id);

        /// <summary>
        /// The list overload takes List&lt;object&gt;, not List&lt;long&gt;. C# generic lists are
        /// invariant, so a List&lt;long&gt; does not bind here. Callers must build a
        /// List&lt;object&gt;, for example ids.Cast&lt;object&gt;().ToList(), or loop over the
        /// single-id overload.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        void ClearCache(Context ctx, string formId, List<object> ids);

        /// <summary>
        /// This member has no OperationContract attribute, so WCF does not expose it. strOrgID is
        /// passed as a string, unlike the long org ids used by most members here.
        /// </summary>
        DynamicObjectCollection GetAcctBookUnderDataRight(Context ctx, string formID, string strOrgID);

        /// <summary>
        /// This overload adds bIncludeForbid and bAllDocState, the same pair of flags that
        /// GetAvailableBookMergeScheme takes. It has no OperationContract attribute, so it is not a
        /// WCF operation. The two-flag-free overload above does not state which flag values it
        /// corresponds to.
        /// </summary>
        DynamicObjectCollection GetAcctBookUnderDataRight(Context ctx, string formID, string strOrgID, bool bIncludeForbid, bool bAllDocState);

        /// <summary>
        /// 参数批量载入
        /// </summary>
        /// <param name="parameterObjId">参数标识ID</param>
        /// <param name="userId">用户ID</param>
        /// <param name="sKey">参数标识符</param>
        /// <returns>返回结果a集 形如【key0,kvalue0;key1,value1;...;key_n,value_n】</returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        Dictionary<string, string> Load(Context ctx, List<string> parameterObjId, long userId, string sKey = "");

        /// <summary>
        /// 参数批量保存
        /// 随意括服务1
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="parameterObjList">参数标识ID列表</param>
        /// <param name="userId">用户ID</param>
        /// <param name="sKey">参数标识符</param>
        /// <param name="bFormatXml">是否格式化的 XML</param>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        bool Save(Context ctx, Dictionary<string, string> parameterObjInfoList, long userId, string sKey = "", bool bFormatXml = true);

        /// <summary>
        /// 参数批量删除
        /// 随意括服务2
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="parameterObjList">参数标识ID列表</param>
        /// <param name="userId">用户ID</param>
        /// <param name="sKey">参数标识符</param>
        /// <param name="bFormatXml">是否格式化的 XML</param>
        /// <returns>是否删除成功</returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        bool Delete(Context ctx, List<string> parameterObjList, long userId, string sKey = "", bool bFormatXml = true);

        /// <summary>
        ///在分摊基数校验时获取授权组织
        ///随意括服务3
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="tableName">要查询的表名</param>
        /// <param name="useOrgName">使用组织的字段名</param>
        /// <param name="filterSql">过滤条件</param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        List<long> GetUserOrgForAllocateBase(Context ctx, string tableName, string useOrgName, string filterSql);

        /// <summary>
        /// 获取最新的会计月
        /// 1.0.0新增服务
        /// 服务范围：解决异动流程问题
        /// </summary>
        /// <param name="ctx"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        string GetCurrenctCompteTask(Context ctx);

        /// <summary>
        /// 获取指定组织主账簿的记账本位币
        /// 1.0.0新增接口
        /// 服务范围：解决查询效率问题
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="orgId">组织内码</param>
        /// <returns>币别内码</returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        long GetCurrencyIdForOrgSysMainAcctBook(Context ctx, long orgId);

        /// <summary>
        /// 根据发票表头id列表更新对应的余额
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="IVNumberList"></param>
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        void UpdateExportCount(Context ctx, List<string> IVNumberList);

        /// <summary>
        /// 根据账簿、指定年的最大期间获取日期
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="acctBookID">账簿ID</param>
        /// <param name="year">年</param>
        /// <param name="startDate">开始日期</param>
        /// <param name="endDate">结束日期</param>
        void GetDateByLastYearMaxPeriod(Context ctx, long acctBookID, int year, out DateTime startDate, out DateTime endDate);

        /// <summary>
        /// 获取结算组织的日期
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="settleOrg">结算组织内码</param>
        /// <param name="lStartYear">开始年份</param>
        /// <param name="lEndYear"></param>
        /// <param name="lStartPeriod">开始年份期间</param>
        /// <param name="lEndPeriod"></param>
        /// <param name="StartDate">开始日期</param>
        /// <param name="EndDate">结束日期</param>
        void GetARAPSEDate(Context ctx, string settleOrg, long lStartYear, long lEndYear, long lStartPeriod, long lEndPeriod, ref DateTime? StartDate, ref DateTime? EndDate);

        /// <summary>
        /// 根据结算组织日期获取年期间
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="settleOrg">结算组织内码</param>
        /// <param name="dtDate">日期</param>
        /// <param name="lngYear">年份</param>
        /// <param name="lngPeriod">期间</param>
        void GetARAPSEYearPeriod(Context ctx, string settleOrg, DateTime dtDate, ref long lngYear, ref long lngPeriod);

        /// <summary>
        /// 获取某单据的用款计划明细信息
        /// 该接口给域外使用，请不要修改该接口的参数和返回值，如需重构和修改，请提供新接口
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="sOrderType">订单类型的值</param>
        /// <param name="fBillNo">单据编号</param>
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        DynamicObjectCollection GetPayMethodEntityPlanByOrder(Context ctx, Int32 sOrderType, string fBillNo);

        /// <summary>
        /// 获取某一周, 付款单付款情况
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="payOrgId">付款组织</param>
        /// <param name="startTime">开始时间</param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        DynamicObjectCollection GetBillLeftAmount(Context ctxt, long payOrgId, DateTime startTime);

        /// <summary>
        /// 根据来源单据获取下游预付款单的关联信息
        /// </summary>
        /// <param name="sSourceFormID">来源单据</param>
        /// <returns></returns>
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        DynamicObjectCollection GetPreBillFormInfo(Context ctx, string sSourceFormID);

        /// <summary>
        /// 得到当前用户组织的用户与角色集合
        /// </summary>
        /// <param name="ctx"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        Dictionary<long, List<long>> GetUserOrgRoles(Context ctx);

        /// <summary>
        /// 更新单据扫描状态
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="data">发票信息</param>
        /// <exception cref="KDException">更新错误</exception>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        void UpdateInvoiceScanInfo(Context ctx, IEnumerable<InvoiceInfo> data);

        /// <summary>
        /// 获取发票扫描信息
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <param name="ids">需要获取发票扫描信息的单据</param>
        /// <param name="type">发票类型</param>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        void GetInvoiceScanInfo(Context ctx, IEnumerable<long> ids, InvoiceInfo.InvoiceType type);

        /// <summary>
        /// 发票扫描信息删除
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <param name="ids">删除发票扫描信息的单据</param>
        /// <param name="type">发票类型</param>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        void DeleteInvoiceScanInfo(Context ctx, IEnumerable<long> ids, InvoiceInfo.InvoiceType type);

        /// <summary>
        /// 发票归档
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <param name="ids">需要归档的单据</param>
        /// <param name="type">发票类型</param>
        /// <param name="archiveNo">归档号</param>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        void ArchiveInvoice(Context ctx, IEnumerable<long> ids, InvoiceInfo.InvoiceType type, string archiveNo);

        /// <summary>
        /// 发票撤销归档
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <param name="ids">需要归档的单据</param>
        /// <param name="type">发票类型</param>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        void UnArchiveInvoice(Context ctx, IEnumerable<long> ids, InvoiceInfo.InvoiceType type);

        /// <summary>
        /// 获取新的档案号
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="type">类型</param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        string GetNewArchiveNo(Context ctx, InvoiceInfo.InvoiceType type);

        /// <summary>
        /// 获取默认扫描点
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="orgId">组织ID</param>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        Int64 GeiDefaultScanPointByOrg(Context ctx, Int64 orgId);

        /// <summary>
        /// 初始化redis
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        void CreatePayKey(Context ctx);

        /// <summary>
        /// 检查动态二维码在redis中是否已存在重复,动态二维码动态生成，存储在redis中，有效期2秒
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <param name="code">生成的动态二维码</param>
        /// <param name="X">服务端和最终用户移动端可能产生时间偏差，X：时间偏差X秒内有效 </param>
        /// <param name="outCodeLength">
        /// 偏移码数量
        /// 如果Redis中存在二维码，则已经从Redis中将它删除，避免因时间偏差重复使用
        /// </param>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        bool CheckDynamicCode(Context ctx, string code, int X, int outCodeLength);

        /// <summary>
        /// 插入银行流水记录，返回主键ID
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="jsonObj">流水数据</param>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        int InsertMobileSubmitBankData(Context ctx, JSONObject jsonObj);

        /// <summary>
        /// 查询记录是否存在,返回状态码1为扫描成功，2为手机端提交过数据
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="qrCode">二维码参数</param>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        int SelectMobileSubmitBankState(Context ctx, string qrCode);

        /// <summary>
        /// 更新银行流水记录进度状态
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="qrCode">二维码参数</param>
        /// <param name="state">状态</param>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        void UpdateMobileSubmitBankState(Context ctx, string qrCode, int state);

        /// <summary>
        /// 检查科目设置
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="type">运行模式</param>
        /// <param name="faccountid">现金科目或银行科目ID</param>
        /// <param name="fcurrentid">币种ID</param>
        /// <param name="fbookaccid">核算账簿ID</param>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        DynamicObjectCollection CheckaccoutIdIsSetAccounts(Context ctx, string type, long faccountid, long fcurrentid, long fbookaccid);

        /// <summary>
        /// 检查单据的收支方内部账户
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <param name="entryDetail">收支方账户</param>
        /// <param name="payorgid">当事人 - 付款方</param>
        /// <param name="settleOrgId">当事人 - 收款方</param>
        /// <returns>返回内部收款账号信息</returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        DynamicObject CheckInnerAccount(Context ctx, DynamicObjectCollection entryDetail, Int64 payorgid, Int64 settleOrgId);

        /// <summary>
        /// 用于- 检查当前会计期期间是否已经关账
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="acctSysId"></param>
        /// <param name="acctOrgId"></param>
        /// <param name="acctPolicyId"></param>
        /// <param name="curYear"></param>
        /// <param name="curPeriod"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        bool CheckIsNowCheckOut(Context ctx, long acctSysId, long acctOrgId, long acctPolicyId, Int32 curYear, Int32 curPeriod);

        /// <summary>
        /// 用于 - 从银行账户 获取币别
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <param name="bankAcntId">银行账户ID集合</param>
        /// <returns>银行账户ID - 币别ID集合</returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        Dictionary<long, List<long>> GetCurrencyId(Context ctx, List<long> bankAcntId);

        /// <summary>
        /// 用于 - 返回核销临时表
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="dt">生成的临时数据表</param>
        /// <param name="tablekey">表 KEY</param>
        /// <param name="utype">类型 - BillItemReceiveAmount 通过Convert.ToString()方法转换</param>
        /// <param name="type">核销方式</param>
        /// <returns>返回动态实体集合</returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        DynamicObjectCollection GetWriteOffBatchTableName(Context ctx, System.Data.DataTable databatch, string tablekey, string utype, Int32 type);

        /// <summary>
        /// 根据账簿集合、核算体系判断业务单据是否被凭证引用
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="bizBillFormKey">业务单据KEY</param>
        /// <param name="billPKIDs">业务单据内码</param>
        /// <param name="acctBookList">核算账簿 内码</param>
        /// <returns>1.0新增返回字典集合，字典集合DIC表示是否有凭证，key：represents 业务单据内码, value：表示有已生成凭证，false表示未生成</returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        Dictionary<long, Boolean> CheckBizBillHasVoucher(Context ctx, string bizBillFormKey, IEnumerable<long> billPKIDs, List<long> acctBookList);

        /// <summary>
        /// 获取往来单位的应付余额
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="orgID">核算主体</param>
        /// <param name="contactUnitType">往来单位类型</param>
        /// <param name="contact">往来单位</param>
        /// <param name="currencyID">币别</param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        decimal GetContactUnitAPBalance(Context ctx, long settleOrgId, string contactUnitType, NumberNameId contact, long currencyId);

        /// <summary>
        /// 获取往来单位的应收余额
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="orgID">核算主体</param>
        /// <param name="contactUnitType">往来单位类型</param>
        /// <param name="contact">往来单位</param>
        /// <param name="currencyID">币别</param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        decimal GetContactUnitARBalance(Context ctx, long settleOrgId, string contactUnitType, NumberNameId contact, long currencyId);

        /// <summary>
        /// 根据核算主体获取系统参数
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="acctSystemID">核算体系</param>
        /// <param name="acctOrgID">核算组织</param>
        /// <param name="acctPolicyId">政策ID</param>
        /// <param name="cateGory">类别</param>
        /// <param name="key">系统参数KEY值</param>
        /// <returns>系统参数KEY</returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        string GetSysProfileKeyValue(Context ctx, long acctSystemID, long acctOrgID, long acctPolicyId, string cateGory, string key);

        /// <summary>
        /// 根据核算体系、核算主体、会计政策全部关账情况
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="acctSysId">核算体系ID</param>
        /// <param name="acctOrgIds">核算组织IDs</param>
        /// <param name="acctPolicyIds">会计政策Ids</param>
        /// <returns>true全部关账情况，false就是没有全部账关账</returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        bool CheckOrgAllClosed(Context ctx, long acctSysId, List<long> acctOrgIds, List<long> acctPolicyIds);
        

        /// <summary>
        /// 根据核算项目获取核算项目值来源
        /// </summary>
        /// <param name="ItemId">核算项目id</param>
        /// <returns>
        /// key:核算项目值来源编号
        /// value:核算项目值来源名称
        /// </returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        List<Tuple<string, string>> GetValueSourceByDetailItem(Context ctx, long ItemId);

        /// <summary>
        /// 根据核算项目获取核算项目值来源
        /// 控制级别 显示名称 值来源
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="ItemId">核算项目id</param>
        /// <returns>
        /// key:核算项目值来源编号+"__"+控制级别
        /// value:核算项目值来源名称+"__"+控制级别名称
        /// </returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        List<Tuple<string, string, string>> GetValueSourceByDetailItemEx(Context ctx, long ItemId);

        /// <summary>
        /// 根据核算项目和核算项目明细 得到核算项目值来源
        /// 该方法在AcctBookLogicService中赋值UnitTest中有使用
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="lDetailId">核算项目id</param>
        /// <param name="lItemDetailId">核算项目明细id</param>
        /// <returns>核算项目值来源</returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        List<string> GetFlexNumberByDetailId(Context ctx, long lDetailId, long lItemDetailId);
        /// <summary>
        /// 用于- OID集合返回Dynamic对象
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="strFormId">表单ID</param>
        /// <param name="lPkIds">OID集合</param>
        /// <returns>返回动态实体集合数组</returns>
        DynamicObject[] LoadObjects(Context ctx, string strFormId, long[] lPkIds);
        
        /// <summary>
        /// 获取得出时间内的年度会计期间
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="policyId">会计政策内码</param>
        /// <param name="startDate">开始日期</param>
        /// <param name="endDate">结束日期</param>
        /// <returns>返回年度会计期间集合(key: kd.fin.fa.inittint 表记录的内码PKID, value:年度期间 公式=年份+期间/100)</returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        List<YearPeriod> GetYearPeriodByDates(Context ctx, long policyId, DateTime startDate, DateTime endDate);

        /// <summary>
        /// 根据核算组织获取指定一个物料物料
        /// </summary>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        long GetMaterialByMainOrgAndKey(Context ctx, long mainOrgId, long mId, string key);


        /// <summary>
        /// 设置枚举项无效
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="enumId"></param>
        /// <param name="itemValues"></param>
        /// <param name="isValid"></param>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        void SetEnumItemInvalid(Context ctx, string enumId, List<string> itemValues, bool isValid);

        /// <summary>
        /// 获取该主体所管控的所有合同
        /// </summary>
        /// <param name="ctx">上下文对象</param>
        /// <param name="useOrgId">主体编号</param>
        /// <returns>合同编码集合</returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        List<string> GetContractMasterIdByUserOrg(Context ctx, string useOrgId);
        
        /// <summary>
        /// 获取所有自定义字段
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="strFormId">formID</param>
        /// <param name="strEntity">Key</param>
        /// <param name="strEntityTableName">默认为formID</param>
        /// <returns>全部符合条件的字段</returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        List<Field> GetExtendFields(Context ctx, string strFormId, string strEntity = null, string strEntityTableName = null);

        /// <summary>
        /// 获取存在于付款单关联的收款退款单的付款申请单ID
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="srcBillno">收退关联的收退款单的编号</param>
        /// <param name="srcBillType">收退关联的收退款单的类型 2050-收退款单; CN_RECEIPT-收款单;CN_REFUNDDEBIT-退款单;</param>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        Dictionary<string, List<long>> GetPurperseIDForER(Context ctx, List<string> srcBillno, string srcBillType);
        
        /// <summary>
        /// 获取CN_RECEIPT下审核状态不是已审核的单据id
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="fbilltype">单据id</param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        List<long> GetRecBillIdNotAuti(Context ctx, string fbilltype);

        /// <summary>
        /// 获取组织下的默认现金账户集合
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="orgId"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        Dictionary<long, long> GetDefCashAccount(Context ctx, List<long> orgId);

        /// <summary>
        /// 获取组织下的默认现金账户
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="orgId"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        long GetDefCashAccount(Context ctx, long orgId);

        /// <summary>
        /// 获取组织下的默认银行账户集合
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="orgId">组织ID集合</param>
        /// <param name="fInOrOut">默认账户类型ID</param>
        /// <param name="accountType">收支方类型</param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        Dictionary<long, Dictionary<long, long>> GetDefBankAccount(Context ctx, List<long> orgId, long fInOrOut, List<long> accountType);

        /// <summary>
        /// 获取组织下的默认银行账户
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="orgId"></param>
        /// <param name="fInOrOut">默认账户类型ID</param>
        /// <returns></returns>
        /// <param name="accountType">收支方类型</param>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        long GetDefBankAccount(Context ctx, long orgId, long fInOrOut, long accountType);

        /// <summary>
        /// 组织获取默认相关账户，出入的业务
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="objectKey">单据编码</param>
        /// <param name="pagePKID">单据内码</param>
        /// <param name="entryDic">分录列表</param>
        /// <param name="fInOrOut">默认账户类型ID（3、4）</param>
        /// <param name="setType">设置模式:0.不设置本方银行账户 1.设置本方银行账户 3.设置本方现金账户</param>
        /// <param name="bankAccountKey">银行账户的键名</param>
        /// <param name="cashAccountKey">现金账户的键名</param>
        /// <param name="settleTypeKey">银行账户的结算方式的键名</param>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        void SetDefAccount(Context ctx, BusinessInfo businessInfo, Dictionary<long, List<DynamicObject>> entryDic, long fInOrOut, int setType = 0, string bankAccountKey = "ACCOUNTID", string cashAccountKey = "CASHACCOUNT", string settleTypeKey = "SETTLETYPEID");

        /// <summary>
        /// 执行一条指定的 SQL 语句
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="strSql"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        int Execute(Context ctx, string strSql);

        /// <summary>
        /// 执行查询Sql
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="strSql"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        DynamicObjectCollection ExecuteDynamicObject(Context ctx, string strSql);


        /// <summary>
        /// 标品公共方法，获取方案ID
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="filterSchemeFormId"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        string GetSchemeId(Context ctx, string filterSchemeFormId);

        /// <summary>
        /// 获取单据类型列表
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="formId"></param>
        /// <param name="bizPro">业务属性</param>
        /// <param name="bizType">业务类型</param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        List<EnumItem> GetBillTypeEnumItem(Context ctx, string formId, string bizPro, string bizType);


        /// <summary>
        /// 根据单据标识，返回单据方案标识
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="formId"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        string GetDefaultSchemeId(Context ctx, string formId);

        /// <summary>
        /// 设置流水账的回写信息
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="settleNo">待回写的结算单号码</param>
        /// <param name="excuteStateFilter">待回写的执行状态源值（过滤）</param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        void SetBankCashFlowExcuteInfo(Context ctx, IEnumerable<string> settleNo, string excuteStateFilter);

        /// <summary>
        /// 获取关联收款单的ListSHowparameter
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="kdRetFlagKey"></param>
        /// <param name="listCollection"></param>
        /// <param name="formId"></param>
        /// <param name="pkList"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        ListShowParameter ShowAssociatedReceiptBill(Context ctx, string kdRetFlagKey, DynamicObjectCollection listCollection, string formId, List<long> pkList);

        /// <summary>
        /// 获取内置取值表配置信息
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="acctgId">取值表编码（FAcctgId）</param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        Hs_OutAcctgTable GetOutAcctgTable(Context ctx, long acctgId);

        /// <summary>
        /// 根据组织编号获取组织名称
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <param name="orgId">组织ID</param>
        /// <returns>组织名称</returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        string GetOrgNumberById(Context ctx, long orgId);
        /// <summary>
        /// Takes the ids as IEnumerable&lt;long&gt; and returns a string. This member has no
        /// OperationContract attribute, so WCF does not publish it.
        /// </summary>
        string GetUdtIntTempTable(Context ctx, IEnumerable<long> fids);

        /// <summary>
        /// 判断是否启用指定的成本核算维度
        /// </summary>
        bool EnableCostLibrary(Context ctx, long dimensionId);

        /// <summary>
        /// 获取启用了的会计主体
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="acctSysId">会计体系内码</param>
        /// <param name="category">体系标识（HS/CB/TP）</param>
        /// <returns>匹配出的会计主体名称集合</returns>
        DynamicObjectCollection GetEnabledCostLibraryAcctOrg(Context ctx, long acctSysId, string category = "HS");

        /// <summary>
        /// 查询出成本库的启用年份  --需要根据QA要求过滤条件
        /// </summary>
        List<string> GetEnableCostLibraryYear(Context ctx, long acctSystemId, long acctOrgId, long acctPolicyId, string systemKey = "HS");

        /// <summary>
        /// 查询出成本库启用的会计期间 --需要根据QA要求过滤条件
        /// </summary>
        List<string> GetEnableCostLibraryPeriod(Context ctx, long acctSystemId, long acctOrgId, long acctPolicyId, int year, string systemKey = "HS");
        /// <summary>
        /// The range is given as startYear/startPeriod through endYear/endPeriod, scoped by
        /// accounting system, org and policy. The result is a flat List&lt;int&gt;. This member has
        /// no OperationContract attribute, so it is not exposed as a WCF operation.
        /// </summary>
        List<int> GetAcctgYearPeriodList(Context ctx, long acctSystemID, long acctOrgID, long acctPolicyId, int startYear, int startPeriod, int endYear, int endPeriod);
        /// <summary>
        /// 获取当前的核算项目表
        /// </summary>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        string GetFlexItemTable(Context ctx);

        /// <summary>
        /// 根据formid获取核算项目
        /// </summary>
        /// <param name="fromId"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        DynamicObjectCollection GetFlexNumberByFormId(Context ctx, string fromId);

        /// <summary>
        /// 根据供应商银行账户获取核算项目，用于获取供应商银行账户对应的供应商核算项目，避免先判断外部模块层级是否相等
        /// </summary>
        /// <param name="bankAcctIdList"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        DynamicObjectCollection GetFlexIdByBankAcctId(Context ctx, List<long> bankAcctIdList);

        /// <summary>
        /// 根据企业现金账户获取核算项目，用于获取企业现金账户对应的企业现金核算项目，避免先判断外部模块层级是否相等
        /// </summary>
        /// <param name="cashAcctIdList">现金科目列表ID</param>
        /// <param name="faccoutid"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        DynamicObjectCollection GetFlexIdByCashAcctId(Context ctx, List<long> cashAcctIdList, List<long> faccoutid = null);

        /// <summary>
        /// 获取基础资料控制组织范围的where条件
        /// </summary>
        /// <param name="fidTab"></param>
        /// <param name="strOrgFilter"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        string BaseDataOrgSeprString(Context ctx, long acctSystemID, long acctBookOrg, object strategType, object orgField, string tableAlias = null);

        /// <summary>
        /// 获取核算项目显示名称
        /// </summary>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        Dictionary<string, string> GetFlexPropertyInfo(Context ctx);
        /// <summary>
        /// 获取辅助核算项目明细Id,如果没有则新增
        /// </summary>
        /// <param name="dctFlexItem"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        int GetFlexDetailId(Context ctx, Dictionary<string, string> dctFlexItem);

        /// <summary>
        /// 获取核算项目级次
        /// </summary>
        /// <param name="dctFlexItem"></param>
        /// <param name="strDataSourceTbl"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        int GetFlexLevel(Context ctx, Dictionary<string, string> dctFlexItem, string strDataSourceTbl);

        /// <summary>
        /// 获取指定项目行信息
        /// </summary>
        /// <param name="dctFlexItem"></param>
        /// <param name="strDataSourceTbl"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        Dictionary<string, object> GetFlexAcctCurrentRow(Context ctx, Dictionary<string, string> dctFlexItem, string strDataSourceTbl);

        /// <summary>
        /// 返回辅助核算项目明细值
        /// </summary>
        /// <param name="auxFlexIds"></param>
        /// <param name="auxFlexNames"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        DynamicObjectCollection GetAuxFlexDetailValue(Context ctx, List<long> auxFlexIds, List<string> auxFlexNames);

        /// <summary>
        /// 根据核算项目集合返回核算项目明细属性
        /// </summary>
        /// <param name="lstId"></param>
        /// <returns></returns>
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        DynamicObjectCollection GetFlexItemPropertyById(Context ctx, List<long> lstId);
        /// <summary>
        /// 获取组织指定会计年份与会计期间的开始日期和结束日期
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <param name="accountOrgID">会计主体ID</param>
        /// <param name="year">会计年份</param>
        /// <param name="period">会计期间</param>
        /// <param name="dateBeg">会计期间开始日期</param>
        /// <param name="dateEnd">会计期间结束日期</param>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        void GetPeriodDate(Context ctx, long accountOrgID, int year, int period, out DateTime dateBeg, out DateTime dateEnd);

        /// <summary>
        /// 获取核算体系在指定组织下指定年度的会计期间的日期
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="accountSystemID">会计体系ID</param>
        /// <param name="accountOrgID">会计核算组织ID</param>
        /// <param name="year">指定年份</param>
        /// <param name="period">指定期间</param>
        /// <param name="dateBeg">获取的开始日期</param>
        /// <param name="dateEnd">获取的结束日期</param>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        void GetPeriodDate(Context ctx, long accountSystemID, long accountOrgID, int year, int period, out DateTime dateBeg, out DateTime dateEnd);

        /// <summary>
        /// 获取会计政策在指定年度的期间开始与结束日期
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="acctPolicyId">会计政策ID</param>
        /// <param name="year"></param>
        /// <param name="period"></param>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        JSONObject GetPeriodDate(Context ctx, long acctPolicyId, int year, int period);

        /// <summary>
        /// 返回指定年份期间范围内的起始日期
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="acctPolicyId">会计政策</param>
        /// <param name="year">会计年份</param>
        /// <param name="period">会计期间</param>
        /// <returns>返回起始日期和结束日期</returns>
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        Tuple<DateTime?, DateTime?> GetPeriodDateByAcctPolicy(Context ctx, long acctPolicyId, int year, int period);

        /// <summary>
        /// 获取会计政策约定年度下的下一个期间的开始和结束日期
        /// 1.0议题2161 会计政策判断 第一批下线服务
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <param name="acctPolicyId">会计政策</param>
        /// <param name="year">会计年份</param>
        /// <param name="period">会计期间</param>
        /// <returns>返回会计期间的开始和结束日期</returns>
        /// <exception cref="0030047">（V1增加）当前期间不在与会计政策约定的会计年度范围内</exception>
        /// <exception cref="0030048">（V1增加）与会计政策约定的会计年度范围内已无任何会计期间可用</exception>
        /// <remarks>
        /// 会计年份的值ID专有的取值范围如下：
        /// PD01_SYS, 本会计年度
        /// PD02_SYS, 下个会计年度
        /// 
        /// 会计期间的值ID取值范围如下：
        /// PD01_SYS, 当前期间当期间
        /// PD02_SYS, 所有期间
        /// PD03_SYS，只有普通期间
        /// PD04_SYS, 只有调整期间
        /// PD05_SYS, 未结期间
        /// PD06_SYS, 已结期间
        /// </remarks>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        JSONObject GetPeriodDateNext(Context ctx, long acctPolicyId, int year, int period);

        /// <summary>
        /// 获取组织所在核算体系对应的启用起始年度期间
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="acctSystemID">会计体系ID</param>
        /// <param name="acctOrgID">业务主体ID</param>
        /// <param name="acctBookID">账簿ID</param>
        /// <param name="strSystemKey">会计系统业务编码</param>
        /// <returns></returns>
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        JSONObject GetSystemStartYearPeriod(Context ctx, long acctSystemID, long acctOrgID, string strSystemKey = "HS");

        /// <summary>
        /// 根据会计政策获取启用起始年度期间
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <param name="acctSystemID">会计体系</param>
        /// <param name="acctOrgID">会计主体id</param>
        /// <param name="acctPolicyId">会计政策id</param>
        /// <param name="strSystemKey">系统标识</param>
        /// <returns>开始期间</returns>
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        JSONObject GetSystemStartYearPeriod(Context ctx, long acctSystemID, long acctOrgID, long acctPolicyId, string strSystemKey = "HS");

        /// <summary>
        /// 递归获取某个会计体系的某个财务主体下的当前年度和期间
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="accountSystemID">会计体系ID</param>
        /// <param name="accountOrgID">会计主体ID</param>
        /// <param name="acctPolicyId">会计政策ID</param>
        /// <param name="strSystemKey">系统key</param>
        /// <returns></returns>
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        JSONObject GetSystemCurYearPeriod(Context ctx, long acctSystemID, long acctOrgID, long acctPolicyId, string strSystemKey = "HS");

        /// <summary>
        /// 获取会计政策的当前期间的日期
        /// 1.0议题2161 会计政策判断 
        /// 服务范围：客户端使用，服务端不可使用
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="acctSystemID">会计体系</param>
        /// <param name="finOrgID">会计组织</param>
        /// <param name="strSystemKey">系统Key</param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        DateTime GetDateByPeriod(Context ctx, long acctSystemID, long finOrgID, string strSystemKey = "HS");


        /// <summary>
        /// 根据会计政策、年度、期间获取启用日期
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <param name="acctPolicyId">会计政策内码</param>
        /// <param name="year">会计年份</param>
        /// <param name="period">会计期间</param>
        /// <returns></returns>
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        DateTime GetDateByPeriod(Context ctx, long acctPolicyId, int year, int period);

        /// <summary>
        /// 取得某个会计政策内指定的年度区间内的会计期间数量
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <param name="policyID">会计政策内码</param>
        /// <param name="beginDate">指定开始日期</param>
        /// <param name="endDate">指定的开始日期</param>
        /// <returns>返回指定会计政策内的、指定日期区间内的会计期间数量</returns>
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        int GetPeriodCountOfPolicyByDate(Context ctx, long policyID, DateTime beginDate, DateTime endDate);

        /// <summary>
        /// 返回指定会计政策和指定日期点的会计年度和期间信息
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <param name="policyID">会计政策内码</param>
        /// <param name="date">指定日期点</param>
        /// <returns></returns>
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        JSONObject GetYearPeriodInfoByPolicy(Context ctx, long policyID, DateTime? date);

        /// <summary>
        /// 获取某一天，包含的自然周
        /// </summary>
        /// <param name="time"></param>
        /// <returns></returns>
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        Tuple<DateTime, DateTime> GetWeekBound(DateTime time);

        /// <summary>
        /// 获取某一天的所有自然月
        /// </summary>
        /// <param name="time"></param>
        /// <returns></returns>
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        Tuple<DateTime, DateTime> GetMonthBound(DateTime time);


        /// <summary>
        /// 根据当前日期获取指定会计政策的会计年度的开始日期
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <param name="acctPolicyId">会计政策</param>
        /// <param name="date">指定日期点</param>
        /// <returns>返回会计年度开始日期</returns>
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        DateTime GetStartDateInAcctYear(Context ctx, long acctPolicyId, DateTime date);

        /// <summary>
        /// 根据时间获取财务季度
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="acctPolicyId"></param>
        /// <param name="date"></param>
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        int GetQuarterByDate(Context ctx, long acctPolicyId, DateTime date);
        #region GetValueAddedExpenseID
        /// <summary>
        /// 获取物料加工费ID
        /// </summary>
        /// <returns>默认物料加工费费用项目</returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        long GetDefaultMaterialExpenseID(Context ctx);

        /// <summary>
        /// 获取工序加工费
        /// </summary>
        /// <returns>默认工序加工费费用项目</returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        long GetDefaultProcessExpenseID(Context ctx);

        /// <summary>
        /// 获取加工费的NumberName信息
        /// </summary>
        /// <returns>费用项目ID-费用项目NumberName</returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        Dictionary<long, NumberName> GetExpenseNumberNameDict(Context ctx);
        #endregion

        /// <summary>
        /// 获取汇率
        /// 该接口逐步迁移到域外
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        decimal GetExchangeRate(Context ctx,
                                long iCurrencyFromID,
                                long iCurrencyToID,
                                long iRateTypeID,
                                DateTime RateDate);

        /// <summary>
        /// 获取汇率
        /// 该接口迁移到CurrencyServiceForBusiness
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        [Obsolete("todo 已挪到BD.FIN.IFINServiceForCommon下")]
        decimal GetExchangeBusRate(Context ctx,
                                   long iCurrencyFromID,
                                   long iCurrencyToID,
                                   long iRateTypeID,
                                   DateTime RateDate);


        /// <summary>
        /// 获取批次ID
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        string GetExchangeBatch(Context ctx, long bookId, DateTime dtRate);

        /// <param name="ctx"></param>
        /// <param name="cyRate">DynamicObjectCollection 类型: kd.fin.fa.calrate</param>
        /// <returns></returns>
        string GetExchangeBatch(Context ctx, DynamicObjectCollection cyRate);

        /// <summary>
        /// 判断组织集合中是否启用之
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        bool IsExistOrgHadBeenStartedDate(Context ctx, string strCategory, long accbookId, string strStartDateKey);

        /// <summary>
        /// 获取账套参数
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        DynamicObjectCollection GetSystemProfile(Context ctx, Int64 accountBookID, string category);

        /// <summary>
        /// 获取指定系统表单在指定的账簿、组织下的启用参数
        /// </summary>
        /// <typeparam name="T">返回类型</typeparam>
        /// <param name="ctx">上下文对象</param>
        /// <param name="acctBookId">账簿ID</param>
        /// <param name="parameterObjId">参数标识ID</param>
        /// <param name="parameterName">参数名称</param>
        /// <param name="defValue">默认值</param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        T GetParamter<T>(Context ctx, long acctBookId, string parameterObjId, string parameterName, T defValue = default);

        /// <summary>
        /// 获取指定账簿的二次分配类型
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        SecondaryAlloType GetSecondaryAlloTypeSysPara(Context ctx, long acctOrgId);
        
        /// <summary>
        /// 获取指定组织启账日期
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="orgList">组织内码列表</param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        DynamicObjectCollection GetSystermStartDateByOrgList(Context ctx, List<Int64> orgList);

        /// <summary>
        /// 获取多个参数
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="orgId">组织ID</param>
        /// <param name="paraKey">参数ID</param>
        /// <param name="systemKeyPara">各子系统Key</param>
        /// <param name="acctPolicyId">会计政策Id</param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        object GetSystemParaData(Context ctx, long orgId, string paraKey, string systemKeyPara, long acctPolicyId);
        
        /// <summary>
        /// 获取用户发生过分录的分表名称
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <returns>人员发生过分录的分表名称</returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        bool EnableSplitTable(Context ctx);

        /// <summary>
        /// 获取报表过滤条件中物料编码的初始查询类型
        /// </summary>
        /// <param name="ctx"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        string GetReportFilterMatieralMode(Context ctx);


        /// <summary>
        /// 获取核算类型业务组织的启用信息
        /// 因为有核算主体和成本主体两个核算类型的组织，并且都可以有自己的启用日期配置
        /// 所以需要传核算类型进行区分
        /// </summary>
        /// <param name="sCategory">核算类型</param>
        /// <returns>会计主体内码，启用日期</returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        DynamicObjectCollection GetOrgInfo(Context ctx, string sCategory);

        /// <summary>
        /// 获取核算类型组织的启用日期
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <param name="sCategory">核算类型，HS-核算主体，CB-成本主体</param>
        /// <param name="lstOrgID">组织内码集合</param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        DynamicObjectCollection GetOrgInfo(Context ctx, string sCategory, List<long> lstOrgID);

        /// <summary>
        /// 设置指定组织的启用日期信息
        /// </summary>
        /// <param name="orgInfoList">组织信息列表，形如：orgInfoArray[i, 0]=orgId, orgInfoArray[i, 1]=startDate，i<org.length  see.InitBalDataService.BatchStartDate </param>
        /// <param name="sCategory">核算类型，HS-核算主体，CB-成本主体</param>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        IOperationResult StartDate(Context ctx, Dictionary<long, DateTime> orgInfoList, string sCategory, string sysStartDateKey);

        /// <summary>
        /// 反启用指定组织的启动日期
        /// </summary>
        /// <param name="orgList">组织内码列表(OrgID,StartDate)</param>
        /// <param name="sCategory">核算类型，HS-核算主体，CB-成本主体</param>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        IOperationResult UnStartDate(Context ctx, List<long> orgList, string sCategory, string sysStartDateKey);

        /// <summary>
        /// 取对应组织的启用名称
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="orgID"></param>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        string GetOrgStartDate(Context ctx, long orgID);


        /// <summary>
        /// 根据银行账户匹配往来单位
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="ContactUnitRule">0表示对方客户供应商，1表示对方员工个人</param>
        /// <param name="ContactUnitType"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        DynamicObject GetContactUnitByBankAcct(Context ctx, int ContactUnitRule, string ContactUnitType, long settleOrgId, DetailTradeResult detail);

        /// <summary>
        /// 批量根据银行账户匹配往来单位
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        Dictionary<string, DynamicObject> GetContactUnitByBankAcctList(Context ctx, int ContactUnitRule, string ContactUnitType, long settleOrgId, List<DetailTradeResult> detail);
    }
}
