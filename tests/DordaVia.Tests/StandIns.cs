using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using Xunit;

namespace DordaVia.Tests
{
    /// <summary>
    /// Starts the web-service stand-in and the SMTP sink on free loopback ports with empty folders,
    /// and points the program's settings at them as README's start command does.
    /// </summary>
    public sealed class StandIns : IDisposable
    {
        public static readonly string Root = Path.GetFullPath(Path.Combine(Path.GetDirectoryName(typeof(StandIns).Assembly.Location), "../../../.."));
        public readonly string MailFolder = Temp("mail");
        private readonly Process _webService, _smtpSink;

        public StandIns()
        {
            int webPort = FreePort(), smtpPort = FreePort();
            _webService = Start("stubs/WebService/bin/Debug/WebService.exe", "--port " + webPort + " --data \"" + Temp("data") + "\"");
            _smtpSink = Start("stubs/SmtpSink/bin/Debug/SmtpSink.exe", "--port " + smtpPort + " --dir \"" + MailFolder + "\"");
            Config.ProxyServer = "127.0.0.1";
            Config.ProxyPort = webPort.ToString();
            Config.UseSSL = false;
            Config.DirectDataMode = true;
            Config.Online = true;
            Environment.SetEnvironmentVariable("DORDAVIA_SMTP", "127.0.0.1:" + smtpPort);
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
            return process;
        }

        public void Dispose()
        {
            _webService.Kill();
            _smtpSink.Kill();
        }
    }

    [CollectionDefinition("stand-ins")]
    public class StandInsCollection : ICollectionFixture<StandIns>
    {
    }
}
