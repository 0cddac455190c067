/*
 * Declares a plain interface of five Context-taking methods. One starts work from an
 * OperateOption, one reads a TaskProgressItem by task id string, one returns a map of names to
 * PartionStep values, and two return flags.
 */
using System.Collections.Generic;
using System.ServiceModel;
using Kingdee.BOS;
using Kingdee.BOS.Orm;
using Kingdee.K3.Core.MFG.Common;
using Kingdee.K3.FIN.Core;

namespace Kingdee.K3.FIN.Contracts
{
    public interface IPartionTableService
    {
        void ExecuteTablePartion(Context ctx, OperateOption option);
        TaskProgressItem GetProgressValue(Context ctx, string taskId);
        Dictionary<string, PartionStep> GetTableStatus(Context ctx);
        bool EnabledPartion(Context ctx);
        bool EnabledSplitTable(Context ctx);
    }
}
