/*
 * Declares two classes that have no members, so neither holds data or behaviour.
 */
namespace Kingdee.K3.FIN.Core.CostConfig
{
    public class ConfigInfoTable
    {
    }

    public class CostRollupFieldConfig
    {
    }
}
