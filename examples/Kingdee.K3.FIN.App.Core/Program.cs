/*
 * Fetches a patch service from ServiceFactory, prints its patch identifier and hands it back
 * through CloseService, then requests a second service and prints the message of any KDException
 * that request raises.
 */
using System;
using Kingdee.BOS;
using Kingdee.K3.FIN.Contracts;

namespace Kingdee.K3.FIN.App.Core
{
    public static class Program
    {
        public static void Main()
        {
            Context ctx = new Context { ServerUrl = "local" };

            IPatService patService = ServiceFactory.GetService<IPatService>(ctx);
            Console.WriteLine("Last patch: " + patService.GetLastPatGuid(ctx));
            ServiceFactory.CloseService(patService);

            // Only KDException is caught here; any other exception ends Main.
            try
            {
                ServiceFactory.GetService<ICommonService>(ctx);
            }
            catch (KDException ex)
            {
                Console.WriteLine("ICommonService: " + ex.Message);
            }
        }
    }
}
