using Kingdee.BOS;

namespace Kingdee.K3.FIN.Contracts
{
    /// <summary>
    /// 单据日记账服务接口
    /// </summary>
    public interface IBillJournalService
    {
        /// <summary>
        /// 凭证整理后更新日记账
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <param name="tempTable">临时表名</param>
        void VchArrangeUpdateJournal(Context ctx, string tempTable);
    }
}
