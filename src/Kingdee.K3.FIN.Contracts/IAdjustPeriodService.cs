using Kingdee.BOS;
using Kingdee.BOS.Orm.DataEntity;
using Kingdee.K3.FIN.Core.Parameters;
using System;
using System.Collections.Generic;
using Kingdee.BOS.Rpc;
using System.ServiceModel;

namespace Kingdee.K3.FIN.Contracts
{
    /// <summary>
    /// 调整期间服务接口
    /// </summary>
    [RpcServiceError]
    [ServiceContract]
    public interface IAdjustPeriodService
    {
        /// <summary>
        /// 填充金额期初表
        /// </summary>
        /// <param name="ctx">服务上下文信息</param>
        /// <param name="strBalanceTplName">初始化表名</param>
        /// <param name="intAcctTableId">表Id</param>
        ///<param name="intBookMaxPeriod">期间数</param>        
        /// <param name="postParam">凭证过账参数</param>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        void FillAmtAdjustBalanceData(Context ctx, string strBalanceTplName, int intAcctTableId, int intBookMaxPeriod, VoucherPostParameters postParam);

        /// <summary>
        /// 填充数量期初表
        /// </summary>
        /// <param name="ctx">服务上下文信息</param>
        /// <param name="strBalanceTplName">初始化表名</param>
        /// <param name="intAcctTableId">表Id</param>
        /// <param name="intBookMaxPeriod">期间数</param>
        ///<param name="postParam">凭证过账参数</param>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        void FillQtyAdjustBalanceData(Context ctx, string strBalanceTplName, int intAcctTableId, int intBookMaxPeriod, VoucherPostParameters postParam);

        /// <summary>
        /// 填充损益类调整期间余额表
        /// </summary>
        /// <param name="ctx">服务上下文信息</param>
        /// <param name="strBalanceTplName">调整余额表名</param>
        /// <param name="intAcctTableId">核算表Id</param>
        /// <param name="intBookMaxPeriod">当前核算账簿下的最大会计期间数，例如12期</param>
        /// <param name="postParam">凭证过账参数</param>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        void FillProfitAdjustBalanceData(Context ctx, string strBalanceTplName, int intAcctTableId, int intBookMaxPeriod, VoucherPostParameters postParam);

        /// <summary>
        /// 获取打开调整期间的最大会计期间
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <param name="lBookId">账簿</param>
        /// <param name="bIsContainAdjustPeriod">是否包含调整期间</param>
        /// <param name="iYear">会计年度</param>
        /// <param name="bIsIncludeClosePeriod">是否包含已经结账的期间，默认包含</param>
        /// <returns>会计期间</returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        int GetBookMaxPeriod(Context ctx, long lBookId, bool bIsContainAdjustPeriod, int iYear, bool bIsIncludeClosePeriod = true);

        /// <summary>
        /// 获取打开调整期间的最大会计期间字符串类型
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <param name="lBookId">账簿</param>
        /// <param name="bIsContainAdjustPeriod">是否包含调整期间</param>
        /// <param name="iYear">会计年度</param>
        /// <param name="bIsCtrPeriod">是否包含期间的开关</param>
        /// <returns>会计期间列表</returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        List<string> GetBookPeriodList(Context ctx, long lBookId, bool bIsContainAdjustPeriod, int iYear, bool bIsCtrPeriod = true);

        /// <summary>
        /// 获取日历最大期间数
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <param name="lBookId">账簿</param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        int GetBookMaxPeriodFromCalendar(Context ctx, long lBookId);

        /// <summary>
        ///获取当前账簿的年份列表
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <param name="lBookId">账簿ID</param>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        List<string> GetBookYearListFromCalendar(Context ctx, long lBookId);

        /// <summary>
        /// 根据账簿获取当前账簿的会计开始期间
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <param name="lBookId">账簿</param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        string GetBookStartPeriod(Context ctx, long lBookId);

        /// <summary>
        /// 根据账簿获取当前账簿的当前年份
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <param name="lBookId">账簿</param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        int GetBookCurrentYear(Context ctx, long lBookId);

        /// <summary>
        /// 是否全新账套:未初始化过金额式期初余额表
        /// </summary>
        /// <param name="ctx">服务上下文信息</param>
        /// <param name="lBookId">账簿Id</param>
        /// <returns>未初始化为true,否则false</returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        bool IsNotExistAdjustBalanceData(Context ctx, long lBookId);

        /// <summary>
        /// 指定账簿和年度以及期间，是否已经存在期初数据了
        /// </summary>
        /// <param name="ctx">服务上下文信息</param>
        /// <param name="lBookId">账簿Id</param>
        /// <param name="iYear">指定账簿的年度</param>
        /// <param name="iPeriod">指定账簿的期间</param>
        /// <returns>已存在期初数据</returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        bool IsExistAdjustBalanceData(Context ctx, long lBookId, int iYear, int iPeriod);

        /// <summary>
        /// 指定账簿，打开的调整期间是否已经存在
        /// </summary>
        /// <param name="ctx">服务上下文信息</param>
        /// <param name="lBookId">账簿Id</param>
        /// <returns>已存在调整期间</returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        bool IsExistAdjustPeriod(Context ctx, long lBookId);

        /// <summary>
        /// [指定账簿集合]，打开的调整期间是否已经存在
        /// </summary>
        /// <param name="ctx">服务上下文信息</param>
        /// <param name="lstBookId">账簿Id的列表</param>
        /// <returns>已存在调整期间</returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        bool IsExistAdjustPeriod(Context ctx, List<long> lstBookId);

        /// <summary>
        /// [指定账簿、指定年度和期间]，是否为调整期间
        /// </summary>
        /// <param name="ctx">服务上下文信息</param>
        /// <param name="lBookId">账簿Id</param>
        /// <param name="iYear">年度</param>
        /// <param name="iPeriod">期间</param>
        /// <returns>是调整期间</returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        bool IsAdjustPeriod(Context ctx, long lBookId, int iYear, int iPeriod);

        /// <summary>
        /// 获取指定账簿在年度区间内，打开的调整期间列表
        /// </summary>
        /// <param name="ctx">服务上下文信息</param>
        /// <param name="lBookId">账簿Id</param>
        /// <param name="iBeginYear">年度</param>
        /// <param name="iBeginPeriod">期间</param>
        /// <returns>已存在调整期间的集合</returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        List<string> GetBookAdjustPeriodList(Context ctx, long lBookId, int iBeginYear, int iBeginPeriod, int iEndYear, int iEndPeriod, bool isIncloudCloud = true);
        
        /// <summary>
        /// 获取指定账簿下已开启的调整期间列表
        /// </summary>
        /// <param name="ctx">上下文信息</param>
        /// <param name="lBookId">账簿Id</param>
        /// <param name="iStatus">状态，默认为1</param>
        /// <returns>年度,期间,展示名</returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        List<Tuple<int, int, string>> GetOpenAdjustPeriodByBook(Context ctx, long lBookId, int iStatus = 1);

        /// <summary>
        /// 获取一个账簿集合下已开启的调整期间列表
        /// </summary>
        /// <param name="ctx">上下文信息</param>
        /// <param name="lstBookId">账簿Id的列表</param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        DynamicObjectCollection GetOpenAdjustPeriodByBook(Context ctx, List<long> lstBookId);

        /// <summary>
        /// 获取指定账套年度的会计期间区段的最大日期
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <param name="year">年度</param>
        /// <param name="accountBook">会计账簿Id</param>
        /// <param name="accountCalendar">会计日历Id</param>
        /// <returns>结账日期</returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        DateTime GetLastDateOfAcct(Context ctx, long year, long accountBook = 0, long accountCalendar = 0);

        /// <summary>
        /// 获取[多个]账簿最大会计期间中包含调整期间的最大期间是多少
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <param name="lstBookId">账簿ID集合</param>
        /// <param name="bIsContainAdjustPeriod">是否包含调整期间</param>
        /// <param name="iYear">会计年度</param>
        /// <param name="bIsIncludeClosePeriod">是否包含已经结账的期间，默认包含</param>
        /// <returns>会计期间</returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        int GetMutBookMaxPeriod(Context ctx, List<long> lstBookId, bool bIsContainAdjustPeriod, int iYear, bool bIsIncludeClosePeriod = true);

        /// <summary>
        /// 获取[多个]账套下当前年度的会计期间区间集合
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="lstBookId">账簿ID集合</param>
        /// <param name="bIsContainAdjustPeriod">是否包含调整期间</param>
        /// <param name="iYear">会计年度</param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        List<string> GetMutBookPeriodList(Context ctx, List<long> lstBookId, bool bIsContainAdjustPeriod, int iYear);

        /// <summary>
        /// 获取日历多个账簿的日历表最大期间数
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <param name="lstBookId">账簿ID集合</param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        int GetMutBookMaxPeriodFromCalendar(Context ctx, List<long> lstBookId);
        
        /// <summary>
        /// 获取所有账簿的账期最小起始期间
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="lstBookId"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        int GetMutBookMinStartPeriod(Context ctx, List<long> lstBookId);

        /// <summary>
        /// [后台开关]获取包含调整期间的账簿（key:账簿内码；Value：调整期间内码）
        /// </summary>
        /// <param name="ctx"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        Dictionary<long, long> GetAdjustPeriodBookId(Context ctx);

        /// <summary>
        /// [后台开关]获取包含调整期间的账簿（账簿内码）
        /// </summary>
        /// <param name="ctx"></param>
        /// <returns></returns>
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        List<long> GetAdjustPeriodBook(Context ctx);
    }
}
