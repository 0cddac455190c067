/*
 * Declares SecondaryAlloType, an enum with no named values, whose default is 0.
 */
namespace Kingdee.K3.FIN.Core.Enums
{
    public enum SecondaryAlloType
    {
    }
}
