/*
 * Declares one method that returns a string for a given Context.
 */
using Kingdee.BOS;
using Kingdee.BOS.Rpc;

namespace Kingdee.K3.FIN.Contracts
{
    public interface IPatService
    {
        string GetLastPatGuid(Context ctx);
    }
}
