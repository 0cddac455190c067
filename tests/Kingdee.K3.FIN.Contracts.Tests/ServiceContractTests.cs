/*
 * Uses WCF contract reflection to check that each listed interface is a service contract that
 * exposes the named operation.
 */
using System;
using System.ServiceModel.Description;
using Xunit;

namespace Kingdee.K3.FIN.Contracts.Tests
{
    public class ServiceContractTests
    {
        [Theory]
        [InlineData(typeof(IWoekHoursForSFCService), "UpdateWorkHourFromSFC")]
        [InlineData(typeof(IDepositLogService), "DepositSchemeLog")]
        public void ContractWithOperations_IsAServiceContractThatExposesThem(Type contract, string operation)
        {
            // GetContract throws for a type without ServiceContractAttribute, which fails the
            // theory before Find is reached.
            ContractDescription description = ContractDescription.GetContract(contract);

            Assert.NotNull(description.Operations.Find(operation));
        }
    }
}
