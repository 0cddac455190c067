/*
 * Declares three classes with no members, so none holds any data or behaviour.
 */
namespace Kingdee.K3.FIN.Core.Match
{
    public class QuickParam
    {
    }

    public class SimplifySimpleComputeTask
    {
    }

    public class TimingMatch
    {
    }
}
