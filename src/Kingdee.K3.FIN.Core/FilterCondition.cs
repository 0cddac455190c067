/*
 * Declares two classes with no members, so neither holds any data or behaviour.
 */
namespace Kingdee.K3.FIN.Core.FilterCondition
{
    public class PayBillBalCondition
    {
    }

    public class ReceivableBillBalCondition
    {
    }
}
