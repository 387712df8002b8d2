using System.ComponentModel;
using System.Linq;
using Xunit;

namespace DordaVia.Tests
{
    [Collection("stand-ins")]
    public class ManageTests
    {
        public ManageTests(StandIns pStandIns)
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

        /// <summary>Manage ▸ Aircraft Types: a new type saved from the list is there when the list is loaded again.</summary>
        [Fact]
        public void NewAircraftTypeIsStoredAndListedAgain()
        {
            cAircraftTypes types = new cAircraftTypes();
            cAircraftType type = (cAircraftType)((IBindingList)types).AddNew();
            type.Description = "Airbus H125";
            types.Persist("");
            Assert.Contains("Airbus H125", new cAircraftTypes().Cast<cAircraftType>().Select(t => t.Description));
        }
    }
}
