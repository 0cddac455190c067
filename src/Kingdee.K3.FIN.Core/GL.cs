/*
 * Declares five classes with no members, so none of them carries data or behaviour of its own.
 */
namespace Kingdee.K3.FIN.Core.Object.GL
{
    public class AccountDistTypeObject
    {
    }

    public class AccountFilterObject
    {
    }

    public class AcctSourceAimObject
    {
    }

    public class AvailableAcctObject
    {
    }

    public class BookAcctDistObject
    {
    }
}
