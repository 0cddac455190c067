/*
 * Declares two classes with no members, so neither carries any data or behaviour.
 */
namespace Kingdee.K3.FIN.Core.Object.CostItemMatchSet
{
    public class CostItemMatchSetForCB
    {
    }

    public class CostItemMatchSetForHS
    {
    }
}
