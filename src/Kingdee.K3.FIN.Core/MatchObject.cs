/*
 * Declares seven classes with no members; MatchObjecTask takes a type parameter T, but since it
 * has no members, nothing in it uses T.
 */
namespace Kingdee.K3.FIN.Core.Match.Object
{
    public class CheckResult
    {
    }

    public class MatchBillData
    {
    }

    public class MatchBillSelect
    {
    }

    public class MatchFieldConfig
    {
    }

    public class MatchObjecTask<T>
    {
    }

    public class MatchTypeConfig
    {
    }

    public class SpecialMatchDateForUser
    {
    }
}
