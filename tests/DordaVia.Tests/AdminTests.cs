using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Xunit;

namespace DordaVia.Tests
{
    /// <summary>The Admin ribbon's jobs, which only the maker's own staff are offered.</summary>
    [Collection("stand-ins")]
    public class AdminTests
    {
        public AdminTests(StandIns pStandIns)
        {
            SessionTests.LogIn("staff", "admin");
            cGeneralFunctions.Preferences = new cPreference(Config.Username, "");
        }

        private static cAircraft Aircraft(string pRegistration)
        {
            return cGeneralFunctions.Subscription.Fleet.Cast<cAircraft>().Single(a => a.Registration == pRegistration);
        }

        private static string Preview()
        {
            Form preview = Application.OpenForms.Cast<Form>().Last(f => f.Text.StartsWith("Preview"));
            string text = preview.Controls[0].Text;
            preview.Close();
            return text;
        }

        /// <summary>Admin ▸ Swapout: the replacement unit takes over the old unit's licence.</summary>
        [Fact]
        public void SwapoutHandsTheLicenceToTheReplacementUnit()
        {
            string messages;
            using (frmSwapout form = new frmSwapout { Aircraft = Aircraft("VH-DVA") })
            {
                ComboBoxEdit units = (ComboBoxEdit)SessionTests.Field(form, "cmbNewUnit");
                units.SelectedIndex = units.Properties.Items.Cast<string>().ToList().FindIndex(u => u.StartsWith("VH-DVB"));
                messages = SessionTests.AnswerMessageBox(() => SessionTests.Click(form, "btnSwap_Click"), "Yes", "OK");
            }
            Assert.Contains("The unit has been swapped out.", messages);
            Assert.Equal(2, new cAircraftLicenses(2, "").Cast<cAircraftLicense>().Count(l => l.AircraftId == Aircraft("VH-DVB").AircraftId));
        }

        /// <summary>Admin ▸ Transfer: the aircraft belongs to the chosen client afterwards.</summary>
        [Fact]
        public void TransferMovesTheAircraftToTheChosenClient()
        {
            using (frmAircraftTransfer form = new frmAircraftTransfer { Aircraft = Aircraft("VH-DVC") })
            {
                ((ComboBoxEdit)SessionTests.Field(form, "cmbNewClient")).SelectedIndex = 0;
                SessionTests.AnswerMessageBox(() => SessionTests.Click(form, "btnTransfer_Click"), "Yes", "OK");
            }
            cGeneralFunctions.Subscription.Fleet = null;
            Assert.Equal(1, Aircraft("VH-DVC").ClientId);
        }

        /// <summary>Admin ▸ Reverse Transaction: a requested reversal is listed as pending with who asked and why.</summary>
        [Fact]
        public void RequestedReversalIsListedAsPending()
        {
            string messages;
            using (frmReverse form = new frmReverse())
            {
                ((Control)SessionTests.Field(form, "txtReference")).Text = "TXN-1002";
                SessionTests.Click(form, "btnFind_Click");
                ((Control)SessionTests.Field(form, "txtReason")).Text = "Duplicate order";
                messages = SessionTests.AnswerMessageBox(() => SessionTests.Click(form, "btnRequest_Click"), "OK");
            }
            Assert.Contains("The reversal has been requested.", messages);
            Assert.Equal("TXN-1002", new cWebsitePurchases().Cast<cWebsitePurchase>().Single().TxnReference);
            cWebsitePurchase pending = new cWebsitePurchases("TXN-1002").Cast<cWebsitePurchase>().Single();
            Assert.Equal("staff", pending.RequestedBy);
            Assert.Equal("Duplicate order", pending.Reason);
        }

        /// <summary>Options ▸ History: the chosen client's licences are listed for all its aircraft.</summary>
        [Fact]
        public void PurchaseHistoryListsTheClientsLicences()
        {
            frmPurchaseHistory form = new frmPurchaseHistory();
            form.Show();
            ((ComboBoxEdit)SessionTests.Field(form, "cmbClient")).SelectedItem = "Stand-in Aviation";
            ((ComboBoxEdit)SessionTests.Field(form, "cmbAircraft")).SelectedItem = "<All Aircraft>";
            cAircraftLicenses licences = (cAircraftLicenses)((DevExpress.XtraGrid.GridControl)SessionTests.Field(form, "grdLicenses")).DataSource;
            form.Close();
            Assert.Equal(new[] { "INV-1001", "INV-1002" }, licences.Cast<cAircraftLicense>().Select(l => l.InvoiceNumber).OrderBy(i => i));
        }

        /// <summary>The Admin ribbon's reports preview their rows, as its buttons show them.</summary>
        [Theory]
        [InlineData("Client Summary", "Stand-in Aviation")]
        [InlineData("Unpaid Airtime", "INV-2002")]
        [InlineData("Unpaid Licenses", "INV-1002")]
        public void AdminReportPreviewListsItsRows(string pReport, string pRow)
        {
            if (pReport == "Client Summary")
            {
                rClientSummary report = new rClientSummary();
                report.GenerateReport(true, "");
                report.ShowPreview();
            }
            else if (pReport == "Unpaid Airtime")
            {
                rAirtimeUnpaid report = new rAirtimeUnpaid();
                report.GenerateReport("", true, "");
                report.ShowPreview();
            }
            else
            {
                rAircraftLicenseUnpaid report = new rAircraftLicenseUnpaid();
                report.GenerateReport("", true, "");
                report.ShowPreview();
            }
            Assert.Contains(pRow, Preview());
        }

        /// <summary>Report Center: the report types only the maker's staff are offered.</summary>
        [Theory]
        [InlineData("Airtime Purchase Summary Report", "INV-2002")]
        [InlineData("Daily Service Summary Report", "VH-DVA")]
        public void MakerReportCenterPreviewListsItsRows(string pType, string pRow)
        {
            cReport report = new cReport { ReportType = pType, ReportStartDate = DateTime.Today.AddMonths(-1), ReportEndDate = DateTime.Today.AddDays(1), SubscriptionId = cGeneralFunctions.Subscription.Id };
            cGeneralFunctions.GenerateReport(report, true, true, "");
            Assert.Contains(pRow, Preview());
        }
    }
}
