/*
 * Declares five classes with no members, so none of them holds any data or behaviour.
 */
namespace Kingdee.K3.FIN.Core.Object.WB
{
    public class BalanceQueryResult
    {
    }

    public class DetailTradeResult
    {
    }

    public class PingResult
    {
    }

    public class TradeDetailParams
    {
    }

    public class WBAutoConfirmRule
    {
    }
}
