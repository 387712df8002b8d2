using System.IO;
using System.Linq;
using System.Windows.Forms;
using MimeKit;
using Xunit;

namespace DordaVia.Tests
{
    [Collection("stand-ins")]
    public class ReportTests
    {
        private readonly StandIns _standIns;

        public ReportTests(StandIns pStandIns)
        {
            _standIns = pStandIns;
            SessionTests.LogIn("admin", "admin");
        }

        [Fact]
        public void ReportCenterPreviewListsTheFleet()
        {
            cReport report = new cReport { ReportType = "Inactive Aircraft Report", NumberOfDays = 0, ClientId = cGeneralFunctions.Subscription.ClientId };
            cGeneralFunctions.GenerateReport(report, true, true, "");
            Form preview = Application.OpenForms.Cast<Form>().Last(f => f.Text.StartsWith("Preview"));
            Assert.Contains("VH-DVA", preview.Controls[0].Text);
            preview.Close();
        }

        [Fact]
        public void ReportMailedAsPdfArrivesInTheSink()
        {
            rInactiveAircraft report = new rInactiveAircraft(true, "");
            report.GenerateReport(new cReport { ReportType = "Inactive Aircraft Report", NumberOfDays = 0, ClientId = cGeneralFunctions.Subscription.ClientId }, true);
            Application.OpenForms.Cast<Form>().Last(f => f.Text.StartsWith("Preview")).Close();
            MemoryStream pdf = new MemoryStream();
            report.ExportToPdf(pdf);
            pdf.Seek(0, SeekOrigin.Begin);
            cGeneralFunctions.SendEmail("reports", "reports@dordavia.example", "ops@dordavia.example", "", "", "Inactive aircraft", "Attached.", MailBee.Mime.MailPriority.Normal, "Inactive.pdf", pdf);
            MimeMessage message = MimeMessage.Load(Directory.GetFiles(_standIns.MailFolder).Single());
            MimePart attachment = (MimePart)message.Attachments.Single();
            StreamReader text = new StreamReader(attachment.Content.Open());
            Assert.Equal("Inactive.pdf", attachment.FileName);
            Assert.Contains("VH-DVA", text.ReadToEnd());
        }
    }
}
