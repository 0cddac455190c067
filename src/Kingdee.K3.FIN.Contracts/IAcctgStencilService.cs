using System.Collections.Generic;
using System.ServiceModel;
using Kingdee.BOS;
using Kingdee.BOS.Orm;
using Kingdee.BOS.Orm.DataEntity;
using Kingdee.BOS.Rpc;
using Kingdee.K3.Core.MFG.Common;
using Kingdee.K3.FIN.Core;
using Kingdee.K3.FIN.Core.Object.Acctg;

namespace Kingdee.K3.FIN.Contracts
{
  //
  // Summary:
  //     出库成本下单计算引擎服务接口
  [ServiceContract]
  [RpcServiceError]
  public interface IAcctgStencilService
  {
    // Summary:
    //     校验是否满足出库成本下单计算引擎的核算参数要求
    //
    // Parameters:
    //   ctx:
    //     上下文
    //
    //   acctgParameters:
    //     核算所需的参数集
    //     包括以下参数
    //     1. 核算参数（必传）
    //     2. 期间（必传）
    //     3. 单据类型(对于业务系统来源的ISSUE、MOCK必传)
    //     4. 漏单补核参数(可选)
    [OperationContract]
    [FaultContract(typeof(ServiceFault))]
    void OutAcctgCheck(Context ctx, OutStockAcctgParameters acctgParameters);

    // Summary:
    //     核算生成出库成本
    //
    // Parameters:
    //   ctx:
    //     上下文
    //
    //   acctgParameters:
    //     核算所需的参数集
    //     包括以下参数
    //
    // Returns:
    //     acctgId
    //
    // Remarks:
    //     2. 期间（必传）
    //     3. 单据类型(IsSourceFromHr（默认为false），对于业务系统来源的ISSUE、MOCK必传)
    //     4. 上次核算表ID(有，则传)
    //     业务系统假定生成了一个表lastid在特定的期间、核算政策已产生，现对相同参数，重新核算，则将lastId传入即可
    [OperationContract]
    [FaultContract(typeof(ServiceFault))]
    string OutStockAcctg(Context ctx, OutStockAcctgParameters acctgParameters);

    // Summary:
    //     批量提交
    //
    // Parameters:
    //   ctx:
    //     上下文
    //
    //   acctgParameters:
    //     核算所需的参数集
    //     包括以下参数
    //
    // Returns:
    //     任务个数（用于上层进度条的显示）
    [OperationContract]
    [FaultContract(typeof(ServiceFault))]
    int SumSchedule(Context ctx, List<OutStockAcctgParameters> acctgParameters);

    // Summary:
    //     (供核算进度调用使用，C端调用)获得所有核算任务的进度
    //
    // Parameters:
    //   ctx:
    //     上下文
    //
    //   acctgParameters:
    //     核算所需的参数集
    //     包括以下参数
    //
    // Returns:
    //     返回数据集，包括进度，以及modeLog
    Dictionary<string, TaskProgressItem> GetScheduleProgress(Context ctx, List<OutStockAcctgParameters> acctgParameters);

    // Summary:
    // 获取异步计算进度信息
    //
    // Parameters:
    //   ctx:
    //
    //   acctgParameters:
    //
    // Returns:
    IEnumerable<DynamicObject> GetCalProgressEntity(Context ctx, List<OutStockAcctgParameters> acctgParameters);

    // Summary:
    //     (供核算进度调用使用，S端调用)异步施行核算
    //
    // Parameters:
    //   ctx:
    //     上下文
    //
    //   computeId:
    //     唯一序列id，与出库单内码相关
    //
    // Returns:
    //     返回一个任务进度实体类对象
    [FaultContract(typeof(ServiceFault))]
    [OperationContract]
    TaskProgressItem GetAnsyProgress(Context ctx, string computeId);

    // Summary:
    //     核算完毕-中断核算任务管理器
    //
    // Parameters:
    //   ctx:
    //     上下文
    //
    //   computeId:
    //     唯一序列id，与出库单内码相关
    [FaultContract(typeof(ServiceFault))]
    [OperationContract]
    void DeregisterTaskProgress(Context ctx, string computeId);

    // Summary:
    //     核算完毕-中断核算任务管理器
    //
    // Parameters:
    //   ctx:
    //     上下文
    //
    //   computeIds:
    //     唯一序列id集合，与出库单内码相关
    void DeregisterTaskProgress(Context ctx, List<string> computeIds);

    // Summary:
    //     (查询单据下所有的出库核算表) 查询单据下所有的出库核算表
    //
    // Parameters:
    //   ctx:
    //     上下文
    //
    //   acctgParameters:
    //     核算参数 包含单据ID/核算政策/期间和参数Option(当前核算政策范围和是否包含所有出库核算)
    //
    // Returns:
    //     返回查询出库核算表表内容
    [OperationContract]
    [FaultContract(typeof(ServiceFault))]
    Hs_OutAcctgTable GetOutAcctgTable(Context ctx, OutStockAcctgParameters acctgParameters);

    // Summary:
    //     判断出库核算表是否是严重错误发生
    //
    // Parameters:
    //   ctx:
    //     上下文
    //
    //   acctgParameters:
    //     核算参数 包含单据ID/核算政策/期间和参数Option(当前核算政策范围和是否包含所有出库核算)
    //
    // Returns:
    //     返回是否true为单据中存在严重错误的提示
    [OperationContract]
    [FaultContract(typeof(ServiceFault))]
    bool SeriousErr(Context ctx, OutStockAcctgParameters acctgParameters);

    // Summary:
    // 查询物料规格单位的次级出库计价成本
    //
    // Parameters:
    //   ctx:
    //     上下文
    //
    //   stockDimension:
    //     单位变化维度信息，取对应物料、
    //     规格、下单成本计算口径
    //
    //   option:
    //     参数项，上下文信息
    //
    // Returns:
    //     返回成本
    [OperationContract]
    [FaultContract(typeof(ServiceFault))]
    MaterialCost GetCost(Context ctx, StockDimensionInfo stockDimension, OperateOption option);

    // Summary:
    //     用于判断单据是否有未处理的成本异常
    //
    // Parameters:
    //   ctx:
    //     上下文
    //
    //   acctgId:
    //     出库核算id
    //
    // Returns:
    //     返回核算过程中的异常结果
    [OperationContract]
    [FaultContract(typeof(ServiceFault))]
    bool CheckOutAcctgErrLog(Context ctx, long acctgId);

    // Summary:
    // 用于判断单据是否是正在核算中
    //
    // Parameters:
    //   ctx:
    //     上下文
    //
    //   acctgId:
    //     出库核算id
    //
    // Returns:
    //     是否是核算中
    [OperationContract]
    [FaultContract(typeof(ServiceFault))]
    bool CheckIsNowAcctging(Context ctx, long acctgId);

    // Summary:
    // 用于判断某期间，某政策下的出库单是否是核算中
    //
    // Parameters:
    //   ctx:
    //     上下文
    //
    //   acctSystemId:
    //     会计体系
    //
    //   acctOrgId:
    //     财务组织
    //
    //   acctPolicyId:
    //     核算政策
    //
    //   curYear:
    //     年
    //
    //   curPeriod:
    //     月
    //
    // Returns:
    //     是否是核算中
    [OperationContract]
    [FaultContract(typeof(ServiceFault))]
    bool CheckIsNowAcctging(Context ctx, long acctSystemId, long acctOrgId, long acctPolicyId, int curYear, int curPeriod);

    // Summary:
    // 用于判断某单据下的出库单是否是核算中
    //
    // Parameters:
    //   ctx:
    //     上下文
    //
    //   acctgId:
    //     出库核算表Id
    //
    //   billFormId:
    //     判断业务单据
    //
    // Returns:
    //     是否是核算中
    [OperationContract]
    [FaultContract(typeof(ServiceFault))]
    bool CheckIsNowAcctgingForBillForm(Context ctx, long acctgId, string billFormId);

    // Summary:
    // 用于判断某期间，某单据，某政策下的出库单是否是核算中
    //
    // Parameters:
    //   ctx:
    //     上下文
    //
    //   acctSystemId:
    //     会计体系
    //
    //   acctOrgId:
    //     财务组织
    //
    //   acctPolicyId:
    //     核算政策
    //
    //   curYear:
    //     年
    //
    //   curPeriod:
    //     月
    //
    //   billFormId:
    //     判断业务单据
    //
    // Returns:
    //     是否是核算中
    [OperationContract]
    [FaultContract(typeof(ServiceFault))]
    bool CheckIsNowAcctgingForBillForm(Context ctx, long acctSystemId, long acctOrgId, long acctPolicyId, int curYear, int curPeriod, string billFormId);
  }
}
