/*
 * Declares two methods that take the same Context and OutInSeqParam; one returns a list of
 * DynamicObject and the other returns a string.
 */
using System.Collections.Generic;
using Kingdee.BOS;
using Kingdee.BOS.Orm.DataEntity;
using Kingdee.K3.FIN.Core.Parameters;

namespace Kingdee.K3.FIN.Contracts
{
    /// <summary>
    /// Has no ServiceContract attribute, so this is a plain interface rather than a WCF service.
    /// </summary>
    public interface IOutInStockSeqService
    {
        /// <summary>
        /// 获取指定会计年，会计期间的外购出入库会计序列数据
        /// </summary>
        /// <param name="ctx">上下文</param>
        List<DynamicObject> GetInOutStockSeqData(Context ctx, OutInSeqParam seqParam);
        string GetInOutStockSeqTable(Context ctx, OutInSeqParam seqParam);
    }
}
