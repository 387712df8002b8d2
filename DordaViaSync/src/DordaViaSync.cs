/*
 * Runs as a Windows service that checks, on start and then every 60 seconds, whether the "DordaVia
 * Data Service" process is running, and starts or closes it according to the Config settings.
 * OnStart runs one check and creates the timer; its Elapsed handler, CheckState, guards with
 * vProcessing and disables the timer around each CheckService call. OnPause and OnContinue stop
 * and restart that timer, and OnStop closes the data service process. Messages and errors go
 * through WriteEventlog, which appends them to a daily Data\debuglog.txt text file beside the
 * assembly.
 */
using System;
using System.Linq;
using System.ComponentModel;
using System.Diagnostics;
using System.ServiceProcess;

namespace DordaVia
{
	public class DordaViaSync : System.ServiceProcess.ServiceBase
	{
        /// <summary>
        /// Check period in seconds; OnStart and OnContinue multiply it by 1000 for the timer, so 60
        /// gives 60000 ms.
        /// </summary>
        private int vInterval = 60; //seconds
		private System.Timers.Timer tProcess;
        /// <summary>
        /// Set while a check is running, so an Elapsed event that arrives during a check returns at
        /// once.
        /// </summary>
        private bool vProcessing;

		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

        public DordaViaSync()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Process entry point: hands one DordaViaSync instance to the service control manager,
        /// which then drives OnStart, OnPause, OnContinue and OnStop.
        /// </summary>
        static void Main()
        {
            System.ServiceProcess.ServiceBase[] ServicesToRun;
            ServicesToRun = new System.ServiceProcess.ServiceBase[] { new DordaViaSync() };
            System.ServiceProcess.ServiceBase.Run(ServicesToRun);
        }
          
        /// <summary>
        /// ServiceName matches the name ProjectInstaller registers, and CanPauseAndContinue is what
        /// lets OnPause and OnContinue be called.
        /// </summary>
        private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
            this.AutoLog = true;
            this.CanPauseAndContinue = true;
            this.CanShutdown = true;
            this.CanStop = true;
            this.ServiceName = "DordaVia Sync Service";
            vProcessing = false;
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Set things in motion so your service can do its work.
		/// </summary>
        protected override void OnStart(string[] args)
        {
            try
            {
                // Each log call has its own empty catch, so a failing log file never stops the
                // check or the timer setup.
                try
                {
                    WriteEventlog(EventLogEntryType.Information, "Starting DordaVia Sync Service ...");
                }
                catch
                {
                }
                try
                {
                    CheckService();
                }
                catch (Exception exp)
                {
                    try
                    {
                        WriteEventlog(EventLogEntryType.Error, "DordaVia Sync Service error.\r\n" + exp.ToString());
                    }
                    catch
                    {
                    }
                }
                // Interval is in milliseconds; 60 seconds gives 60000. The first check runs
                // synchronously here, before the timer starts; a failure in it is logged and the
                // timer is still created.
                tProcess = new System.Timers.Timer((Convert.ToDouble(vInterval) * 1000.0));
                tProcess.Elapsed += new System.Timers.ElapsedEventHandler(CheckState);
                tProcess.Start();
            }
            catch (Exception exp)
            {
                try
                {
                    WriteEventlog(EventLogEntryType.Error, "DordaVia Sync Service error.\r\n" + exp.ToString());
                }
                catch
                {
                }
            }
        }
 
		/// <summary>
		/// Stop this service.
		/// </summary>
		protected override void OnStop()
		{
            // Looks for the data service by its process name and falls back to the ".vshost" name;
            // when several processes match, the last one in the array is closed.
            Process[] procs = Process.GetProcessesByName("DordaVia Data Service");
            if (procs.GetUpperBound(0) == -1)
                procs = Process.GetProcessesByName("DordaVia Data Service.vshost");
            if (procs.GetUpperBound(0) >= 0)
            {
                Process ps = procs[procs.GetUpperBound(0)];
                int wait = 0;
                // CloseMainWindow is retried once a second, and after the second failure the
                // process is killed with any error ignored. Trace: first call fails, sleep, wait
                // is 1; second call fails, sleep, wait is 2, so Kill runs and the loop ends after
                // about two seconds.
                while (!ps.CloseMainWindow())
                {
                    System.Threading.Thread.Sleep(1000);
                    wait++;
                    if (wait == 2)
                    {
                        try
                        {
                            ps.Kill();
                        }
                        catch
                        {
                        }
                        break;
                    }
                }
                ps.Close();
            }
		}

        protected override void OnPause()
        {
            // Elapsed events stop until OnContinue restarts the timer; this relies on OnStart
            // having created tProcess.
            tProcess.Stop();
            tProcess.Enabled = false;
        }

        protected override void OnContinue()
        {
            try
            {
                try
                {
                    WriteEventlog(EventLogEntryType.Information, "Continuing DordaVia Sync Service ...");
                }
                catch
                {
                }
                // Resets the interval to 60000 ms before restarting, matching the value OnStart
                // used.
                tProcess.Interval = (vInterval * 1000);
                tProcess.Start();
                tProcess.Enabled = true;
            }
            catch (Exception exp)
            {
                try
                {
                    WriteEventlog(EventLogEntryType.Error, "DordaVia Sync Service error.\r\n" + exp.ToString());
                }
                catch
                {
                }
            }
        }

        private void CheckService()
		{
            // In direct data mode nothing is checked; the data service is only managed in the
            // MySQL and Remote database modes.
            if (!Config.DirectDataMode)
            {
                if (Config.DatabaseMode == eDatabaseMode.MySQL)
                {
                    Process[] procs = Process.GetProcessesByName("DordaVia Data Service");
                    if (procs.GetUpperBound(0) == -1)
                        procs = Process.GetProcessesByName("DordaVia Data Service.vshost");
                    // In MySQL mode, whenever no matching process exists, the data service is
                    // started from the application's startup folder and ServiceStartedLocal is
                    // cleared.
                    if (procs.GetUpperBound(0) == -1)//Start DataService.exe
                    {
                        try
                        {
                            WriteEventlog(EventLogEntryType.Information, "DordaVia Sync Service: Starting DataService from " + System.Windows.Forms.Application.StartupPath);
                        }
                        catch
                        {
                        }
                        Process p = new Process();
                        p.StartInfo.FileName = System.Windows.Forms.Application.StartupPath + "\\DordaVia Data Service.exe";
                        p.Start();
                        Config.ServiceStartedLocal = false;
                    }
                }
                else if (Config.DatabaseMode == eDatabaseMode.Remote)
                {
                    Process[] procs = Process.GetProcessesByName("DordaVia Data Service");
                    if (procs.GetUpperBound(0) == -1)
                        procs = Process.GetProcessesByName("DordaVia Data Service.vshost");
                    // In Remote mode the data service is started only when it is not running and
                    // ServiceRunLocal is false.
                    if (procs.GetUpperBound(0) == -1 && !Config.ServiceRunLocal) //Start DataService.exe
                    {
                        try
                        {
                            WriteEventlog(EventLogEntryType.Information, "DordaVia Sync Service: Starting DataService from " + System.Windows.Forms.Application.StartupPath);
                        }
                        catch
                        {
                        }
                        Process p = new Process();
                        p.StartInfo.FileName = System.Windows.Forms.Application.StartupPath + "\\DordaVia Data Service.exe";
                        p.Start();
                        Config.ServiceStartedLocal = false;
                    }
                    // procs was read before any start above, so a process started in this same
                    // pass is not examined until the next timer tick.
                    if (procs.GetUpperBound(0) >= 0) //Check Run Local
                    {
                        Process ps = procs[procs.GetUpperBound(0)];
                        // The running data service is closed only when ServiceRunLocal is set and
                        // ServiceStartedLocal is false, using the same two-second close-then-kill
                        // sequence as OnStop.
                        if (Config.ServiceRunLocal && !Config.ServiceStartedLocal)
                        {
                            try
                            {
                                WriteEventlog(EventLogEntryType.Information, "DordaVia Sync Service: Killing DataService... ");
                            }
                            catch
                            {
                            }
                            int wait = 0;
                            while (!ps.CloseMainWindow())
                            {
                                System.Threading.Thread.Sleep(1000);
                                wait++;
                                if (wait == 2)
                                {
                                    try
                                    {
                                        ps.Kill();
                                    }
                                    catch
                                    {
                                    }
                                    break;
                                }
                            }
                            ps.Close();
                        }
                    }
                }
            }
        }

        private void CheckState(object source, System.Timers.ElapsedEventArgs e)
        {
            // Elapsed events can arrive on thread-pool threads; the flag and the disabled timer
            // keep checks from overlapping. The timer is re-enabled after every check, because any
            // exception from it is caught and logged.
            if (vProcessing)
                return;

            vProcessing = true;
            tProcess.Enabled = false;
            try
            {
                CheckService();
            }
            catch (Exception exp)
            {
                try
                {
                    WriteEventlog(EventLogEntryType.Error, "DordaVia Sync Service error.\r\n" + exp.ToString());
                }
                catch
                {
                }
            }
            vProcessing = false;
            tProcess.Enabled = true;
        }

        public static void WriteEventlog(EventLogEntryType type, string fmt, params object[] parms)
        {
            try
            {
                // The message is treated as a composite format string filled from parms, then cut
                // to its first 32000 characters.
                string vMessage = string.Format(fmt, parms);

                if (vMessage.Length > 32000)
                {
                    vMessage = vMessage.Substring(0, 32000);
                }

                // Takes the directory of the assembly's CodeBase URI, drops its first six
                // characters to leave a local path, and appends Data\debuglog.txt.
                string vPath =
                 System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().GetName().CodeBase).Substring(6) + "\\Data\\debuglog.txt";

                // Polls every 10 ms until the file can be opened, so a file that stays locked
                // keeps the caller waiting here.
                while (CheckIfFileIsBeingUsed(vPath))
                {
                    System.Threading.Thread.Sleep(10);
                }

                bool vTruncate = true;

                try
                {
                    System.IO.FileInfo fi = new System.IO.FileInfo(vPath);

                    DateTime vDate = fi.LastWriteTimeUtc;

                    // The file is overwritten when its last write fell on an earlier UTC day, so
                    // it keeps one day of entries. A missing file reports a far-past write time
                    // and is created fresh, and if reading the time fails, vTruncate stays true.
                    vTruncate = vDate.Date != DateTime.UtcNow.Date;
                }
                catch
                {
                }
   
                // The second argument means append, so the file is appended to exactly when
                // vTruncate is false.
                using (System.IO.StreamWriter sw = new System.IO.StreamWriter(vPath, !vTruncate))
                {
                    // Each line holds a UTC timestamp, the entry type and the message, separated
                    // by tabs; any write failure is swallowed by the outer catch.
                    sw.WriteLine(
                     DateTime.UtcNow.ToString("dd MMM yyyy HH:mm:ss.ffff")
                     + "\t" + type.ToString() + "\t" + vMessage);
                    sw.Close();
                }
            }
            catch (Exception)
            {
            }
        }

        public static bool CheckIfFileIsBeingUsed(string fileName)
        {
            try
            {
                // A missing file, or one that access rights forbid opening, counts as not in use.
                // Any other open failure counts as in use.
                if (System.IO.File.Exists(fileName))
                {
                    // Opening with FileMode.Open requests read and write access, so it fails while
                    // another open handle does not share the file; on success the stream is closed
                    // at once.
                    using (System.IO.FileStream fs = new System.IO.FileStream(fileName, System.IO.FileMode.Open))
                    {
                        return false;
                    }
                }
            }
            catch (System.UnauthorizedAccessException)
            {
                return false;
            }
            catch
            {
                return true;
            }

            return false;
        }

	}

}
