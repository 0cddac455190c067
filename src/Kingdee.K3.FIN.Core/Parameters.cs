/*
 * Declares six classes, none with any members, so none of them holds data or behaviour of its own.
 */
namespace Kingdee.K3.FIN.Core.Parameters
{
    public class ArApAllocateExParameters
    {
    }

    public class MatchCalParameters
    {
    }

    public class MatchParameters
    {
    }

    public class OutInSeqParam
    {
    }

    public class VoucherPostParameters
    {
    }

    public class YearPeriodParameters
    {
    }
}
