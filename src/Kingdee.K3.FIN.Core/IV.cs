/*
 * Declares a single class that has no members, so it carries no data or behaviour.
 */
namespace Kingdee.K3.FIN.Core.Object.IV
{
    public class IVCostParamsObject
    {
    }
}
