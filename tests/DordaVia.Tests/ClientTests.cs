using Xunit;

namespace DordaVia.Tests
{
    [Collection("stand-ins")]
    public class ClientTests
    {
        public ClientTests(StandIns pStandIns)
        {
            SessionTests.LogIn("admin", "admin");
        }

        /// <summary>Manage ▸ Clients ▸ Billing: a client's first billing details are stored and read back.</summary>
        [Fact]
        public void FirstBillingDetailsOfAClientAreStored()
        {
            int clientId = cGeneralFunctions.Subscription.ClientId;
            cClientBilling billing = new cClient(clientId, "").BillingDetails;
            billing.Company = "Stand-in Aviation Pty Ltd";
            billing.Persist("");
            Assert.Equal("Stand-in Aviation Pty Ltd", new cClientBilling(clientId, "").Company);
        }
    }
}
