using Kingdee.BOS;
using Kingdee.BOS.Rpc;
using Kingdee.BOS.WebApi;

namespace Kingdee.K3.FIN.Contracts
{
    public interface IPatService
    {
        string GetLastPatGuid(Context ctx);
    }
}
