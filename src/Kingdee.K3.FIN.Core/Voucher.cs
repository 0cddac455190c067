/*
 * Declares an empty voucher header class and an enum with one value.
 */
namespace Kingdee.K3.FIN.Core.Voucher
{
    public class BizVchHeader
    {
    }

    /// <summary>
    /// All is the only member and has value 0, so default(VchDeleteType) equals All.
    /// </summary>
    public enum VchDeleteType
    {
        All
    }
}
