/*
 * Exercises ServiceFactory through one Context and expects four things: a registered contract
 * resolves to its implementation, every failed resolution throws KDException with the message
 * "instance == null", calling RegisterService again keeps the services already registered, and
 * CloseService disposes only disposable arguments.
 */
using System;
using Kingdee.BOS;
using Kingdee.K3.FIN.App.Core.Robot;
using Xunit;

namespace Kingdee.K3.FIN.Contracts.Tests
{
    public class ServiceFactoryTests
    {
        /// <summary>
        /// xUnit creates a new instance of this class for each test, so every test gets a fresh
        /// Context, while the static ServiceFactory calls share whatever state they keep.
        /// </summary>
        private readonly Context _ctx = new Context { ServerUrl = "local" };

        [Fact]
        public void GetService_ResolvesRegisteredContractToImplementationDeployedUnderItsName()
        {
            IPatService service = ServiceFactory.GetService<IPatService>(_ctx);

            Assert.IsType<PatService>(service);
            // Calling through the resolved instance and matching the result against the static
            // LastPatGuid shows that the returned object is a working PatService.
            Assert.Equal(PatService.LastPatGuid, service.GetLastPatGuid(_ctx));
        }

        [Fact]
        public void GetService_ThrowsKDExceptionWhenNoImplementationCanBeMade()
        {
            // Registered, its assembly deployed, but no such type in it.
            Assert.Equal("instance == null", Assert.Throws<KDException>(() => ServiceFactory.GetService<ICommonService>(_ctx)).Message);
            // Registered in an assembly that is not deployed.
            Assert.Equal("instance == null", Assert.Throws<KDException>(() => ServiceFactory.GetService<IHSServiceForAP>(_ctx)).Message);
            // Not registered at all.
            Assert.Equal("instance == null", Assert.Throws<KDException>(() => ServiceFactory.GetService<ICostCalService>(_ctx)).Message);
        }

        [Fact]
        public void RegisterService_CalledAgainKeepsTheRegisteredServices()
        {
            // Resolving before the second RegisterService call lets the later assertion show that
            // the repeated call kept the earlier registration.
            ServiceFactory.GetService<IPatService>(_ctx);

            ServiceFactory.RegisterService();

            Assert.IsType<PatService>(ServiceFactory.GetService<IPatService>(_ctx));
        }

        [Fact]
        public void CloseService_DisposesDisposableServiceAndLeavesOthersAlone()
        {
            DisposableService disposable = new DisposableService();

            ServiceFactory.CloseService(disposable);
            // A non-disposable object and null must both pass without throwing; only the
            // IDisposable instance is expected to be disposed.
            ServiceFactory.CloseService(new object());
            ServiceFactory.CloseService(null);

            Assert.True(disposable.Disposed);
        }

        private class DisposableService : IDisposable
        {
            public bool Disposed { get; private set; }

            public void Dispose()
            {
                Disposed = true;
            }
        }
    }
}
