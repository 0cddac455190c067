/*
 * Declares one class with no members, so it holds no data or behaviour.
 */
namespace Kingdee.K3.FIN.Core.CostRollup
{
    public class CostRollupLogInfo
    {
    }
}
