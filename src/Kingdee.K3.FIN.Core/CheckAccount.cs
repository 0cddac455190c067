/*
 * Declares a single class with no members, so it carries no data or behaviour.
 */
namespace Kingdee.K3.FIN.Core.CheckAccount
{
    public class CheckAccountCheckParam
    {
    }
}
