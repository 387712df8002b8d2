/*
 * Runs DordaViaSync.exe under mono-service and checks, by process name and the service's debug
 * log, whether it starts or closes the separate "DordaVia Data Service" process for each Config
 * setting. The constructor prepares the bin folder, its log and the link to that log before every
 * test. Dispose kills any data service left running and turns DirectDataMode back on.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using Xunit;

namespace DordaVia.Tests
{
    [Collection("stand-ins")]
    public class SyncServiceTests : IDisposable
    {
        private readonly string _bin = Path.Combine(StandIns.Root, "DordaViaSync/bin/Debug");

        public SyncServiceTests()
        {
            // mono-service is copied next to the service executable, so StartService can run it
            // from the bin folder.
            File.Copy("/usr/lib/mono/4.5/mono-service.exe", Path.Combine(_bin, "mono-service.exe"), true);
            Directory.CreateDirectory(Path.Combine(_bin, "Data"));
            File.Delete(Path.Combine(_bin, "Data/debuglog.txt"));
            // As stubs/start-sync does: the log's name as the service spells it is linked to the log.
            File.WriteAllText(Path.Combine(_bin, "Data/debuglog.txt"), "");
            // The link is named with backslashes, so writes to that name end up in
            // Data/debuglog.txt, which the tests read.
            Process.Start("ln", "-sf Debug/Data/debuglog.txt \"" + _bin + "\\Data\\debuglog.txt\"").WaitForExit();
            // Direct data mode is off for every test here unless a test turns it back on, as the
            // cloud-mode test does.
            Config.DirectDataMode = false;
        }

        public void Dispose()
        {
            foreach (Process p in Process.GetProcessesByName("DordaVia Data Service"))
                p.Kill();
            Config.DirectDataMode = true;
        }

        private Process StartService()
        {
            // -l: puts the lock file in a temporary folder, and -d:/ makes the root directory the
            // service's working directory.
            return Process.Start(new ProcessStartInfo("mono", "\"" + _bin + "/mono-service.exe\" -l:" + StandIns.Temp("lock") + "/sync.lock -d:/ \"" + _bin + "/DordaViaSync.exe\"") { UseShellExecute = false });
        }

        private static bool DataServiceRunning(bool pExpected)
        {
            // Polls every 100 ms, for at most 100 tries (10 seconds), until the data service's
            // presence matches pExpected. It then returns the actual state, so a timeout makes the
            // caller's assertion fail.
            for (int i = 0; i < 100 && (Process.GetProcessesByName("DordaVia Data Service").Length > 0) != pExpected; i++)
                Thread.Sleep(100);
            return Process.GetProcessesByName("DordaVia Data Service").Length > 0;
        }

        [Fact]
        public void StartsTheDataServiceAndClosesItWhenStopped()
        {
            Config.DatabaseMode = eDatabaseMode.MySQL;
            Process service = StartService();
            Assert.True(DataServiceRunning(true));
            // kill sends the default terminate signal, which lets the service stop, so the data
            // service is expected to close afterwards.
            Process.Start("kill", service.Id.ToString()).WaitForExit();
            Assert.False(DataServiceRunning(false));
            string log = File.ReadAllText(Path.Combine(_bin, "Data/debuglog.txt"));
            Assert.Contains("Starting DordaVia Sync Service", log);
            Assert.Contains("Starting DataService", log);
        }

        [Fact]
        public void LeavesTheDataServiceAloneInCloudMode()
        {
            Config.DirectDataMode = true;
            Config.DatabaseMode = eDatabaseMode.MySQL;
            Process service = StartService();
            // The data service's absence cannot be waited for, so the test gives the service three
            // seconds to start it before checking.
            Thread.Sleep(3000);
            Assert.False(DataServiceRunning(false));
            Assert.Contains("Starting DordaVia Sync Service", File.ReadAllText(Path.Combine(_bin, "Data/debuglog.txt")));
            service.Kill();
        }

        [Fact]
        public void ClosesTheDataServiceWhenItRunsLocally()
        {
            Config.DatabaseMode = eDatabaseMode.Remote;
            Config.ServiceRunLocal = true;
            Config.ServiceStartedLocal = false;
            // The data service is started before the sync service, so the test can check that the
            // sync service closes it.
            Process.Start(Path.Combine(_bin, "DordaVia Data Service.exe"));
            Assert.True(DataServiceRunning(true));
            Process service = StartService();
            Assert.False(DataServiceRunning(false));
            service.Kill();
        }
    }
}
