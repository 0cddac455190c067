/*
 * Declares five classes with no members, so none of them holds data or behaviour of its own.
 */
namespace Kingdee.K3.FIN.Core.Object.Acctg
{
    public class CalDimension
    {
    }

    public class Hs_OutAcctgTable
    {
    }

    public class MaterialCost
    {
    }

    public class SplitActionContext
    {
    }

    public class StockDimensionInfo
    {
    }
}
