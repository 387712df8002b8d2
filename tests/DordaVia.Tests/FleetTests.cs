using System.Linq;
using Xunit;

namespace DordaVia.Tests
{
    [Collection("stand-ins")]
    public class FleetTests
    {
        public FleetTests(StandIns pStandIns)
        {
            SessionTests.LogIn("admin", "admin");
        }

        /// <summary>The main window's start: log on, preferences, then the fleet the grid shows.</summary>
        [Fact]
        public void LoggedOnUserSeesTheSeededFleetWithPositions()
        {
            Assert.True(cGeneralFunctions.setLoggedOn(cGeneralFunctions.Subscription.Id, cGeneralFunctions.Subscription.Key.Token, cGeneralFunctions.Subscription.Phrase, false));
            cGeneralFunctions.Preferences = new cPreference(Config.Username, "");
            cAircraft[] fleet = cGeneralFunctions.Subscription.Fleet.Cast<cAircraft>().ToArray();
            Assert.Equal(new[] { "VH-DVA", "VH-DVB", "VH-DVC" }, fleet.Select(a => a.Registration).OrderBy(r => r));
            Assert.Equal(-27.2, fleet.Single(a => a.Registration == "VH-DVA").Latitude, 3);
        }
    }
}
