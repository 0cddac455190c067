/*
 * Declares a single class with no members, so it carries no data or behaviour.
 */
namespace Kingdee.K3.FIN.Core.Object.SC
{
    public class InnerAccountParameter
    {
    }
}
