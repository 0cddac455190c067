using Kingdee.K3.FIN.Core.Object.Acctg;
using Kingdee.BOS.Orm.DataEntity;


namespace Kingdee.K3.FIN.Contracts
{
    /// <summary>
    /// 历史表拆分服务
    /// </summary>
    public interface IHistoryTableSplit
    {
        /// <summary>
        /// 【K3企业版支持】【历史账拆分】创建历史数据的拆分表
        /// </summary>
        void CreateSplitTable(SplitActionContext splitActionContext);

        /// <summary>
        /// 【K3企业版支持】【历史账拆分】创建历史数据的拆分表
        /// </summary>
        DynamicObject NewCreateSplitTable(SplitActionContext splitActionContext);

        /// <summary>
        /// 【K3企业版支持】【历史账拆分】清空拆分历史表数据
        /// </summary>
        void ClearSplitTable(SplitActionContext splitActionContext);

        /// <summary>
        /// 【K3企业版支持】【历史账拆分】执行历史数据拆分
        /// </summary>
        void ExecuteHistoryTransfer(SplitActionContext splitActionContext);

        /// <summary>
        /// 【K3企业版支持】【历史账拆分】清空原历史表数据
        /// </summary>
        void ClearHistoryTable(SplitActionContext splitActionContext);

        /// <summary>
        /// 【K3企业版支持】【历史账拆分】创建唯一索引
        /// </summary>
        void CreateSplitTableIndex(SplitActionContext splitActionContext);

        /// <summary>
        /// 【K3企业版支持】【历史账拆分】检查是否存在拆分表
        /// </summary>
        bool CheckHistoryExists(SplitActionContext splitActionContext);
    }
}
