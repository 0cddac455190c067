/*
 * Declares the matching and write-off service as a WCF contract, and every operation in it
 * declares ServiceFault. Its members cover running and undoing matches, polling compute tasks by a
 * string id, and storing match field, type and bill-selection configuration. They also cover
 * reading the bills that take part, special, manual, user-test and write-off matching, network
 * control checks per settlement organization, timed match scheduling and quick write-off. The
 * types line up so that GetBillData results can be listed for SpecialMatch and WriteOffMatch.
 * IsAutoMatch yields the QuickParam that GetQuickBillData takes, and that call's result has the
 * same value shape that QuickMatchForBill and QuickMatch accept.
 */
using System.Collections.Generic;
using System.Data;
using System.ServiceModel;
using Kingdee.BOS;
using Kingdee.BOS.Computing;
using Kingdee.BOS.Core.CommonFilter;
using Kingdee.BOS.Core.DynamicForm;
using Kingdee.BOS.Orm.DataEntity;
using Kingdee.BOS.Rpc;
using Kingdee.K3.FIN.Core.Match;
using Kingdee.K3.FIN.Core.Match.Object;
using Kingdee.BOS.Core.Metadata.FormElement;
using Kingdee.K3.FIN.Core.Parameters;
using Kingdee.K3.FIN.Core.Object;

namespace Kingdee.K3.FIN.Contracts
{
    /// <summary>
    /// MatchParameters is the shared input for many operations: Match and UnMatch, record writing
    /// and deleting, bill configuration reads, GetBillData, and the special, manual, user and
    /// write-off matches. LoadData takes MatchCalParameters instead, and the quick write-off reads
    /// take a QuickParam or a match type and user id.
    /// </summary>
    [ServiceContract, RpcServiceErrorAttribute]
    public interface IMatchService
    {

        #region 参数配置服务

        /// <summary>
        /// 匹配计算
        /// </summary>
        [OperationContract, FaultContract(typeof(ServiceFault))]
        string Match(Context ctx, MatchParameters para);

        /// <summary>
        /// 取消匹配任务
        /// </summary>
        [OperationContract, FaultContract(typeof(ServiceFault))]
        IOperationResult UnMatch(Context ctx, MatchParameters para);


        #region 任务获取
        /// <summary>
        /// 获取任务
        /// </summary>
        [OperationContract, FaultContract(typeof(ServiceFault))]
        SimpleComputeTask GetTask(Context ctx, string taskId);

        /// <summary>
        /// 用户表缓存
        /// 获取任务
        /// </summary>
        /// <param name="useBackApp">当tempdb用户表缓存时,是否需要用多线程</param>
        [OperationContract, FaultContract(typeof(ServiceFault))]
        SimpleComputeTask GetTask(Context ctx, string taskId, bool useBackApp);

        /// <summary>
        /// 获取任务
        /// 精简（无缓存数据日志）版
        /// 如果需要获取缓存数据日志,使用GetTask方法
        /// </summary>
        [OperationContract, FaultContract(typeof(ServiceFault))]
        SimplifySimpleComputeTask GetSimplifyTask(Context ctx, string taskId);
        #endregion

        #region 匹配字段配置数据获取服务
        /// <summary>
        /// 获取匹配字段
        /// </summary>
        [OperationContract, FaultContract(typeof(ServiceFault))]
        MatchFieldConfig[] GetMatchFieldConfigs(Context ctx, string fiter);
        /// <summary>
        /// 获取匹配类型
        /// </summary>
        [OperationContract, FaultContract(typeof(ServiceFault))]
        MatchTypeConfig[] GetMatchTypeConfigs(Context ctx, string fiter);

        /// <summary>
        /// Stores a string-keyed dictionary of T under the given key, where the caller chooses T;
        /// GetObjectXml takes the same kind of key and returns MatchObjecTask&lt;T&gt; items.
        /// </summary>
        [OperationContract, FaultContract(typeof(ServiceFault))]
        void SaveObjectXml<T>(Context ctx, string key, Dictionary<string, T> values);
        /// <summary>
        /// Takes items already wrapped as MatchObjecTask&lt;T&gt;, the form GetObjectXml returns,
        /// instead of a key and a dictionary.
        /// </summary>
        [OperationContract, FaultContract(typeof(ServiceFault))]
        void UpdateObjectXml<T>(Context ctx, MatchObjecTask<T>[] values);
        /// <summary>
        /// Its return element type matches UpdateObjectXml's input, so items read here can be
        /// changed and passed back; GetMatchBillConfig and SaveMatchBillConfig use the same wrapper
        /// with T fixed to List&lt;MatchBillSelect&gt;.
        /// </summary>
        [OperationContract, FaultContract(typeof(ServiceFault))]
        MatchObjecTask<T>[] GetObjectXml<T>(Context ctx, string key);
        #endregion
        #endregion


        #region 获取单据匹配记录 （move from 匹配计算）

        /// <summary>
        /// 记录匹配记录
        /// </summary>
        [OperationContract, FaultContract(typeof(ServiceFault))]
        IOperationResult WriteMatchRecord(Context ctx, MatchParameters para);

        /// <summary>
        /// 删除匹配记录
        /// </summary>
        [OperationContract, FaultContract(typeof(ServiceFault))]
        IOperationResult DeleteMatchRecord(Context ctx, MatchParameters para);
        #endregion


        #region 单据匹配服务配置数据处理
        /// <summary>
        /// 获取单据匹配配置
        /// </summary>
        [OperationContract, FaultContract(typeof(ServiceFault))]
        MatchObjecTask<List<MatchBillSelect>> GetMatchBillConfig(Context ctx, MatchParameters para);

        /// <summary>
        /// 获取冲销单据匹配配置
        /// </summary>
        [OperationContract, FaultContract(typeof(ServiceFault))]
        MatchObjecTask<List<MatchBillSelect>> GetDebtLossMatchBillConfig(Context ctx, MatchParameters para);

        /// <summary>
        /// 保存单据匹配配置
        /// </summary>
        [OperationContract, FaultContract(typeof(ServiceFault))]
        void SaveMatchBillConfig(Context ctx, MatchObjecTask<List<MatchBillSelect>>[] values);
        #endregion

        #region 参与匹配单据读取

        /// <summary>
        /// 根据匹配参数获取匹配数据具体实现层
        /// </summary>
        [OperationContract, FaultContract(typeof(ServiceFault))]
        Dictionary<long, MatchBillData> GetBillData(Context ctx, MatchParameters para, FilterParameter custerFilter, out Dictionary<int, string> outCacheTable, Dictionary<int, string> tempTable);
        #endregion

        #region 特殊匹配计算
        /// <summary>
        /// 特殊匹配计算
        /// </summary>
        [OperationContract, FaultContract(typeof(ServiceFault))]
        IOperationResult SpecialMatch(Context ctx, MatchParameters para, List<Dictionary<long, MatchBillData>> schemeMatchDatas, Dictionary<int, string> tempTable);


        /// <summary>
        /// 手工匹配计算
        /// </summary>
        [OperationContract, FaultContract(typeof(ServiceFault))]
        IOperationResult QuickMatch(Context ctx, MatchParameters para, List<Dictionary<string, DynamicObjectCollection>> schemeMatchDatas);

        #endregion

        #region 用户匹配测试

        /// <summary>
        /// 特殊用户匹配
        /// </summary>
        [OperationContract, FaultContract(typeof(ServiceFault))]
        IOperationResult SpecialMatchForUser(Context ctx, MatchParameters para, List<SpecialMatchDateForUser> MatchDatas);

        #endregion



        #region 特殊匹配核销用的



        /// <summary>
        /// 核销匹配
        /// </summary>
        [OperationContract, FaultContract(typeof(ServiceFault))]
        IOperationResult WriteOffMatch(Context ctx, MatchParameters para, List<Dictionary<long, MatchBillData>> schemeMatchDatas);

        #endregion


        /// <summary>
        /// 获取匹配时返回的匹配信息
        /// </summary>
        [OperationContract, FaultContract(typeof(ServiceFault))]
        string GetReturnInfo(Context ctx, List<MatchParameters> paras, IOperationResult results, List<long> ids);

        /// <summary>
        /// 根据参数计算，加载数据
        /// </summary>
        /// <param name="para">计算参数</param>
        /// <param name="formKey">自定义动态窗体key</param>
        /// <param name="fieldKeys">自定义列表字段列表</param>
        /// <param name="filterPara">单据过滤对象</param>
        /// <returns>缓存表名+动态结果集</returns> 
        [OperationContract, FaultContract(typeof(ServiceFault))]
        List<DynamicObjectCollection> LoadData(Context ctx, MatchCalParameters para, string formKey, string fieldKeys, FilterParameter filterPara);

        /// <summary>
        /// 网络控制
        /// </summary>
        /// <param name="ctx">上下文环境</param>
        /// <param name="settOrgs">结算组织</param>
        /// <param name="matchType">匹配类型</param>
        [OperationContract, FaultContract(typeof(ServiceFault))]
        Dictionary<long, bool> NetworkControl(Context ctx, List<long> settOrgs, string matchType);

        /// <summary>
        /// 匹配网络控制
        /// </summary>
        /// <param name="ctx">上下文环境</param>
        /// <param name="settOrgs">结算组织</param>
        /// <param name="matchType">匹配类型</param>
        [OperationContract, FaultContract(typeof(ServiceFault))]
        Dictionary<long, bool> MatchNetworkControl(Context ctx, List<long> settOrgs, string matchType);

        /// <summary>
        /// This is the multi-type form of MatchNetworkControl: it takes an array of match types
        /// instead of one string, but still returns one bool per long key, the type of the settOrgs
        /// entries.
        /// </summary>
        [OperationContract, FaultContract(typeof(ServiceFault))]
        Dictionary<long, bool> SpecialNetworkControl(Context ctx, List<long> settOrgs, string[] matchTypes);

        /// <summary>
        /// It has the same parameter and result shapes as SpecialNetworkControl, taking a list of
        /// settlement organizations and an array of match types.
        /// </summary>
        [OperationContract, FaultContract(typeof(ServiceFault))]
        Dictionary<long, bool> WriteOffNetworkControl(Context ctx, List<long> settOrgs, string[] matchTypes);

        /// <summary>
        /// 获取匹配记录界面的按钮权限
        /// </summary>
        [OperationContract, FaultContract(typeof(ServiceFault))]
        FormOperation GetMatchFormOperation(Context ctx, string fromId);
        /// <summary>
        /// 操作依据
        /// </summary>
        /// <param name="oper">0：已匹配 1：反匹配 2：匹配 3：删除</param>
        [OperationContract, FaultContract(typeof(ServiceFault))]
        void OperatedRecordNetworkControl(Context ctx, string sql, DataTable dt, int oper);

        /// <summary>
        /// 定时匹配入定时任务表
        /// </summary>
        [OperationContract, FaultContract(typeof(ServiceFault))]
        void InsertTimingMatch(Context ctx, List<TimingMatch> timingMatchs);

        /// <summary>
        /// 定时匹配方案
        /// </summary>
        /// <param name="matchTaskId">自动匹配ID</param>
        /// <param name="matchSchemeId">方案ID</param>
        /// <param name="priority">优先级</param>
        [OperationContract, FaultContract(typeof(ServiceFault))]
        void InsertTimingMatchScheme(Context ctx, long pkId, string matchTaskId, long matchSchemeId, long priority);

        /// <summary>
        /// Takes a list of task id strings, the same id type that GetTask and GetSimplifyTask
        /// accept, and returns a list of CheckResult.
        /// </summary>
        [OperationContract, FaultContract(typeof(ServiceFault))]
        List<CheckResult> GetMatchCheckResults(Context ctx, List<string> taskIds);

        /// <summary>
        /// Unlike most members here, it takes its ids as one string rather than a list, together
        /// with a table name.
        /// </summary>
        [OperationContract, FaultContract(typeof(ServiceFault))]
        DynamicObjectCollection GetMatchData(Context ctx, string ids, string tablename);

        /// <summary>
        /// 取核销控制内容
        /// </summary>
        /// <param name="systemKey">SystemKey</param>
        [OperationContract, FaultContract(typeof(ServiceFault))]
        DynamicObjectCollection GetSystemprofile(Context ctx, string systemKey);

        /// <summary>
        /// 快速核销全部List查询
        /// </summary>
        [OperationContract, FaultContract(typeof(ServiceFault))]
        DynamicObjectCollection GetQuickParamList(Context ctx, string matchtype, string curUserId);

        /// <summary>
        /// 快速核销全部单据体查询
        /// </summary>
        [OperationContract, FaultContract(typeof(ServiceFault))]
        DynamicObjectCollection GetQuickParamListEntry(Context ctx, string matchtype, string curUserId);

        /// <summary>
        /// 快速核销读取所有单据数据
        /// </summary>
        [OperationContract, FaultContract(typeof(ServiceFault))]
        Dictionary<string, DynamicObjectCollection> GetQuickBillData(Context ctx, QuickParam qparam, FilterParameter filterPara);


        /// <summary>
        /// 检查是否要执行自动核销
        /// </summary>
        [OperationContract, FaultContract(typeof(ServiceFault))]
        bool IsAutoMatch(Context ctx, out QuickParam qparam, string matchType, string curUserId);


        /// <summary>
        /// 快速核销
        /// </summary>
        [OperationContract, FaultContract(typeof(ServiceFault))]
        IOperationResult QuickMatchForBill(Context ctx, MatchParameters para, List<Dictionary<string, DynamicObjectCollection>> datas);
    }
}
