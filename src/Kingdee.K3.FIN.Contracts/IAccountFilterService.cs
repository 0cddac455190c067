using Kingdee.K3.FIN.Core;
using Kingdee.K3.FIN.Core.Object.GL;
using System.Collections.Generic;
using System.ServiceModel;
using Kingdee.BOS;
using Kingdee.BOS.Orm.DataEntity;
using Kingdee.BOS.Rpc;

namespace Kingdee.K3.FIN.Contracts
{
  //
  // Summary:
  //     会计科目过滤服务接口
  //     注意：若需要使用该接口，上下文参数必须提供Kingdee.BOS.Context对象
  [RpcServiceError]
  [ServiceContract]
  public interface IAccountFilterService
  {
    // Summary:
    //     在账簿设置的分配科目表中，查找可用科目并格式化(组织ID/会计科目表ID/会计科目内码/会计科目编码/父科目名称/会计科目名称/类型/级次/
    //     核算项目类别ID/快捷码/余额方向/最新科目属性/科目表来源/是否为科目体系科目ID/是否为末级科目)
    //     id为科目内码，number为科目代码，name为科目名称，level为科目级数
    //
    // Parameters:
    //   ctx:
    //
    //   acctBookId:
    //
    //   bIncludeForbid:
    //     是否包含已禁用（含分配禁用/非分配禁用）
    [FaultContract(typeof(ServiceFault))]
    [OperationContract]
    string GetAvailableAcctIdTableByBookId(Context ctx, long acctBookId, bool bIncludeForbid = false, bool isAllDocState = false, bool isCash = false, bool isBank = false);

    // Summary:
    //     在账簿设置的分配科目表中，查找可用科目(会计科目内码)
    //
    // Parameters:
    //   ctx:
    //
    //   acctBookId:
    //
    //   bIncludeForbid:
    //     是否包含已禁用（含分配禁用/非分配禁用）
    //
    // Returns:
    //     List<long>.
    [FaultContract(typeof(ServiceFault))]
    [OperationContract]
    List<long> GetAvailableAcctIdByBookId(Context ctx, long acctBookId, bool bIncludeForbid = false, bool isAllDocState = false, bool isCash = false, bool isBank = false);

    // Summary:
    //     取账簿的可查看科目数据集
    //
    // Parameters:
    //   ctx:
    //
    //   AccountBookId:
    //     账簿内码
    //
    // Returns:
    //     会计科目集合.
    [OperationContract]
    [FaultContract(typeof(ServiceFault))]
    List<long> GetViewableAcctIdByBookId(Context ctx, long AccountBookId, bool isIncludeForbid = false, bool isAllDocState = false, bool isCash = false, bool isBank = false);

    // Summary:
    //     （交叉）取组织的可分配科目数据集
    //
    // Parameters:
    //   ctx:
    //
    //   orgIds:
    //     业务组织
    //
    //   acctTableId:
    //     科目表内码
    //
    //   bIncludeForbid:
    //     是否包含禁用，包含全部禁用和非全部禁用
    [FaultContract(typeof(ServiceFault))]
    [OperationContract]
    string GetAvailableAcctIdTableIntersection(Context ctx, List<long> orgIds, long acctTableId, bool bIncludeForbid = false);

    // Summary:
    //     在账簿设置的分配科目表中，查找可用科目并格式化(会计科目内码)
    //
    // Parameters:
    //   ctx:
    //
    //   lngBookId:
    //     账簿ID
    //
    //   strNumString:
    //     输入的科目代码，允许有:“;,.”这几种分割模式
    //
    //   iStartAcctLevel:
    //     开始级别
    //
    //   iEndAcctLevel:
    //     结束级别
    //
    //   bOnlyDetailAcct:
    //     是否只取明细科目
    //
    // Returns:
    //     List<long>.
    [FaultContract(typeof(ServiceFault))]
    [OperationContract]
    List<long> GetAcctIdByAcctNumAndBookId(
      Context ctx,
      long lngBookId,
      string strNumString,
      int iStartAcctLevel = 0,
      int iEndAcctLevel = 0,
      bool bOnlyDetailAcct = false);

    /// <summary>
    /// Does the same lookup as the overload above, with the forbidden-account and document-state
    /// filters added. Every parameter here is required, so a caller who needs either flag must also
    /// pass the level range and the detail-only switch. Passing 0 for both levels and false for
    /// bOnlyDetailAcct gives the values the shorter overload uses when those arguments are left
    /// out. A call that stops after bOnlyDetailAcct or earlier can only bind to the shorter
    /// overload. That overload takes no forbid or document-state flag at all. strNumString follows
    /// the same rule as above: codes may be split by ';', ',' or '.'.
    /// </summary>
    [FaultContract(typeof(ServiceFault))]
    [OperationContract]
    List<long> GetAcctIdByAcctNumAndBookId(
      Context ctx,
      long lngBookId,
      string strNumString,
      int iStartAcctLevel,
      int iEndAcctLevel,
      bool bOnlyDetailAcct,
      bool isIncludeForbid,
      bool isAllDocState);

    // Summary:
    //     在账簿设置的分配科目表中，查找可用科目并格式化(会计科目内码)
    //
    // Parameters:
    //   ctx:
    //
    //
    //   lngBookId:
    //     账簿ID
    //
    //   strStartAcctNum:
    //     查询开始的会计科目代码
    //
    //   strEndAcctNum:
    //     查询结束的会计科目代码
    //
    //   iStartAcctLevel:
    //     开始级别，此参数与strStartAcctNum参数二选一
    //
    //   iEndAcctLevel:
    //     结束级别，此参数与strEndAcctNum参数二选一
    //
    //   bOnlyDetailAcct:
    //     是否只取明细科目
    //
    // Returns:
    //     List<long>.
    [OperationContract]
    [FaultContract(typeof(ServiceFault))]
    List<long> GetAcctIdByAcctNumAndBookId(
      Context ctx,
      long lngBookId,
      string strStartAcctNum,
      string strEndAcctNum,
      int iStartAcctLevel = 0,
      int iEndAcctLevel = 0,
      bool bOnlyDetailAcct = false);

    /// <summary>
    /// Range form of the overload above, with the forbidden-account and document-state filters
    /// added. All nine parameters are required. Passing 0 for both levels and false for
    /// bOnlyDetailAcct matches what the shorter range overload gets when those arguments are left
    /// out. As in that overload, each start or end level is an alternative to the matching start or
    /// end account code, so normally only one of each pair should narrow the range. Both code
    /// strings come before the levels. A call whose third and fourth arguments are strings binds to
    /// a range overload. A call with a single code string followed by ints binds to the
    /// number-string overloads. Keep this parameter order when adding overloads, or existing calls
    /// may resolve to a different lookup.
    /// </summary>
    [OperationContract]
    [FaultContract(typeof(ServiceFault))]
    List<long> GetAcctIdByAcctNumAndBookId(
      Context ctx,
      long lngBookId,
      string strStartAcctNum,
      string strEndAcctNum,
      int iStartAcctLevel,
      int iEndAcctLevel,
      bool bOnlyDetailAcct,
      bool isIncludeForbid,
      bool isAllDocState);

    // Summary:
    //     （交叉）取组织的可分配科目数据集
    //
    // Parameters:
    //   ctx:
    //
    //   orgIds:
    //     业务组织
    //
    //   acctTableId:
    //     科目表内码
    //
    //   bIncludeForbid:
    //     是否包含禁用，包含全部禁用和非全部禁用
    //
    // Returns:
    //     会计科目集合.
    [OperationContract]
    [FaultContract(typeof(ServiceFault))]
    List<long> GetAvailableAcctIdintersection(Context ctx, List<long> orgIds, long acctTableId, bool bIncludeForbid = false);

    // Summary:
    //     取组织的可分配科目数据集（并集）
    //
    // Parameters:
    //   ctx:
    //
    //   orgIds:
    //     业务组织
    //
    //   acctTableId:
    //     科目表内码
    //
    //   bIncludeForbid:
    //     是否包含禁用，包含全部禁用和非全部禁用
    [FaultContract(typeof(ServiceFault))]
    [OperationContract]
    string GetAvailableAccountUnion(Context ctx, List<long> orgIds, long acctTableId, bool bIncludeForbid = false);

    // Summary:
    //     取组织的可分配科目数据集（并集）
    //
    // Parameters:
    //   ctx:
    //
    //   orgIds:
    //     业务组织
    //
    //   AcctTableId:
    //     科目表内码
    //
    //   isIncludeForbid:
    //     是否包含禁用，包含全部禁用和非全部禁用
    //
    // Returns:
    //     会计科目集合.
    [FaultContract(typeof(ServiceFault))]
    [OperationContract]
    List<long> GetAvailableAcctIdUnion(Context ctx, List<long> orgIds, long AcctTableId, bool isIncludeForbid = false);

    // Summary:
    //     通过会计体系及层级数，获取科目数据集
    //
    // Parameters:
    //   ctx:
    //
    //   schemeId:
    //
    //   level:
    //     层级数，默认为1，详见T_BD_ACCOUNTSCH表
    //
    //   bIncludeForbid:
    //     是否包括禁用，禁用情况包括全部禁用和非全部禁用，与根据账簿参数不同
    [FaultContract(typeof(ServiceFault))]
    [OperationContract]
    string GetAvailableAcctBySchemeId(Context ctx, long schemeId, long level = 1L, bool bIncludeForbid = false);

    // Summary:
    //     按照科目体系，和节点ID来得到科目集合
    //
    // Parameters:
    //   ctx:
    //
    //   schemeId:
    //     科目体系id
    //
    //   nodeId:
    //     节点ID
    //
    // Returns:
    //     返回科目集合.
    [OperationContract]
    [FaultContract(typeof(ServiceFault))]
    string GetAvailableAccountTableByNodeId(Context ctx, long schemeId, long nodeId, bool bIncludeForbid = false);

    // Summary:
    //     按科目体系，层次ID得到科目集合
    //
    // Parameters:
    //   ctx:
    //
    //   schemeId:
    //     科目体系ID
    //
    //   lstnodeId:
    //     层次ID
    //
    // Returns:
    //     科目集合.
    [OperationContract]
    [FaultContract(typeof(ServiceFault))]
    string GetAvailableAccountTableByNodeId(Context ctx, long schemeId, List<long> lstnodeId, bool bIncludeForbid = false);

    // Summary:
    //     通过会计体系节点ID，得到科目的公司组织Id
    //
    // Parameters:
    //   ctx:
    //
    //   SchemeId:
    //     科目体系ID
    //
    //   nodeId:
    //     层次ID
    //
    // Returns:
    //     科目的分管组织ID集合.
    [OperationContract]
    [FaultContract(typeof(ServiceFault))]
    List<long> GetAccountOrgIdByNodeId(Context ctx, long SchemeId, long nodeId);

    // Summary:
    //     根据会计科目体系Id，和科目级次，得到相应科目会计公司的组织Id
    //
    // Parameters:
    //   ctx:
    //
    //   SchemeId:
    //     会计体系Id
    //
    //   level:
    //     科目级次
    //
    // Returns:
    //     科目会计公司的组织Id.
    [OperationContract]
    [FaultContract(typeof(ServiceFault))]
    List<long> GetAccountOrgIdByLevel(Context ctx, long SchemeId, long level = 1L);

    // Summary:
    //     通过科目体系和节点得到会计公司的组织Id
    //
    // Parameters:
    //   ctx:
    //
    //   SchemeId:
    //
    //   lstNodeId:
    //     层次ID
    //
    // Returns:
    //     科目会代码的分管组织ID.
    [OperationContract]
    [FaultContract(typeof(ServiceFault))]
    List<long> GetAccountOrgId(Context ctx, long SchemeId, List<long> lstNodeId);

    // Summary:
    //     【内核】得到账簿分配科目表的科目信息，此科目集合已经将科目过滤好了。
    //
    // Parameters:
    //   ctx:
    //
    //   lstBookId:
    //
    //   lngTableId:
    //
    //   bIncludeForbid:
    //     是否包含禁用，包含全部禁用和非全部禁用
    //
    // Returns:
    //     科目的实体类（科目.分配类型）.
    [OperationContract]
    [FaultContract(typeof(ServiceFault))]
    AccountFilterObject GetAcctDistributeObject(Context ctx, List<long> lstBookId, long lngTableId, bool bIncludeForbid = false);

    // Summary:
    //     通过科目表的ID，得到此科目表中的科目分配信息
    //
    // Parameters:
    //   ctx:
    //
    //   lngTableId:
    //
    // Returns:
    //     科目分配实体类（分配类型.科目集合）.
    [OperationContract]
    [FaultContract(typeof(ServiceFault))]
    AccountDistTypeObject GetAcctDistTypeObjectByTableId(Context ctx, long lngTableId);

    // Summary:
    //     得到科目的来源和目标。
    //
    // Parameters:
    //   ctx:
    //
    //   lstAcctId:
    //
    // Returns:
    //     科目的来源和目标.
    [OperationContract]
    [FaultContract(typeof(ServiceFault))]
    Dictionary<long, AcctSourceAimObject> GetAcctSourceAimObject(Context ctx, List<long> lstAcctId, long lngBookId);

    // Summary:
    //     得到科目的来源和目标。
    //
    // Parameters:
    //   ctx:
    //
    //   lstAcctId:
    //
    // Returns:
    //     科目的来源和目标.
    [OperationContract]
    [FaultContract(typeof(ServiceFault))]
    Dictionary<long, AcctSourceAimObject> GetAcctSourceAimObject(Context ctx, List<long> lstAcctId, long lngBookId, bool replaceInShareMode);

    // Summary:
    //     【内核】检查科目表分配信息。比如在账簿设置的时候使用。
    //
    // Parameters:
    //   ctx:
    //
    //   lngTableId:
    //     要检查的科目表
    //
    //   lstBookId:
    //     分配到的账簿
    //
    //   lstAcctId:
    //     分组到多个账簿的科目
    //
    // Returns:
    //     分配科目表与账簿的分配关系及差异.
    [FaultContract(typeof(ServiceFault))]
    [OperationContract]
    BookAcctDistObject CheckBookAcctDistribute(Context ctx, long lngTableId, List<long> lstBookId, List<long> lstAcctId);

    // Summary:
    //     【内核】取得会计公司的可用会计科目集合。
    //
    // Parameters:
    //   ctx:
    //
    //   lAcctOrgId:
    //
    //   lAcctTable:
    //
    //   bIncludeForbId:
    //
    // Returns:
    //     可用会计科目集合.
    [OperationContract]
    [FaultContract(typeof(ServiceFault))]
    AvailableAcctObject GetAvaiableAccountByAcctOrgId(Context ctx, long lAcctOrgId, long lAcctTable, bool bIncludeForbId = false);

    // Summary:
    //     【内核】通过账簿Id集合得到科目的分配信息
    //
    // Parameters:
    //   ctx:
    //
    //   lstBookId:
    //
    // Returns:
    //     科目分配实体类（分配类型.科目集合）.
    [OperationContract]
    [FaultContract(typeof(ServiceFault))]
    Dictionary<long, AccountDistTypeObject> GetAcctDistTypeObjectByBookId(Context ctx, List<long> lstBookId);

    // Summary:
    //     【内核】检查期初转结时，模版账簿信息的内容。
    //
    // Parameters:
    //   ctx:
    //
    //   lngTableId:
    //
    //   lstBookId:
    //
    //   lstAcctId:
    //
    //   lstAcctMapBillNo:
    //
    // Returns:
    //     账簿科目的分配情况.
    [OperationContract]
    [FaultContract(typeof(ServiceFault))]
    BookAcctDistObject CheckTemplateBookAcctInfo(Context ctx, long lngTableId, List<long> lstBookId, List<long> lstAcctId, List<string> lstAcctMapBillNo);

    // Summary:
    //     【内核】检查账簿科目的科目核算维度内容。
    //
    // Parameters:
    //   ctx:
    //
    //   lngTableId:
    //
    //   actBookID:
    //
    //   lstAcctId:
    //
    //   lstEntryID:
    //     子账簿科目表分录内码集合
    //
    // Returns:
    //     账簿科目的核算维度.
    [OperationContract]
    [FaultContract(typeof(ServiceFault))]
    BookAcctDistObject CheckActResultAcctInfo(Context ctx, long lngTableId, long actBookID, List<long> lstAcctId, List<string> lstEntryID);

    // Summary:
    // 【内核】检查账簿科目的科目核算维度内容。
    //
    // Parameters:
    //   ctx:
    //
    //   lngTableId:
    //
    //   actBookID:
    //
    //   lstAcctId:
    //
    //   lstAcctSettingID:
    //
    // Returns:
    //     账簿科目的核算维度.
    [OperationContract]
    [FaultContract(typeof(ServiceFault))]
    BookAcctDistObject CustomCheckActResultAcctInfo(Context ctx, long lngTableId, long actBookID, List<long> lstAcctId, List<long> lstAcctSettingID);

    // Summary:
    //     检查账簿是否包含联动科目表
    bool IsAcctBookContainContact(Context ctx, long AccountBookId);

    // Summary:
    //     按照账簿集合，根据科目编号集合得到科目集合
    //
    // Parameters:
    //   ctx:
    //
    //   lstBookId:
    //     账簿ID集合
    //
    //   lstOrgIds:
    //     组织集合
    //
    //   strNumString:
    //     科目编号集合，格式为25;98，6;90
    //
    //   iStartAcctLevel:
    //     开始级别
    //
    //   iEndAcctLevel:
    //     结束级别
    //
    //   bOnlyDetailAcct:
    //     是否只取明细科目
    //
    //   isIncludeForbid:
    //     是否包含禁用
    //
    // Returns:
    //     科目集合.
    [OperationContract]
    [FaultContract(typeof(ServiceFault))]
    List<long> GetAcctIdByAcctNumAndBookId(Context ctx, List<long> lstBookId, List<long> lstOrgIds, string strNumString, int iStartAcctLevel, int iEndAcctLevel, bool bOnlyDetailAcct, bool isIncludeForbid, bool isAllDocState);

    // Summary:
    //     获取可用的科目
    //
    // Parameters:
    //   ctx:
    //     上下文
    //
    //   lstAccountBookId:
    //     账簿内码数组
    //
    //   isIncludeForbid:
    //     是否包含禁用，禁用情况包括全部禁用和非全部禁用，与根据账簿参数不同
    //
    // Returns:
    //     返回
    [FaultContract(typeof(ServiceFault))]
    [OperationContract]
    DynamicObjectCollection GetAvailableAccounts(
      Context ctx,
      List<long> lstAccountBookId,
      bool isIncludeForbid = false,
      bool isAllDocState = false,
      bool isCash = false,
      bool isBank = false);

    // Summary:
    //     获取共享科目集合
    //
    // Parameters:
    //   ctx:
    //     上下文
    //
    //   accountDistTypeObject:
    //     AccountDistTypeObject
    //
    //   lOrgIds:
    //     组织集合
    //
    //   lAcctTableId:
    //     科目表
    //
    //   isIncludeForbid:
    //
    //
    //   isDetail:
    //
    // Returns:
    //     长整型集合
    //
    // 备注：
    //     跟【共享科目表】有关
    [FaultContract(typeof(ServiceFault))]
    [OperationContract]
    List<long> GetSharedAccounts(Context ctx, AccountDistTypeObject accountDistTypeObject, List<long> lOrgIds, long lAcctTableId, bool isIncludeForbid = false, bool isDetail = false);
  }
}
