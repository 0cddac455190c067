using System;
using System.Collections.Generic;
using Kingdee.BOS;
using Kingdee.BOS.Core.DynamicForm;
using Kingdee.K3.FIN.Core;
using System.ServiceModel;
using Kingdee.BOS.Rpc;
using Kingdee.BOS.Orm.DataEntity;

namespace Kingdee.K3.FIN.Contracts
{
    /// <summary>
    /// 凭证生成拓展服务接口
    /// </summary>
    [RpcServiceError]
    [ServiceContract]
    public interface IBuildVoucherCBService
    {
        /// <summary>
        /// 获取临时表原表表名
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="acntSystemId">核算系统ID</param>
        /// <param name="acntOrgId">核算组织ID</param>
        /// <param name="acntPolicyId">按政策ID</param>
        /// <param name="selectYear">会计年</param>
        /// <param name="selectPeriod">会计期</param>
        /// <param name="fromId">表单FormId</param>
        /// <param name="isLinkQuery">是否联查</param>
        /// <param name="accountBooks">账簿信息集合</param>
        /// <param name="isSelectFEntity">是否查询分录 默认查询</param>
        /// <returns></returns>
        List<Tuple<string, string, string>> GetReplaceTempTable(Context ctx, long acntSystemId, long acntOrgId,
    long acntPolicyId, int selectYear, int selectPeriod, string fromId, bool isLinkQuery = false, List<DynamicObject> accountBooks = null, bool isSelectFEntity = true);

    }
}
