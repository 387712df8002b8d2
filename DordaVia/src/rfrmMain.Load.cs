/*
 * Runs the main ribbon form's startup: while the splash screen reports progress, it checks OS
 * rights, saves and restores grid layouts, runs the first-install wizards, then loops through the
 * web service, version, service account, database, map and cache checks before showing the login
 * dialog and building the main screen. The local task string is updated before each step so that
 * every catch can report the step that failed. A Cancel from the splash or from any wizard ends
 * the application by calling Application.Exit and returning. A Retry on the splash, or a repaired
 * setting, restarts the check loop from its first check. Shared state is held in Config and in
 * cGeneralFunctions, mainly Subscription and Preferences, and later steps read what earlier steps
 * set, so the order of the steps matters.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Resources;
using System.Net;
using System.Runtime.InteropServices;
using System.Security;
using System.Security.Cryptography;
using System.Threading;
using System.Web;
using System.Windows.Forms;

using Microsoft.Win32;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraReports.UI;


namespace DordaVia
{
	public partial class rfrmMain : DevExpress.XtraBars.Ribbon.RibbonForm
	{
        private void rfrmMain_Load(object sender, System.EventArgs e)
		{
			// Holds the name of the step now running. Each catch in this method puts it into the
			// reported exception, so it should be set before any new step that can throw.
			string task = "Starting";

			// The outer try reports anything the inner handlers let through, using the current
			// task name. Its finally resets the cursor even after one of the many early returns.
			try
			{
				// Initalize the map browsers

				webSatellite.IsWebBrowserContextMenuEnabled = false;
				webSatellite.WebBrowserShortcutsEnabled = false;
				webSatellite.AllowWebBrowserDrop = false;
				// Exposes this form's public members to script in the hosted page through
				// window.external, so the map page can call back into the form.
				webSatellite.ObjectForScripting = this;

				// Online starts true. It is turned off only while a configuration dialog is open
				// and is turned back on once the dialog closes.
				Config.Online = true;

				// Toggle client service button
				btnShowService.Enabled = !Config.DirectDataMode;
				// The archive and SQL wizard buttons follow the service button: all three are
				// disabled in direct-data mode.
				btnArchive.Enabled = !Config.DirectDataMode;
                btnSQLWizard.Enabled = !Config.DirectDataMode;

				// Enable debug mode if shift is held down
				Config.DebugMode |= (Control.ModifierKeys & Keys.Shift) == Keys.Shift;

				// Check OS privileges - restart as administrator if needed
				task = "Checking OS rights";

				// The session-ended handler is hooked before any dialog opens, so a logoff during
				// the long startup still reaches it.
				SystemEvents.SessionEnded += new SessionEndedEventHandler(SystemEvents_SessionEnded);
				this.Cursor = Cursors.AppStarting;
				// If the privilege test fails, the program relaunches itself with the "runas"
				// verb, which asks Windows to elevate it. This instance exits only when
				// Process.Start succeeds. If the user declines elevation, the exception is logged
				// and startup goes on without elevation.
				if (!cGeneralFunctions.CheckOSPrivileges())
				{
					MessageBox.Show("Failed OS privileges test");
					ProcessStartInfo proc = new ProcessStartInfo();
					proc.UseShellExecute = true;
					proc.WorkingDirectory = Environment.CurrentDirectory;
					proc.FileName = Application.ExecutablePath;
					// The runas verb takes effect only through the shell, which is why
					// UseShellExecute is set true above.
					proc.Verb = "runas";
					try
					{
						cGeneralFunctions.WriteDebug(String.Format("Starting a new process with administrator requirement."));
						Process.Start(proc);
						Application.Exit();
						return;
					}
					catch (Exception ex)
					{
						cGeneralFunctions.WriteError(String.Format("Failure to restart the application in with 'runas' verb - {0}", ex));
					}
				}

				// Set Startup parameters
				task = "Setting startup parameters";

				// Resets the shared flags before any check runs. RemoteMode mirrors direct-data
				// mode, and a fresh ArrayList is created to hold open forms.
				cGeneralFunctions.DesignMode = false;
				cGeneralFunctions.RemoteMode = Config.DirectDataMode;
				cGeneralFunctions.Forms = new ArrayList();

				DateTime lastUpdateCheck = Config.LastRepaired;

                // The main form stays hidden through all checks and the login. It is shown again
                // later by base.Show.
                this.Hide();

				// Switches a JetPool setup to SQLPool when the configured server name contains
				// this machine's host name. The host name is upper-cased and IndexOf is
				// case-sensitive, so the match needs SqlServer to hold the name in upper case. For
				// example, host ops1 becomes OPS1, which matches "OPS1\SQLEXPRESS".
				if (Config.SqlServer.IndexOf(Dns.GetHostName().ToUpper()) > -1 && Config.DatabaseMode == eDatabaseMode.JetPool)
				{
					Config.DatabaseMode = eDatabaseMode.SQLPool;
				}

				// Starts as OK and is overwritten by each dialog. Only a Cancel result ends
				// startup.
				DialogResult dlgRet = DialogResult.OK;

				// Load the column data
				this.Cursor = Cursors.WaitCursor;

				// The designer layouts, saved before the user's are restored, are what Reset Layout copies back.
				gvFleet.SaveLayoutToXml(cGeneralFunctions.DynamicStoragePath + @"\Data\gvDefaultFleet.xml", DevExpress.Utils.OptionsLayoutBase.FullLayout);
				gvAircraft.SaveLayoutToXml(cGeneralFunctions.DynamicStoragePath + @"\Data\gvDefaultAircraft.xml", DevExpress.Utils.OptionsLayoutBase.FullLayout);
				gvSchedules.SaveLayoutToXml(cGeneralFunctions.DynamicStoragePath + @"\Data\gvDefaultSchedule.xml", DevExpress.Utils.OptionsLayoutBase.FullLayout);
				gvHistoryAircraft.SaveLayoutToXml(cGeneralFunctions.DynamicStoragePath + @"\Data\gvDefaultHistoryAircraft.xml", DevExpress.Utils.OptionsLayoutBase.FullLayout);
				gvHistorySchedules.SaveLayoutToXml(cGeneralFunctions.DynamicStoragePath + @"\Data\gvDefaultHistorySchedules.xml", DevExpress.Utils.OptionsLayoutBase.FullLayout);
				gvUpcomingAircraft.SaveLayoutToXml(cGeneralFunctions.DynamicStoragePath + @"\Data\gvDefaultUpcomingAircraft.xml", DevExpress.Utils.OptionsLayoutBase.FullLayout);
				gvUpcomingSchedules.SaveLayoutToXml(cGeneralFunctions.DynamicStoragePath + @"\Data\gvDefaultUpcomingSchedule.xml", DevExpress.Utils.OptionsLayoutBase.FullLayout);
				gvCompleted.SaveLayoutToXml(cGeneralFunctions.DynamicStoragePath + @"\Data\gvDefaultCompleted.xml", DevExpress.Utils.OptionsLayoutBase.FullLayout);
				gvFlightFollowing.SaveLayoutToXml(cGeneralFunctions.DynamicStoragePath + @"\Data\gvDefaultFlightFollowing.xml", DevExpress.Utils.OptionsLayoutBase.FullLayout);
				gvFlightFollowingInactive.SaveLayoutToXml(cGeneralFunctions.DynamicStoragePath + @"\Data\gvDefaultFlightFollowingInactive.xml", DevExpress.Utils.OptionsLayoutBase.FullLayout);

				// Each saved user layout is restored only if its file exists. A file that fails to
				// load is deleted, so the next start falls back to the default saved just above.
				// User files drop the Default prefix; for example, gvSchedules restores from
				// gvSchedule.xml.
				if (File.Exists(cGeneralFunctions.DynamicStoragePath + @"\Data\gvFleet.xml"))
				{
					try
					{
						gvFleet.RestoreLayoutFromXml(cGeneralFunctions.DynamicStoragePath + @"\Data\gvFleet.xml", DevExpress.Utils.OptionsLayoutBase.FullLayout);
					}
					catch
					{
						File.Delete(cGeneralFunctions.DynamicStoragePath + @"\Data\gvFleet.xml");
					}
				}

				if (File.Exists(cGeneralFunctions.DynamicStoragePath + @"\Data\gvAircraft.xml"))
				{
					try
					{
						gvAircraft.RestoreLayoutFromXml(cGeneralFunctions.DynamicStoragePath + @"\Data\gvAircraft.xml", DevExpress.Utils.OptionsLayoutBase.FullLayout);
					}
					catch
					{
						File.Delete(cGeneralFunctions.DynamicStoragePath + @"\Data\gvAircraft.xml");
					}
				}

				// The user file name for gvSchedules is gvSchedule.xml, in the singular. Only that
				// name is restored, so saving the layout must use the same name.
				if (File.Exists(cGeneralFunctions.DynamicStoragePath + @"\Data\gvSchedule.xml"))
				{
					try
					{
						gvSchedules.RestoreLayoutFromXml(cGeneralFunctions.DynamicStoragePath + @"\Data\gvSchedule.xml", DevExpress.Utils.OptionsLayoutBase.FullLayout);
					}
					catch
					{
						File.Delete(cGeneralFunctions.DynamicStoragePath + @"\Data\gvSchedule.xml");
					}
				}

				if (File.Exists(cGeneralFunctions.DynamicStoragePath + @"\Data\gvHistoryAircraft.xml"))
				{
					try
					{
						gvHistoryAircraft.RestoreLayoutFromXml(cGeneralFunctions.DynamicStoragePath + @"\Data\gvHistoryAircraft.xml", DevExpress.Utils.OptionsLayoutBase.FullLayout);
					}
					catch
					{
						File.Delete(cGeneralFunctions.DynamicStoragePath + @"\Data\gvHistoryAircraft.xml");
					}
				}

				if (File.Exists(cGeneralFunctions.DynamicStoragePath + @"\Data\gvHistorySchedules.xml"))
				{
					try
					{
						gvHistorySchedules.RestoreLayoutFromXml(cGeneralFunctions.DynamicStoragePath + @"\Data\gvHistorySchedules.xml", DevExpress.Utils.OptionsLayoutBase.FullLayout);
					}
					catch
					{
						File.Delete(cGeneralFunctions.DynamicStoragePath + @"\Data\gvHistorySchedules.xml");
					}
				}

				if (File.Exists(cGeneralFunctions.DynamicStoragePath + @"\Data\gvUpcomingAircraft.xml"))
				{
					try
					{
						gvUpcomingAircraft.RestoreLayoutFromXml(cGeneralFunctions.DynamicStoragePath + @"\Data\gvUpcomingAircraft.xml", DevExpress.Utils.OptionsLayoutBase.FullLayout);
					}
					catch
					{
						File.Delete(cGeneralFunctions.DynamicStoragePath + @"\Data\gvUpcomingAircraft.xml");
					}
				}

				// The upcoming schedules grid restores from gvUpcomingSchedules.xml, while its
				// default was saved above as gvDefaultUpcomingSchedule.xml.
				if (File.Exists(cGeneralFunctions.DynamicStoragePath + @"\Data\gvUpcomingSchedules.xml"))
				{
					try
					{
						gvUpcomingSchedules.RestoreLayoutFromXml(cGeneralFunctions.DynamicStoragePath + @"\Data\gvUpcomingSchedules.xml", DevExpress.Utils.OptionsLayoutBase.FullLayout);
					}
					catch
					{
						File.Delete(cGeneralFunctions.DynamicStoragePath + @"\Data\gvUpcomingSchedules.xml");
					}
				}

				if (File.Exists(cGeneralFunctions.DynamicStoragePath + @"\Data\gvCompleted.xml"))
				{
					try
					{
						gvCompleted.RestoreLayoutFromXml(cGeneralFunctions.DynamicStoragePath + @"\Data\gvCompleted.xml", DevExpress.Utils.OptionsLayoutBase.FullLayout);
					}
					catch
					{
						File.Delete(cGeneralFunctions.DynamicStoragePath + @"\Data\gvCompleted.xml");
					}
				}

				if (File.Exists(cGeneralFunctions.DynamicStoragePath + @"\Data\gvFlightFollowing.xml"))
				{
					try
					{
						gvFlightFollowing.RestoreLayoutFromXml(cGeneralFunctions.DynamicStoragePath + @"\Data\gvFlightFollowing.xml", DevExpress.Utils.OptionsLayoutBase.FullLayout);
					}
					catch
					{
						File.Delete(cGeneralFunctions.DynamicStoragePath + @"\Data\gvFlightFollowing.xml");
					}
				}

				if (File.Exists(cGeneralFunctions.DynamicStoragePath + @"\Data\gvFlightFollowingInactive.xml"))
				{
					try
					{
						gvFlightFollowingInactive.RestoreLayoutFromXml(cGeneralFunctions.DynamicStoragePath + @"\Data\gvFlightFollowingInactive.xml", DevExpress.Utils.OptionsLayoutBase.FullLayout);
					}
					catch
					{
						File.Delete(cGeneralFunctions.DynamicStoragePath + @"\Data\gvFlightFollowingInactive.xml");
					}
				}

				// Captures the debug flag, including the Shift key override, before the wizards
				// run. It is written back once the checks have passed, so any change made to it
				// during the checks is discarded.
				bool debugMode = Config.DebugMode;
				task = "Running diagnostic and health checks";

                // Assigned in the fresh-install branch and again on every pass of the check loop,
                // so it always holds the result of the latest version check.
                eUpgradeOption option;

                // If we're doing a fresh install or restore, get the user to choose the connection mode and establish a connection to the database.
                if (Config.FreshInstall)
				{
					splash.Status = "Detected fresh installation of DordaVia...";
					task = "Detected fresh installation of DordaVia...";
					// The one-second pause keeps the status text on the splash long enough to be
					// read. It blocks the UI thread.
					Thread.Sleep(1000);

					splash.Hide();

					// Online is cleared while the configuration dialog is open and restored once
					// it closes; the same pattern is repeated around every configuration dialog
					// below.
					Config.Online = false;
					frmConfiguration o = new frmConfiguration();
					this.Cursor = Cursors.Default;
					o.AllowExit = true;
					dlgRet = o.ShowDialog(this);
					o.Dispose();
					splash.Show();
					Config.Online = true;

					if (dlgRet == DialogResult.Cancel)
					{
						Application.Exit();
						return;
					}

					// The splash has its own Cancel and Retry. Its DialogResult is checked after
					// each dialog because the user may have pressed Cancel on the splash while it
					// was showing.
					if (splash.DialogResult == DialogResult.Cancel)
					{
						Application.Exit();
						return;
					}

					splash.Status = cGeneralFunctions.ResourceString("Checking system version...");
					task = "Checking fresh install version...";

					// Asks the web service for the current release. CheckVersion compares it with
					// the installed version and returns Forced, Beta, Available or another option
					// that needs no action.
					string curVersion = ApexServices.WS.currentVersion();

					option = cGeneralFunctions.CheckVersion(curVersion);
					// A forced upgrade always closes the application. It offers the patch download
					// first, and endProcess is set only when the download returns OK.
					if (option == eUpgradeOption.Forced)
					{
						if (MessageBox.Show(this, String.Format(cGeneralFunctions.ResourceString("The required version of this software is {0} and this installation is version {1} - the application will now close. Do you want to automatically download the upgrade from www.rendara.com?"), curVersion, cGeneralFunctions.Version), cGeneralFunctions.ResourceString("Version Control"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
						{
                            // Check for a patch
                            if (frmProgress.DownloadPatch(curVersion) == DialogResult.OK)
                            {
                                endProcess = true;
                            }
                        }
						Application.Exit();
						return;
					}
					else
					if (option == eUpgradeOption.Beta)
					{
						if (MessageBox.Show(this, String.Format(cGeneralFunctions.ResourceString("WARNING: This version of DordaVia is a later release than the current commercial release ({0}). Do you want to continue with using this version?"), cGeneralFunctions.Subscription.Version), cGeneralFunctions.ResourceString("Beta Version Detected"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No)
						{
							endProcess = true;

                            Application.Exit();
							return;
						}
					}
					else
					if (option == eUpgradeOption.Available)
					{
						// Offers an optional upgrade at most once every seven days. For example,
						// if the last warning was on 1 March, today must be after 8 March.
						// Declining records today's date. Accepting also records it, then exits
						// after the download attempt.
						if (cGeneralFunctions.Today() > (DateTime)Config.LastUpdateWarning.AddDays(7))
						{
							if (MessageBox.Show(this, "There is an optional upgrade available for this software. Would you like to upgrade to version " + curVersion + "?", "Optional Upgrade", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
							{
								// Check for a patch
								if (frmProgress.DownloadPatch(curVersion) == DialogResult.OK)
								{
									endProcess = true;
								}
								Config.LastUpdateWarning = cGeneralFunctions.Today();

								Application.Exit();
								return;
							}
							else
							{
								Config.LastUpdateWarning = cGeneralFunctions.Today();
							}
						}
					}

					// Outside direct-data mode, the configuration dialog opens a second time to
					// install the SQL database. The same Cancel rules apply.
					if (!Config.DirectDataMode)
					{
						splash.Status = "Installing SQL database...";

						if (splash.DialogResult == DialogResult.Cancel)
						{
							Application.Exit();
							return;
						}

						task = "Installing SQL database...";
						Thread.Sleep(1000);

						splash.Hide();

						Config.Online = false;
						o = new frmConfiguration();
						this.Cursor = Cursors.Default;
						o.AllowExit = true;
						dlgRet = o.ShowDialog(this);
						o.Dispose();
						splash.Show();
						Config.Online = true;

						if (dlgRet == DialogResult.Cancel)
						{
							Application.Exit();
							return;
						}

						if (splash.DialogResult == DialogResult.Cancel)
						{
							Application.Exit();
							return;
						}
					}

					splash.Status = "Configuring Aviation Map database...";

					task = "Configuring Aviation Map database...";
					Thread.Sleep(1000);

					splash.Hide();

					// The map wizard is the last fresh-install step. Cancelling it, or the splash,
					// ends startup before the regular checks begin.
					frmMapWizard mapForm = new frmMapWizard();
					this.Cursor = Cursors.Default;
					mapForm.AllowExit = true;
					dlgRet = mapForm.ShowDialog(this);
					mapForm.Dispose();
					splash.Show();

					if (dlgRet == DialogResult.Cancel)
					{
						Application.Exit();
						return;
					}

					if (splash.DialogResult == DialogResult.Cancel)
					{
						Application.Exit();
						return;
					}
				}

				// Check the version status of the software

				try
				{
					// Holds either the web service test reply or the database test report,
					// depending on which check ran last.
					string testResult = "";

					// The check loop only ends at the break at its bottom. Every continue restarts
					// all checks from the internet test onward, so a repaired setting is
					// re-verified along with everything after it.
					while (true)
					{
						// The internet, version and account checks run only while Online is true.
						// The database and map checks always run.
						if (Config.Online)
						{
							splash.Status = "Checking Internet connectivity...";
							task = "Checking Internet connectivity...";

							splash.CheckInternet = eSplashStatus.Testing;

							if (splash.DialogResult == DialogResult.Cancel)
							{
								Application.Exit();
								return;
							}

							if (splash.DialogResult == DialogResult.Retry)
							{
								// Reset clears the splash's Retry result. Without it, the next
								// pass would see Retry again and loop without end.
								splash.Reset();
								continue;
							}

							int counter = 0;
							bool retry = false;

							// Tries the web service at most twice. On the first failure counter
							// goes from 0 to 1, the test of counter++ >= 1 is false, and
							// ChangeService switches service. On the second failure counter is 1
							// and the loop stops. An exception counts as a failure, because its
							// text replaces the reply.
							while (true)
							{
								try
								{
									testResult = ApexServices.WS.testService();
								}
								catch (Exception ex)
								{
									testResult = ex.ToString();
									cGeneralFunctions.WriteDebugError(String.Format("Failure during the test of the webservices - {0}", testResult));
								}

								if (splash.DialogResult == DialogResult.Cancel)
								{
									Application.Exit();
									return;
								}

								if (splash.DialogResult == DialogResult.Retry)
								{
									splash.Reset();
									// The flag carries the splash's Retry out of the inner loop,
									// so the outer loop can restart.
									retry = true;
									break;
								}

								if (testResult == "Success")
								{
									break;
								}
								if (counter++ >= 1)
								{
									break;
								}

								ApexServices.WS.ChangeService();
							}

							if (retry)
							{
								continue;
							}

							// If both attempts fail, the splash shows Failed and the configuration
							// dialog opens. Unless the dialog is cancelled, the whole loop starts
							// again with the new settings.
							if (testResult != "Success")
							{
								splash.CheckInternet = eSplashStatus.Failed;

								splash.Hide();

								Config.Online = false;
								task = "Running webservice wizard";
								frmConfiguration o = new frmConfiguration();
								this.Cursor = Cursors.Default;
								o.AllowExit = true;
								dlgRet = o.ShowDialog(this);
								o.Dispose();
								splash.Show();
								Config.Online = true;

								if (dlgRet == DialogResult.Cancel)
								{
									Application.Exit();
									return;
								}

								continue;
							}

							if (splash.DialogResult == DialogResult.Cancel)
							{
								Application.Exit();
								return;
							}

							if (splash.DialogResult == DialogResult.Retry)
							{
								splash.Reset();
								continue;
							}

							splash.CheckInternet = eSplashStatus.Success;

							splash.Status = cGeneralFunctions.ResourceString("Checking system version...");

							task = "Checking version...";

							// The version check runs on every pass of the loop, so after a fresh
							// install it repeats the check already made in the install branch.
							string curVersion = ApexServices.WS.currentVersion();

							option = cGeneralFunctions.CheckVersion(curVersion);
							if (option == eUpgradeOption.Forced)
							{
								if (MessageBox.Show(this, String.Format(cGeneralFunctions.ResourceString("The required version of this software is {0} and this installation is version {1} - the application will now close. Do you want to automatically download the upgrade from www.rendara.com?"), curVersion, cGeneralFunctions.Version), cGeneralFunctions.ResourceString("Version Control"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
								{
                                    // Check for a patch
                                    if (frmProgress.DownloadPatch(curVersion) == DialogResult.OK)
                                    {
                                        endProcess = true;
                                    }
                                }
								Application.Exit();
								return;
							}
							else
							if (option == eUpgradeOption.Beta)
							{
								if (MessageBox.Show(this, String.Format(cGeneralFunctions.ResourceString("WARNING: This version of DordaVia is a later release than the current commercial release ({0}). Do you want to continue with using this version?"), curVersion), cGeneralFunctions.ResourceString("Beta Version Detected"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No)
								{
									endProcess = true;

                                    Application.Exit();
									return;
								}
							}
							else
							if (option == eUpgradeOption.Available)
							{
								if (cGeneralFunctions.Today() > (DateTime)Config.LastUpdateWarning.AddDays(7))
								{
									if (MessageBox.Show(this, "There is an optional upgrade available for this software. Would you like to upgrade to version " + curVersion + "?", "Optional Upgrade", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
									{
										// Check for a patch
										if (frmProgress.DownloadPatch(curVersion) == DialogResult.OK)
										{
											endProcess = true;
										}
										Config.LastUpdateWarning = cGeneralFunctions.Today();

										Application.Exit();
										return;
									}
									else
									{
										Config.LastUpdateWarning = cGeneralFunctions.Today();
									}
								}
							}

							// The service account is checked only with a central SQL database: not
							// in direct-data mode and not in JetPool mode.
							splash.CheckAccount = eSplashStatus.Testing;
							if (!Config.DirectDataMode && Config.DatabaseMode != eDatabaseMode.JetPool)
							{
								splash.Status = "Checking service account...";
								task = "Checking service account...";

								try
								{
									// If building the subscription from the configured account
									// throws, the splash shows Failed. The error is reported only
									// when an account name is configured; with an empty name
									// nothing is reported. The null or zero-Id test below then
									// decides what happens next.
									cGeneralFunctions.Subscription = new cSubscription(Config.ServiceAccount);
									task = "Got subscription...";
								}
								catch (Exception ex)
								{
									splash.CheckAccount = eSplashStatus.Failed;
									task = "Error in subscription...";
									if (Config.ServiceAccount != "")
									{
										task = "Reporting subscription error...";
										cGeneralFunctions.ApplicationError(new Exception("Failure in checking service account step " + task, ex));
									}
									task = "Reported subscription error...";
								}

								if (splash.DialogResult == DialogResult.Cancel)
								{
									Application.Exit();
									return;
								}

								if (splash.DialogResult == DialogResult.Retry)
								{
									splash.Reset();
									continue;
								}

								task = "checking subscription";
								// With no usable subscription (null or Id 0), the configuration
								// dialog opens and the loop restarts. Otherwise the subscription
								// is set back to null, so at the check after login the application
								// exits while online unless Subscription has been set again by
								// then.
								if (Config.Online && (cGeneralFunctions.Subscription == null || cGeneralFunctions.Subscription.Id == 0))
								{
									splash.CheckAccount = eSplashStatus.Failed;

									splash.Hide();

									Config.Online = false;

									task = "Running webservice wizard (2)";
									frmConfiguration o = new frmConfiguration();
									this.Cursor = Cursors.Default;
									o.AllowExit = true;
									dlgRet = o.ShowDialog(this);
									o.Dispose();
									splash.Show();
									Config.Online = true;

									if (dlgRet == DialogResult.Cancel)
									{
										Application.Exit();
										return;
									}

									continue;
								}
								else
								{
									cGeneralFunctions.Subscription = null;
								}
							}

							// Marked Success also when the account check was skipped for
							// direct-data or JetPool mode.
							splash.CheckAccount = eSplashStatus.Success;
						}


						// The database is tested only outside direct-data mode. In direct-data
						// mode the else branch checks the local map files instead.
						splash.CheckDatabase = eSplashStatus.Testing;
						if (!Config.DirectDataMode)
						{
							splash.Status = "Checking database connectivity - admin...";

							if (splash.DialogResult == DialogResult.Cancel)
							{
								Application.Exit();
								return;
							}

							if (splash.DialogResult == DialogResult.Retry)
							{
								splash.Reset();
								continue;
							}

							task = "Checking database connectivity - admin...";
							// Tests the server first with admin rights (true) and then with user
							// rights (false). Any reply other than "SUCCESS" opens the
							// configuration dialog and restarts the loop.
							if (DordaViaDataAccess.TestServer(true) != "SUCCESS")
							{
								splash.CheckDatabase = eSplashStatus.Failed;
								splash.Hide();

								Config.Online = false;

								task = "Running SQL wizard (1)";
								frmConfiguration o = new frmConfiguration();
								this.Cursor = Cursors.Default;
								o.AllowExit = true;
								dlgRet = o.ShowDialog(this);
								o.Dispose();
								splash.Show();
								Config.Online = true;

								if (dlgRet == DialogResult.Cancel)
								{
									Application.Exit();
									return;
								}

								continue;
							}

							Config.SqlDBOPassword = Config.SqlDBOPassword;

							splash.Status = "Checking database connectivity - user...";

							if (splash.DialogResult == DialogResult.Cancel)
							{
								Application.Exit();
								return;
							}

							if (splash.DialogResult == DialogResult.Retry)
							{
								splash.Reset();
								continue;
							}

							task = "Checking database connectivity - user...";
							if (DordaViaDataAccess.TestServer(false) != "SUCCESS")
							{
								splash.CheckDatabase = eSplashStatus.Failed;
								splash.Hide();

								Config.Online = false;

								task = "Running SQL wizard (2)";
								frmConfiguration o = new frmConfiguration();
								this.Cursor = Cursors.Default;
								o.AllowExit = true;
								dlgRet = o.ShowDialog(this);
								o.Dispose();
								splash.Show();
								Config.Online = true;

								if (dlgRet == DialogResult.Cancel)
								{
									Application.Exit();
									return;
								}

								continue;
							}
							splash.Status = "Checking DordaVia database...";

							if (splash.DialogResult == DialogResult.Cancel)
							{
								Application.Exit();
								return;
							}

							if (splash.DialogResult == DialogResult.Retry)
							{
								splash.Reset();
								continue;
							}

							task = "Checking DordaVia database...";
							splash.CheckMaps = eSplashStatus.Testing;
							// Returns "OK" or a text report of the problems found. The report is
							// logged in full before being checked.
							testResult = DordaViaDataAccess.TestDatabase();
							cGeneralFunctions.WriteInformation(string.Format("Testing DordaVia Database:\r\n{0}", testResult));
							if (testResult != "OK")
							{
								splash.CheckDatabase = eSplashStatus.Failed;
								// The SQL wizard opens when the database cannot be opened, or when
								// a table is missing and the report does not mention "Missing
								// table [Map]". A missing [Aircraft] table alone opens the wizard.
								// If the report names [Map] anywhere, this branch is skipped even
								// when other tables are also missing.
								if ((testResult.IndexOf("Cannot open database") != -1) || (((testResult.IndexOf("Missing table") != -1) && (testResult.IndexOf("Missing table [Map]") == -1))))
								{
									splash.Hide();

									Config.Online = false;
									task = "Running SQL wizard (3)";
									frmConfiguration o = new frmConfiguration();
									this.Cursor = Cursors.Default;
									o.AllowExit = true;
									dlgRet = o.ShowDialog(this);
									o.Dispose();
									splash.Show();
									Config.Online = true;

									if (dlgRet == DialogResult.Cancel)
									{
										Application.Exit();
										return;
									}

									continue;
								}

								// With map syncing on, mismatched data or missing Map or Tile data
								// opens the map wizard. Unless it is cancelled, the loop restarts.
								if (Config.SyncMapDB)
								{
									if ((testResult.IndexOf("Mismatched data") >= 0) || (testResult.IndexOf("Missing data [Map]") >= 0) || (testResult.IndexOf("Missing data [Tile]") >= 0))
									{
										splash.Hide();

										task = "Running Map wizard (1)";
										frmMapWizard mapForm = new frmMapWizard();
										this.Cursor = Cursors.Default;
										mapForm.AllowExit = true;
										dlgRet = mapForm.ShowDialog(this);
										mapForm.Dispose();
										splash.Show();

										if (dlgRet == DialogResult.Cancel)
										{
											Application.Exit();
											return;
										}

										continue;
									}
								}


								// A fresh install with map syncing runs the configuration dialog
								// and then the map wizard. Cancelling either one ends startup.
								if (Config.SyncMapDB && Config.FreshInstall)
								{
									splash.Hide();

									Config.Online = false;
									task = "Running SQL wizard (4)";
									frmConfiguration o = new frmConfiguration();
									this.Cursor = Cursors.Default;
									dlgRet = o.ShowDialog(this);
									o.Dispose();
									Config.Online = true;

									if (dlgRet != DialogResult.Cancel)
									{
										task = "Running Map wizard (2)";

										frmMapWizard mapForm = new frmMapWizard();
										this.Cursor = Cursors.Default;
										mapForm.AllowExit = true;
										dlgRet = mapForm.ShowDialog(this);
										mapForm.Dispose();
										splash.Show();

										if (dlgRet == DialogResult.Cancel)
										{
											Application.Exit();
											return;
										}

										continue;
									}
									else
									{
										Application.Exit();
										return;
									}
								}

								// Any other non-OK report is only shown on the splash. Startup
								// continues, and both the database and map checks are marked
								// Success below.
								splash.Status = "DB result " + testResult;
							}

							task = "DB passed...";
							splash.CheckDatabase = eSplashStatus.Success;

							task = "maps passed...";
							splash.CheckMaps = eSplashStatus.Success;
						}
						else
						{
							splash.Status = "Checking external maps...";

							splash.CheckMaps = eSplashStatus.Testing;

							// Repeats until the local map folder passes or the user cancels the
							// map wizard. The check runs only when map syncing is on or on a fresh
							// install.
							while (true)
							{
								task = "checking maps";

								// Check the maps exist:
								if (Config.SyncMapDB || Config.FreshInstall)
								{
									// On first use, the maps folder is created under dynamic
									// storage and seeded from the install folder. Existing files
									// are overwritten.
									if (!Directory.Exists(cGeneralFunctions.DynamicStoragePath + @"\maps"))
									{
										Directory.CreateDirectory(cGeneralFunctions.DynamicStoragePath + @"\maps");

										if (Directory.Exists(Application.StartupPath + @"\maps"))
										{
											string[] files = Directory.GetFiles(Application.StartupPath + @"\maps");

											// Copy the content to the dynamic directory
											foreach (string file in files)
											{
												string fileName = Path.GetFileName(file);
												string destFile = Path.Combine(cGeneralFunctions.DynamicStoragePath + @"\maps", fileName);

												// Copy the file to the destination
												File.Copy(file, destFile, true);
											}
										}
									}

									// GetUpperBound(0) is the count minus one, so the wizard opens
									// when there are fewer than 21 .jpg files. For example, 20
									// files give 19, which fails, while 21 files give 20, which
									// passes.
									if (!Directory.Exists(cGeneralFunctions.DynamicStoragePath + @"\maps") || (new DirectoryInfo(cGeneralFunctions.DynamicStoragePath + @"\maps\")).GetFiles("*.jpg").GetUpperBound(0) < 20)
									{
										splash.CheckMaps = eSplashStatus.Failed;

										task = "Running Map wizard (5)";

										frmMapWizard mapForm = new frmMapWizard();
										this.Cursor = Cursors.Default;
										mapForm.AllowExit = true;
										dlgRet = mapForm.ShowDialog(this);
										mapForm.Dispose();
										splash.Show();
										if (dlgRet != DialogResult.Cancel)
										{
											continue;
										}
										else
										{
											Application.Exit();
											return;
										}
									}
								}

								break;
							}
							splash.CheckMaps = eSplashStatus.Success;
						}

						splash.Status = "Clearing cached weather overlays...";

						if (splash.DialogResult == DialogResult.Cancel)
						{
							Application.Exit();
							return;
						}

						if (splash.DialogResult == DialogResult.Retry)
						{
							splash.Reset();
							continue;
						}

						Thread.Sleep(1000);

						// If the Data folder does not exist, it is created and seeded with the
						// .png, .wav, .xml and .ico files from the install's Data folder.
						System.IO.DirectoryInfo di = new DirectoryInfo(cGeneralFunctions.DynamicStoragePath + @"\Data\");
						if (!di.Exists)
						{
							di.Create();

							if (Directory.Exists(Application.StartupPath + @"\Data"))
							{
								foreach (string pattern in new string[] { "*.png", "*.wav", "*.xml", "*.ico" })
								{
									string[] files = Directory.GetFiles(Application.StartupPath + @"\Data", pattern);

									// Copy the content to the dynamic directory
									foreach (string file in files)
									{
										string fileName = Path.GetFileName(file);
										string destFile = Path.Combine(cGeneralFunctions.DynamicStoragePath + @"\Data", fileName);

										// Copy the file to the destination
										File.Copy(file, destFile, true);
									}
								}
							}
						}

						// Deletes cloud overlay images created more than three hours ago. For
						// example, at 11:30 the cutoff is 08:30, so a file made at 08:00 is
						// removed. GetUpperBound(0) > 0 requires at least two .png files, so with
						// exactly one, nothing is deleted.
						FileInfo[] fi = di.GetFiles("*.png");
						if (fi.GetUpperBound(0) > 0)
						{
							foreach (FileInfo f in fi)
							{
								if (f.Name.StartsWith("clouds"))
								{
									if (f.CreationTime < DateTime.Now.AddHours(-3))
									{
										f.Delete();
									}
								}
							}
						}

						this.Cursor = Cursors.Default;

						Thread.Sleep(1000);

						if (splash.DialogResult == DialogResult.Cancel)
						{
							Application.Exit();
							return;
						}

						if (splash.DialogResult == DialogResult.Retry)
						{
							splash.Reset();
							continue;
						}

						// The only normal way out of the check loop is reached once every check in
						// this pass has passed.
						break;
					}
				}
				catch (Exception ex)
				{
					// Any exception in the checks is reported with the current step name, and the
					// application then closes.
					this.Cursor = Cursors.Default;

					cGeneralFunctions.ApplicationError(new Exception("Failure in rfrmMain_Load step + " + task, ex));
					Application.Exit();
					return;
				}

				splash.Status = "Checking load-balance on servers...";
				task = "Checking load-balance on servers";
				Application.DoEvents();
				// Runs once the checks pass. The splash has just been updated with DoEvents so the
				// status repaints before this call.
				ApexServices.WS.BalanceLoad(true);

				splash.Status = "All checks successful - starting DordaVia...";
				task = "All checks successful - starting DordaVia...";
				Application.DoEvents();
				Thread.Sleep(1000);

				if (splash.DialogResult == DialogResult.Cancel)
				{
					Application.Exit();
					return;
				}

				task = "Completed diagnostic checks";
				// Restores the debug flag captured before the checks.
				Config.DebugMode = debugMode;
				// The optimize command is available only with a central SQL database, the same
				// condition used for the account check.
				btnOptimize.Enabled = !Config.DirectDataMode && Config.DatabaseMode != eDatabaseMode.JetPool;

				// Called here and again once the user's preferences are loaded after login.
				InitializeLanguage();

				if (splash.DialogResult == DialogResult.Cancel)
				{
					Application.Exit();
					return;
				}

				// The splash is disposed here, so nothing after this point may use it.
				splash.Close();
				splash.Dispose();

				// Builds the stock culture for the user's language tag and compares its short date
				// and short time patterns with the user's settings. Because of the else-if, only
				// the first mismatch is reported. For example, an en-GB user whose short date is
				// yyyy-MM-dd instead of dd/MM/yyyy sees the date message.
				System.Globalization.CultureInfo ci = new System.Globalization.CultureInfo(cGeneralFunctions.LocalRegionalSettings.IetfLanguageTag);

				if (ci.DateTimeFormat.ShortDatePattern != cGeneralFunctions.LocalRegionalSettings.DateTimeFormat.ShortDatePattern)
				{
					MessageBox.Show(this, String.Format("Your current regional settings short date format has been customised to [{0}] which differs from the standard format of {1} [{2}]. DordaVia may be unable to process data with this format.", cGeneralFunctions.LocalRegionalSettings.DateTimeFormat.ShortDatePattern, ci.IetfLanguageTag, ci.DateTimeFormat.ShortDatePattern), "Customized Date/Time Format", MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
				else
				if (ci.DateTimeFormat.ShortTimePattern != cGeneralFunctions.LocalRegionalSettings.DateTimeFormat.ShortTimePattern)
				{
					MessageBox.Show(this, String.Format("Your current regional settings short date format has been customised to [{0}] which differs from the standard format of {1} [{2}]. DordaVia may be unable to process data with this format.", cGeneralFunctions.LocalRegionalSettings.DateTimeFormat.ShortTimePattern, ci.IetfLanguageTag, ci.DateTimeFormat.ShortTimePattern), "Customized Date/Time Format", MessageBoxButtons.OK, MessageBoxIcon.Information);
				}

				task = "Getting Config details";

				// Both values are read from Config before login and passed to the login form.
				string userName = Config.Username;
				string jeppesenCycle = Config.JeppesenCycle;

				tmClock.Enabled = true;

				task = "Starting login";

				// This form is shown behind the login dialog and closed once the login is
				// finished.
				frmTransparency transparency = new frmTransparency();
				transparency.Show(this);

				frmLogin frmLogin = new frmLogin(userName, jeppesenCycle);
				this.Cursor = Cursors.Default;

				try
				{
					frmLogin.WindowState = FormWindowState.Maximized;
					frmLogin.Opacity = 100D;
					// The login is modal and maximized. Cancel exits the application. If the login
					// throws, the error is shown only for devuser or in debug mode; otherwise
					// startup continues.
					dlgRet = frmLogin.ShowDialog(this);
					frmLogin.Dispose();
					if (dlgRet == DialogResult.Cancel)
					{
						// Cancel pressed
						transparency.Close();
						Application.Exit();
						return;
					}
				}
				catch (Exception ex)
				{
					if (cGeneralFunctions.Preferences.Logon == "devuser" || Config.DebugMode)
					{
						cGeneralFunctions.ApplicationError(ex);
					}
				}

				transparency.Close();

				task = "Logged in - showing screen";

				this.WindowState = FormWindowState.Maximized;

				barSecure.Visibility = Config.UseSSL ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;

				// The main form appears only after a successful login.
				base.Show();
				this.Opacity = 100D;

				frmMask m = null;

				transparency = null;

				// The mask and transparency forms are shown, modeless, only in the pooled SQL
				// modes: not direct-data, not JetPool and not OleDb. In the finally below, the
				// mask is shown again modally after loading.
				if (!Config.DirectDataMode && Config.DatabaseMode != eDatabaseMode.JetPool && Config.DatabaseMode != eDatabaseMode.OleDb)
				{
					transparency = new frmTransparency();
					transparency.Show(this);

					m = new frmMask();
					m.ShowPanel = false;
					this.Cursor = Cursors.Default;
					m.Show(this);
				}

				gvHistoryAircraft.OptionsView.ShowAutoFilterRow = true;
				gvAircraft.OptionsView.ShowAutoFilterRow = true;
				gvUpcomingAircraft.OptionsView.ShowAutoFilterRow = true;

				task = "Checking subscription";
				bool firstLogin = false;

				// Ensure that login stuff happens once we actually have a subscription.
				if (cGeneralFunctions.Subscription == null && Config.Online)
				{
					// An online start with no subscription after login ends quietly, with no
					// message.
					Application.Exit();

					return;
				}

				if (cGeneralFunctions.Subscription != null)
				{
					cGeneralFunctions.setLoggedOn(cGeneralFunctions.Subscription.Id, cGeneralFunctions.Subscription.Key.Token, cGeneralFunctions.Subscription.Phrase, false);
				}

				// "<All Groups>" is always the first group entry. The client's group names follow
				// it when a subscription exists.
				repCmbGroup.Items.Add("<All Groups>");

				if (cGeneralFunctions.Subscription != null)
				{
					cGeneralFunctions.DemoMode = cGeneralFunctions.Subscription.IsDemo;
					// Preferences are loaded for the configured user name before the language is
					// applied a second time and before the first-login state is read.
					cGeneralFunctions.Preferences = new cPreference(Config.Username, "");
					// Now translate the column control headers in the navigator
					InitializeLanguage();

					// When the subscription logon differs from the stored preference logon on a
					// remote database, the state is reset to FirstTime. This makes firstLogin true
					// and opens the preferences dialog below.
					if (cGeneralFunctions.Subscription.Logon.ToUpper() != cGeneralFunctions.Preferences.Logon.ToUpper() && cGeneralFunctions.RemoteDB)
					{
						// If they've created a second login, off the same database, reset the preferences again
						cGeneralFunctions.Preferences.State = eState.FirstTime;
					}
					firstLogin = (cGeneralFunctions.Preferences.State == eState.FirstTime);

					Config.JeppesenCycle = cGeneralFunctions.Subscription.JeppesenCycle;

					// A changed logo address clears the cached corporate logo so the new one is
					// fetched.
					if (Config.LogoURL != cGeneralFunctions.Subscription.ClientObj.LogoURL)
					{
						Config.LogoURL = cGeneralFunctions.Subscription.ClientObj.LogoURL;
						cGeneralFunctions.CorporateLogo = null;
					}

					if (cGeneralFunctions.Subscription.Logon.ToUpper() == "DEMO")
					{
						btnChkDemo.Checked = true;
					}

					foreach (cClientGroup cg in cGeneralFunctions.Subscription.ClientObj.Groups)
					{
						repCmbGroup.Items.Add(cg.Name);
					}
				}
				else
				{
					MessageBox.Show("No subscription found");
				}

				task = "Checking online";
				// The exit check above guarantees that Subscription is not null here whenever
				// Online is true.
				if (Config.Online)
				{
					// Can we see the hidden aircraft?
					cGeneralFunctions.setLoggedOn(cGeneralFunctions.Subscription.Id, cGeneralFunctions.Subscription.Key.Token, cGeneralFunctions.Subscription.Phrase, false);

					// btnHidden is shown only to observers with ViewAircraft rights. btnObservers
					// is hidden only for observers with ViewAircraft rights whose client Id is not
					// 1. For example, such an observer with client 1 still sees it.
					btnHidden.Visibility = cGeneralFunctions.Subscription.Observer && cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.ViewAircraft) ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
					btnObservers.Visibility = cGeneralFunctions.Subscription.Observer && cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.ViewAircraft) && cGeneralFunctions.Subscription.ClientId != 1 ? DevExpress.XtraBars.BarItemVisibility.Never : DevExpress.XtraBars.BarItemVisibility.Always;
					barAirtime.Glyph = (cGeneralFunctions.Subscription.HasExpiredAirtime ? Properties.Resources.Alert16 : Properties.Resources.DordaVia);

					_loggedIn = true;
				}
				else
				{
					btnHidden.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
					btnObservers.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
				}

				task = "Checking first time setup";

				// On first login, the start date comes from the subscription, and the preferences
				// dialog runs with Online off. Online is then restored to its previous value.
				if (firstLogin)
				{
					cGeneralFunctions.Preferences.StartDate = cGeneralFunctions.Subscription.StartDate;

					MessageBox.Show(this, cGeneralFunctions.ResourceString("Welcome to the DordaVia Aircraft Fleet Tracking System. As this is the first time you're logging in, please will you take the time to complete the configuration of the system."), cGeneralFunctions.ResourceString("New Installation"), MessageBoxButtons.OK, MessageBoxIcon.Information);

					// Open up the preferences dialog
					this.Cursor = Cursors.WaitCursor;
					frmPreferences frm = new frmPreferences();

					bool online = Config.Online;

					Config.Online = false;

					this.Cursor = Cursors.Default;
					frm.ShowDialog(this);
					frm.Dispose();
					Config.Online = online;
				}
				else if (cGeneralFunctions.Subscription != null)
				{
					// For a returning user, the local logon and encrypted password are copied from
					// the subscription, and the subscription Id is filled in if it is zero.
					// Persist then saves them.
					if (cGeneralFunctions.Preferences.SubscriptionId == 0)
					{
						cGeneralFunctions.Preferences.SubscriptionId = cGeneralFunctions.Subscription.Id;
					}

					// Ensure local preferences match headoffice preferences
					cGeneralFunctions.Preferences.Logon = cGeneralFunctions.Subscription.Logon;
					cGeneralFunctions.Preferences.Password = cGeneralFunctions.Subscription.EncryptedPassword;

					cGeneralFunctions.Preferences.Persist();
				}

				// Cleared once the login flow has finished, so the next start skips the install
				// wizards.
				Config.FreshInstall = false;

				task = "Checking password strength";

				// Check the whether the subscriber's password is weak
				if (cGeneralFunctions.Subscription != null && cGeneralFunctions.Subscription.Logon.ToUpper() == cGeneralFunctions.Subscription.Password.ToUpper())
				{
					cClient cc = new cClient(cGeneralFunctions.Subscription.ClientId, "");

					if (cc == null || cc.Id == 0)
					{
						cc = cGeneralFunctions.Subscription.ClientObj;
					}
					if (cc != null && cc.PrimaryLogin != null)
					{
						if (cc.PrimaryLogin.ToUpper() == cGeneralFunctions.Subscription.Logon.ToUpper())
						{
							if (MessageBox.Show(this, "DordaVia recommends that you change your password to a more secure one in order to protect your fleet information, and prevent non-authorized access to your account. Do you want to change your password now?", "Change Password", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
							{
								this.Cursor = Cursors.Default;

								Application.DoEvents();

								frmPassword f = new frmPassword();
								bool online = Config.Online;

								Config.Online = false;

								f.ShowDialog(this);
								f.Dispose();
								Config.Online = online;
							}
						}
					}
				}

				task = "Checking service";
				// Now update the web services to meet the required remote database
				CheckService();
				Application.DoEvents();

				// Adjust the ribbon style depending on the security level of the login.
				task = "Checking security";
				// Runs after CheckService and before the grid and column visibility is set from
				// the subscription's security functions.
				ApplySecurity();

				if (Config.Online)
				{
					barAirtime.Glyph = (cGeneralFunctions.Subscription.HasExpiredAirtime ? Properties.Resources.Alert16 : Properties.Resources.DordaVia);
				}

				this.Cursor = Cursors.WaitCursor;
				try
				{
					task = "Setting logged on";
					Application.DoEvents();

					// The subscription is built again: an empty one when offline or without
					// preferences, otherwise one loaded by the preference logon. The logged-on
					// state is set only if it resolved to a real Id.
					if (!Config.Online || cGeneralFunctions.Preferences == null)
					{
						cGeneralFunctions.Subscription = new cSubscription();
					}
					else
					{
						cGeneralFunctions.Subscription = new cSubscription(cGeneralFunctions.Preferences.Logon);

						// Check the login basics
						if (cGeneralFunctions.Subscription != null && cGeneralFunctions.Subscription.Id != 0)
						{
							cGeneralFunctions.setLoggedOn(cGeneralFunctions.Subscription.Id, cGeneralFunctions.Subscription.Key.Token, cGeneralFunctions.Subscription.Phrase, false);
						}
					}

					pnlMessages.Visible = Config.ShowMessageList;

					// Each column's visibility is ANDed with its current value, so a missing
					// security function can hide a column but never show one.
					gcCallSign.Visible = gcCallSign.Visible && cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.ViewAircraft);
					gcShipName.Visible = gcShipName.Visible && cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.ViewVessels);
					gcRegistration.Visible = gcRegistration.Visible && cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.ViewAircraft);
					gcFlightState.Visible = gcFlightState.Visible && cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.ViewAircraft);
					gcNotes.Visible = cGeneralFunctions.Subscription.IsDordaVia;
					btnAircraftMaintenance.Enabled = cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.AircraftMaintenance);
					btnVesselMaintenance.Enabled = cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.VesselMaintenance);
					btnGeofence.Enabled = cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.ManageKeepouts);
					btnProcessIndigoOne.Enabled = cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.ProcessIndigoOne);

					task = "set security";
					gcHardware.Visible = gcHardware.Visible && cGeneralFunctions.Subscription.IsDordaVia;
					gcHardwareSerial.Visible = gcHardwareSerial.Visible && cGeneralFunctions.Subscription.IsDordaVia;

					// _filtering stays true while the saved filter is applied and the filter
					// buttons are set. It is cleared before the fleet grid is bound.
					_filtering = true;
					gvFleet.ActiveFilterString = Config.ActiveFilterString;

					// The filter button is picked from the first matching text, tested in this
					// order. For example, "[Status] = 1 AND [FlightState] = 3" checks In Flight.
					// IndexOf > 0 counts only matches after the first character of the string.
					if (gvFleet.ActiveFilterString.IndexOf("[FlightState] = 0") > 0)
					{
						btnFilterInactive.Checked = true;
					}
					else
					if (gvFleet.ActiveFilterString.IndexOf("[FlightState] <> 0") > 0)
					{
						btnFilterActive.Checked = true;
					}
					else
					if (gvFleet.ActiveFilterString.IndexOf("[FlightState] = 3") > 0)
					{
						btnFilterInFlight.Checked = true;
					}
					else
					if (gvFleet.ActiveFilterString.IndexOf("Schedule") > 0)
					{
						btnFilterScheduled.Checked = true;
					}
					else
					{
						btnFilterAllAircraft.Checked = true;
					}

                    task = "set filter";

					_filtering = false;

					// Binding happens only after the filter and security settings are in place,
					// and it makes the grid visible.
					grdFleet.DataSource = cGeneralFunctions.Subscription.Fleet;
					grdFleet.Visible = true;

					if (pnlMessages.Visible)
					{
						ShowMessages();
					}

					task = "set fleet grid";

					_clientId = cGeneralFunctions.Subscription.ClientId;

					foreach (cClient c in cGeneralFunctions.Clients)
					{
						cmbClient.Properties.Items.Add(c.Name);
					}
					task = "added clients";

					cGeneralFunctions.PopulateTimezone(ref cmbScheduleDepartureTimezone);
					cGeneralFunctions.PopulateTimezone(ref cmbScheduleArrivalTimezone);

					task = "set timezones";

					gvFleet.ClearSorting();
					// LastSort holds a direction letter followed by a column name. For example,
					// "DgcRegistration" sorts gcRegistration descending; any first letter other
					// than "A" means descending. An empty value throws, and the catch below
					// reports it.
					gvFleet.Columns.ColumnByName(Config.LastSort.Substring(1, Config.LastSort.Length - 1)).SortIndex = 1;

					gvFleet.Columns.ColumnByName(Config.LastSort.Substring(1, Config.LastSort.Length - 1)).SortOrder = Config.LastSort.Substring(0, 1) == "A" ? DevExpress.Data.ColumnSortOrder.Ascending : DevExpress.Data.ColumnSortOrder.Descending;

					// When flight following is enabled, its three grids are sorted by aircraft and
					// then by cycle. The client group columns are hidden when the subscription is
					// tied to one group.
					if (tpgFlightFollowing.PageEnabled)
					{
						if (cGeneralFunctions.Subscription.ClientGroup != "")
						{
							// Hide the client group columns as they're no longer required
							gcFFClientGroup.Visible = false;
							gcFFPClientGroup.Visible = false;
							gcPFClientGroup.Visible = false;
						}

						// Set default sort orders
						gcFFAircraft.SortIndex = 0;
						gcFFPAircraft.SortIndex = 0;
						gcPFAircraft.SortIndex = 0;

						gcFFCycle.SortIndex = 1;
						gcFFPCycle.SortIndex = 1;
						gcPFCycle.SortIndex = 1;
					}
					task = "set sort";

					// Each new notification is shown once and then stored. A blank notification is
					// stored without a message.
					if (cGeneralFunctions.Subscription.Notification != Config.LastNotification)
					{
						// Show any message that relates exclusively to us
						if (cGeneralFunctions.Subscription.Notification.Trim() != "")
						{
							MessageBox.Show(this, cGeneralFunctions.Subscription.Notification, "System Notification", MessageBoxButtons.OK, MessageBoxIcon.Information);
						}

						Config.LastNotification = cGeneralFunctions.Subscription.Notification;
					}

					task = "set notifications";

					barMessages.Caption = "";
					barMessages.Refresh();

					// The refresh timer starts at 30 seconds, once the grid has its data source.
					tmRefresh.Interval = 30000;
					tmRefresh.Enabled = true;

					task = "done";
				}
				catch (Exception ex)
				{
					this.Cursor = Cursors.Default;
					cGeneralFunctions.ApplicationError(new Exception("Failure in rfrmMain_Load step " + task, ex));
				}
				finally
				{
					try
					{
						// The mask is hidden and then reopened modally, so the method waits here
						// until the mask closes itself.
						if (m != null)
						{
							m.ShowPanel = true;
							m.Visible = false;
							m.ShowDialog(this);
						}
						if (transparency != null && !transparency.IsDisposed)
						{
							transparency.Close();
						}

						// NOW refresh the lists after all the globals are loaded.

						task = "Refreshing grid";
						// The grid and notices are refreshed only now, once the subscription,
						// preferences and filters are all loaded.
						RefreshGrid();

						RefreshNotices();

						// Check the status of the service & trigger eventing etc.
						if (cGeneralFunctions.Subscription != null && Config.Online)
						{
							cClient c = new cClient(cGeneralFunctions.Subscription.ClientId, "");

							// Licence and airtime checks run only for the client's primary login,
							// so other logons of the same client are not warned.
							if (c.PrimaryLogin.ToUpper() == cGeneralFunctions.Subscription.Logon.ToUpper()) // Only need to check centralised services once!
							{
								// Starts at 365 and takes the lowest remaining licence days among
								// active aircraft: not archived, suspended or deactivated, and
								// with a registration different from the hardware serial.
								// Observers use the client's own value. For example, aircraft with
								// 40, 3 and 400 days give 3; with a LicenseWarning of 5, this
								// shows the warning.
								int remainingDays = 365;

								if (!cGeneralFunctions.Subscription.Observer)
								{
									foreach (cAircraft a in cGeneralFunctions.Subscription.Fleet)
									{
										if (a.LicensedDaysRemaining <= remainingDays && !a.Archived && !a.Suspended && !a.Deactivated && (a.Registration != a.HardwareSerial))
										{
											remainingDays = a.LicensedDaysRemaining;
										}
									}
								}
								else
								{
									remainingDays = cGeneralFunctions.Subscription.ClientObj.LicensedDaysRemaining;
								}

								if (remainingDays <= 0)
								{
									MessageBox.Show(this, cGeneralFunctions.ResourceString("EXPIRY: The software licenses for some aircraft have expired. Please ensure that the license is renewed on www.rendara.com to reinstate the service."), cGeneralFunctions.ResourceString("Software License Expired"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
								}
								else if (remainingDays <= cGeneralFunctions.Subscription.LicenseWarning)
								{
									MessageBox.Show(this, cGeneralFunctions.ResourceString("WARNING: The software licenses for some aircraft are within 5 days of expiry. Please ensure that the license is renewed on www.rendara.com to ensure uninterrupted service."), cGeneralFunctions.ResourceString("Software License Expiry"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
								}

								if (!cGeneralFunctions.Subscription.Observer && cGeneralFunctions.Subscription.RequiresAirtime && cGeneralFunctions.Subscription.Logon == cGeneralFunctions.Subscription.ClientObj.PrimaryLogin)
								{
									ShowAirtimeNotices();
								}
							}
						}
						// The mask and transparency forms are closed on both the success path and
						// the error path. The IsDisposed checks make a second Close harmless.
						if (m != null && !m.IsDisposed)
						{
							m.Close();
						}
						if (transparency != null && !transparency.IsDisposed)
						{
							transparency.Close();
						}
					}
					catch (Exception ex)
					{
						if (m != null && !m.IsDisposed)
						{
							m.Close();
						}
						if (transparency != null && !transparency.IsDisposed)
						{
							transparency.Close();
						}
						cGeneralFunctions.ApplicationError(new Exception("Failure in rfrmMain_Load step " + task, ex));
					}
				}

				// Alerts are created only after the finally has finished the grid refresh and the
				// licence checks.
				_alerts = new cAlerts(true);
				if (m != null && !m.IsDisposed)
				{
					m.Close();
				}

				if (transparency != null && !transparency.IsDisposed)
				{
					transparency.Close();
				}

				// Each map-type button shows its pressed image only when the configured map type
				// matches its own value; the others show the normal image.
				btnGoogleMap.Image = Config.GoogleMapType == "G_NORMAL_MAP" ? Properties.Resources.btnGoogleMapDn : Properties.Resources.btnGoogleMap;
				btnGoogleSatellite.Image = Config.GoogleMapType == "G_SATELLITE_MAP" ? Properties.Resources.btnGoogleSatelliteDn : Properties.Resources.btnGoogleSatellite;
				btnGoogleHybrid.Image = Config.GoogleMapType == "G_HYBRID_MAP" ? Properties.Resources.btnGoogleHybridDn : Properties.Resources.btnGoogleHybrid;
				btnGoogleTerrain.Image = Config.GoogleMapType == "G_TERRAIN_MAP" ? Properties.Resources.btnGoogleTerrainDn : Properties.Resources.btnGoogleTerrain;
			}
			catch (Exception ex)
			{
				// Catches failures outside the inner handlers, such as in the login or
				// subscription steps, and reports the current step. Unlike the check loop, it does
				// not close the application.
				cGeneralFunctions.ApplicationError(new Exception("Failure in rfrmMain_Load step " + task, ex));
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}
		}
    }
}
