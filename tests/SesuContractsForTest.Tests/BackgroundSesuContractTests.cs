/*
 * Checks that WCF accepts IBackgroundSesu as a service contract with exactly the operations
 * EvaluateCommandLine and Ping.
 */
using System.Linq;
using System.ServiceModel.Description;
using Xunit;

namespace JaldeMex.SoftwareUpdate.Tests
{
    public class BackgroundSesuContractTests
    {
        [Fact]
        public void WcfReadsIBackgroundSesuAsContract()
        {
            var contract = ContractDescription.GetContract(typeof(IBackgroundSesu));
            // Names are sorted so the check ignores declaration order.
            Assert.Equal(new[] { "EvaluateCommandLine", "Ping" }, contract.Operations.Select(o => o.Name).OrderBy(n => n));
        }
    }
}
