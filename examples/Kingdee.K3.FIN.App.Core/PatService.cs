/*
 * Supplies one fixed patch identifier whatever context it is given, and prints a line to the
 * console when disposed.
 */
using System;
using Kingdee.BOS;
using Kingdee.K3.FIN.Contracts;

namespace Kingdee.K3.FIN.App.Core.Robot
{
    // Summary:
    //     The implementation that ServiceFactory registers for IPatService.
    public class PatService : IPatService, IDisposable
    {
        public const string LastPatGuid = "5d2c6f0e-8b1a-4e3f-9c47-a0b1c2d3e4f5";

        /// <summary>
        /// Ignores ctx, so every call returns the same constant.
        /// </summary>
        public string GetLastPatGuid(Context ctx)
        {
            return LastPatGuid;
        }

        public void Dispose()
        {
            Console.WriteLine("PatService released");
        }
    }
}
