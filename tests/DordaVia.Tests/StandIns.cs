using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Xml.Linq;
using Xunit;

namespace DordaVia.Tests
{
    /// <summary>
    /// Starts the web-service stand-in and the SMTP sink on free loopback ports with empty folders,
    /// and points the program's settings at them as README's start command does. All tests share
    /// this one stand-in.
    /// </summary>
    public sealed class StandIns : IDisposable
    {
        public static readonly string Root = Path.GetFullPath(Path.Combine(Path.GetDirectoryName(typeof(StandIns).Assembly.Location), "../../../.."));
        public readonly string MailFolder = Temp("mail");
        private readonly Process _smtpSink;
        private Process _webService;

        public StandIns()
        {
            int webPort = FreePort(), smtpPort = FreePort();
            string data = Temp("data"), arguments = "--port " + webPort + " --data \"" + data + "\"";
            // The stand-in delivers the service's mail to the sink, as the program's own mail goes there.
            Environment.SetEnvironmentVariable("DORDAVIA_SMTP", "127.0.0.1:" + smtpPort);
            _webService = Start("stubs/WebService/bin/Debug/WebService.exe", arguments);
            _webService.Kill();
            _webService.WaitForExit();
            AddMakerStaff(data);
            // A flight of 115 minutes, 60 days back, for the Fleet Summary's hh:mm.
            DateTime takeoff = DateTime.UtcNow.Date.AddDays(-60).AddHours(1);
            Add(data, "Flight", "Flight_ID", "9", "Aircraft_ID", "1", "Registration", "VH-DVA", "Flight_Date", takeoff.ToString("s"), "Takeoff", takeoff.ToString("s"), "Landing", takeoff.AddMinutes(115).ToString("s"));
            // An SMS of VH-DVC on a second airtime channel, 50 days back, for the Airtime Itemized report's channel totals.
            Add(data, "AirtimeStatement", "Client_ID", "2", "Aircraft_ID", "3", "Airtime_Type_ID", "3", "Date", DateTime.UtcNow.AddDays(-50).ToString("s"), "Item", "Usage VH-DVC", "Debit", "1", "Registration", "VH-DVC", "Callsign", "DVC03", "Type", "S");
            _webService = Start("stubs/WebService/bin/Debug/WebService.exe", arguments);
            _smtpSink = Start("stubs/SmtpSink/bin/Debug/SmtpSink.exe", "--port " + smtpPort + " --dir \"" + MailFolder + "\"");
            Config.ProxyServer = "127.0.0.1";
            Config.ProxyPort = webPort.ToString();
            Config.UseSSL = false;
            Config.DirectDataMode = true;
            Config.Online = true;
            // The program's folder has its Data folder from the start's first log line on.
            Directory.CreateDirectory(Path.Combine(cGeneralFunctions.DynamicStoragePath, "Data"));
            // The site's pages that the program fetches through the system proxy reach the stand-in, as README's http_proxy does.
            WebRequest.DefaultWebProxy = new WebProxy("127.0.0.1", webPort);
        }

        // The maker's own staff (client 1) reach the Admin jobs. No seeded login is one, so these tests add
        // "staff" (admin's password, every right, the three aircraft) to their own stand-in's data.
        private static void AddMakerStaff(string pData)
        {
            XElement admin = XDocument.Load(Path.Combine(pData, "Subscription.xml")).Root.Element("row");
            Add(pData, "Client", "Client_ID", "1", "Name", "DordaVia");
            Add(pData, "Subscription", "Subscription_ID", "9", "Client_ID", "1", "Client", "DordaVia", "Name", "Staff", "Start_Date", "2020-01-01T00:00:00", "Logon", "staff", "Password", (string)admin.Attribute("Password"),
                "Token", Guid.NewGuid().ToString(), "Phrase", "stand-in", "Security_1_To_30", "1073741823", "Security_31_To_60", "1073741823", "Security_61_To_90", "1073741823",
                "Security_91_To_120", "1073741823", "Security_121_To_150", "1073741823", "Security_151_To_180", "1073741823");
            Add(pData, "Preference", "Subscription_ID", "9", "Logon", "staff");
            foreach (string aircraft in new[] { "1", "2", "3" })
                Add(pData, "SubscriptionAircraft", "Subscription_ID", "9", "Aircraft_ID", aircraft);
        }

        private static void Add(string pData, string pTable, params string[] pColumns)
        {
            string file = Path.Combine(pData, pTable + ".xml");
            XDocument table = XDocument.Load(file);
            XElement row = new XElement("row");
            for (int i = 0; i < pColumns.Length; i += 2)
                row.SetAttributeValue(pColumns[i], pColumns[i + 1]);
            table.Root.Add(row);
            table.Save(file);
        }

        public static string Temp(string name)
        {
            string path = Path.Combine(Path.GetTempPath(), "dordavia-tests-" + Guid.NewGuid().ToString("N"), name);
            Directory.CreateDirectory(path);
            return path;
        }

        private static int FreePort()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        public static Process Start(string exe, string arguments)
        {
            Process process = Process.Start(new ProcessStartInfo("mono", "\"" + Path.Combine(Root, exe) + "\" " + arguments) { UseShellExecute = false, RedirectStandardOutput = true });
            process.StandardOutput.ReadLine();
            // The rest of its log is read away, so a full pipe never stops the stand-in.
            process.StandardOutput.BaseStream.CopyToAsync(Stream.Null);
            return process;
        }

        public void Dispose()
        {
            // Forms the tests left undisposed are finalized now, while their fonts still exist, not at the runner's exit.
            GC.Collect();
            GC.WaitForPendingFinalizers();
            _webService.Kill();
            _smtpSink.Kill();
        }
    }

    [CollectionDefinition("stand-ins")]
    public class StandInsCollection : ICollectionFixture<StandIns>
    {
    }
}
