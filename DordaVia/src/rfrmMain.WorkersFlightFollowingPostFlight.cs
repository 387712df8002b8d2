/*
 * Keeps the main form's fleet data current and drives the flight following and post-flight tabs. A
 * timer-started background worker reloads the fleet, message count and subscription at different
 * rates set by a running counter. Its completion handler redraws the selected tab, writes a fleet
 * summary to the status bar and raises aircraft watch prompts. A second worker downloads queued
 * map files one at a time. The remaining handlers step date pickers, open modal editing dialogs
 * after licence and permission checks, colour grid rows by radio call timing and open help pages.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Threading;
using Microsoft.Win32;
using System.Diagnostics;

using MailBee.NetSmtpMail;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using DevExpress.XtraTreeList;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraCharts;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.Utils;
using DevExpress.XtraTreeList.ViewInfo;

namespace DordaVia
{
	public partial class rfrmMain : DevExpress.XtraBars.Ribbon.RibbonForm
	{
		/// <summary>
		/// Runs off the form's thread and touches controls only through onForm. The finally block
		/// clears _refreshing and restarts tmRefresh, so the next timed run cannot begin until this
		/// one has ended, even on error.
		/// </summary>
		private void bgwUpdateFleet_DoWork(object sender, DoWorkEventArgs e)
		{
			// The form's controls and its message box run on the form's thread, through Invoke when called from the worker.
			Action<MethodInvoker> onForm = m => { if (InvokeRequired) Invoke(m); else m(); };
			try
			{

				onForm(delegate { barRefreshing.Visibility = DevExpress.XtraBars.BarItemVisibility.Always; });

				CheckService();
				// _count sets the rates: every 2nd run reloads the fleet, every 10th the message
				// count, every 60th the subscription. At 10 the fleet and message count run; at 60
				// all three do.
				_count++;

				if (_count % 2 == 0)
				{ // All Aircraft Updating
					// cAircrafts is built from Subscription.Id, so a zero Id is replaced by a
					// fresh subscription first, but only when online.
					if (cGeneralFunctions.Subscription.Id == 0 && Config.Online)
					{
						cGeneralFunctions.Subscription = new cSubscription(cGeneralFunctions.Preferences.Logon);
					}
					cAircrafts tmpFleet = new cAircrafts("", cGeneralFunctions.Subscription.Id, true);
					// The position window runs from ActivityInterval minutes ago to one hour
					// ahead. With an interval of 30 at 12:00 UTC it covers 11:30 to 13:00.
					tmpFleet.Positions = new cAircraftPositions("", DateTime.UtcNow.AddMinutes(-cGeneralFunctions.Preferences.ActivityInterval), DateTime.UtcNow.AddHours(1));
					// The fetched fleet is merged into the subscription's own fleet through
					// _fleetSelection, which the completion handler then reads for its status
					// text.
					cGeneralFunctions.Subscription.Fleet.Update(tmpFleet, _fleetSelection);
				}

				if (_count % 10 == 0)
				{ // Remaining Message Count		
					// Queued on the thread pool so this worker does not wait for the count.
					ThreadPool.QueueUserWorkItem(RefreshRemainingMessages);
				}

				if (_count % 60 == 0)
				{ // Low-priority stuff -- check subscription and airtime
					if (Config.Online)
					{
						cGeneralFunctions.Subscription = new cSubscription(cGeneralFunctions.Preferences.Logon);
					}
					// Airtime notices appear only when airtime is required and the signed-in logon
					// is the client's primary login.
					if (cGeneralFunctions.Subscription.RequiresAirtime && cGeneralFunctions.Subscription.Logon == cGeneralFunctions.Subscription.ClientObj.PrimaryLogin)
					{
						ShowAirtimeNotices();
					}
				}

				// The notification shows once per change. LastNotification is saved even when the
				// new text is blank, so clearing the text also resets the comparison.
				if (cGeneralFunctions.Subscription.Notification != Config.LastNotification)
				{
					if (cGeneralFunctions.Subscription.Notification.Trim() != "")
					{
						// The text is copied to a local before the call so the message box shows
						// the value read on this pass.
						string cNotification = cGeneralFunctions.Subscription.Notification;
						onForm(delegate { MessageBox.Show(this, cNotification, "System Notification", MessageBoxButtons.OK, MessageBoxIcon.Asterisk); });
					}
					Config.LastNotification = cGeneralFunctions.Subscription.Notification;
				}

			}
			catch (Exception exc)
			{
				// Errors whose text contains "timeout" or "504" in that exact case are dropped
				// without a report. All other errors go to ApplicationError.
				if (exc.ToString().IndexOf("timeout") == -1 && exc.ToString().IndexOf("504") == -1)
				{
					cGeneralFunctions.ApplicationError(exc);
				}
			}
			finally
			{
				_refreshing = false;
				onForm(delegate
				{
					barRefreshing.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
					tmRefresh.Start();
				});
			}
		}
		/// <summary>
		/// Works on controls directly. A non-null e.Error skips all updates and goes to
		/// ApplicationError.
		/// </summary>
		private void bgwUpdateFleet_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			try
			{
				if (e.Error == null)
				{
					_lastUpdateSuccess = DateTime.UtcNow;
					// Only the selected tab is redrawn, with _refreshing raised just for that
					// call. Other tab names redraw nothing, but the open maps below are refreshed
					// in every case.
					switch (tabMain.SelectedTabPage.Name)
					{
						case "tpgFleet":
							_refreshing = true;
							RefreshGrid();
							_refreshing = false;
							break;
						case "tpgDashboard":
							_refreshing = true;
							RefreshDashboard();
							_refreshing = false;
							break;
						case "tpgWarning":
							_refreshing = true;
							RefreshNotices();
							_refreshing = false;
							break;
						case "tpgMaps":
							_refreshing = true;
							RefreshSituationMap();
							_refreshing = false;
							break;
					}

					barMessages.Caption = "Refreshing open map details...";
					barMessages.Refresh();
					RefreshMaps();
					barRefreshing.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;

					if (Config.DirectDataMode)
					{
						barMessages.Caption = "";
					}
					else
					{
						// With TotalActivated 12, Active 1 and InFlight 3, this reads "Of 12
						// active aircraft, 1 is currently reporting, and 3 are in flight... ".
						barMessages.Caption = "Of " + cGeneralFunctions.Subscription.Fleet.TotalActivated +
							" active aircraft, " + cGeneralFunctions.Subscription.Fleet.Active +
							(cGeneralFunctions.Subscription.Fleet.Active == 1 ? " is " : " are ") +
							"currently reporting, and " + cGeneralFunctions.Subscription.Fleet.InFlight +
							(cGeneralFunctions.Subscription.Fleet.InFlight == 1 ? " is " : " are ") + "in flight... ";
					}
					barMessages.Refresh();

					// Each watch in the list is stamped and persisted before its activity is
					// checked, so every watch gets a new LastNotification even when no prompt
					// appears.
					cAircraftWatches tmpWatches = new cAircraftWatches(true);
					if (tmpWatches.Count > 0)
					{
						bool cSounded = false;
						foreach (cAircraftWatch cWatch in tmpWatches)
						{
							cWatch.LastNotification = DateTime.UtcNow;
							cWatch.Persist();
							// A watch counts as active when its last position is newer than
							// ActivityInterval minutes. With an interval of 15, a position 10
							// minutes old prompts and one 20 minutes old does not.
							if ((DateTime.UtcNow - cWatch.LastPosition).TotalMinutes < cGeneralFunctions.Preferences.ActivityInterval)
							{
								// cSounded limits the sound to one play per pass, however many
								// watches are active. Playback is stopped after the loop.
								if (!cSounded && Config.AudioAlert && Config.GeneralSound != "")
								{
									WSounds winsound = new WSounds();
									winsound.Play(Config.ActiveSound, winsound.SND_FILENAME);
									cSounded = true;
								}
								DialogResult cResult = MessageBox.Show(this, cWatch.Registration + " is currently active - reported at " + cGeneralFunctions.ConvertUTC(cGeneralFunctions.Preferences, DateTime.UtcNow, "DateTime"),
									"Aircraft Watch Notice", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
								// Cancel turns the watch off. The change is saved by
								// tmpWatches.Persist after the loop.
								if (cResult == DialogResult.Cancel)
								{
									cWatch.Watch = false;
								}
							}
						}
						if (cSounded)
						{
							WSounds winsoundstop = new WSounds();
							winsoundstop.StopPlay();
						}
						tmpWatches.Persist();
					}
				}
				else
				{
					cGeneralFunctions.ApplicationError(e.Error);
				}
			}
			catch (Exception)
			{
			}
			finally
			{
				_refreshing = false;
			}
		}
		/// <summary>
		/// _fetchingMaps allows one download at a time, always of the first queued name. An early
		/// return leaves e.Result null, so nothing is removed from the queue.
		/// </summary>
		private void bgwMissingMaps_DoWork(object sender, DoWorkEventArgs e)
		{
			if (_fetchingMaps || cGeneralFunctions.MissingMaps.Count == 0)
			{
				return;
			}
			_fetchingMaps = true;

			string cFilename = cGeneralFunctions.MissingMaps[0].ToString();
			string cPath = cGeneralFunctions.DynamicStoragePath + "\\maps\\" + cFilename;

			if (!System.IO.Directory.Exists(cGeneralFunctions.DynamicStoragePath + "\\maps"))
			{
				System.IO.Directory.CreateDirectory(cGeneralFunctions.DynamicStoragePath + "\\maps");
			}

			try
			{
				// A WebException is only written to the console and the name is still returned.
				// The completion handler then removes it from the queue whether or not the file
				// arrived.
				Uri cURI = new Uri(ApexServices.FullWebsite + "/maps/" + cFilename);
				System.Net.WebClient cClient = new System.Net.WebClient();
				cClient.DownloadFile(cURI, cPath);
			}
			catch (System.Net.WebException exc)
			{
				Console.WriteLine("Error Occured (" + cFilename + ") " + exc.ToString());
			}
			e.Result = cFilename;
		}
		private void bgwMissingMaps_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			if (e.Result != null)
			{
				// The entry is removed by value, and the flag is reset so the next run can take
				// the following name.
				cGeneralFunctions.MissingMaps.Remove(e.Result.ToString());
			}
			_fetchingMaps = false;
		}
		private void btnLogFile_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// Modal dialog, disposed once it closes.
			frmDebugLogfile cfrm = new frmDebugLogfile();
			cfrm.ShowDialog();
			cfrm.Dispose();
		}
		private void btnFFRefresh_Click(object sender, EventArgs e)
		{
			RefreshFlightFollowing();
		}
		private void btnFFSave_Click(object sender, EventArgs e)
		{
			// Saves only when there are changes, then reloads so the grid reflects what was
			// stored.
			if (_flightFollowing.HasChanges())
			{
				Cursor = Cursors.WaitCursor;
				_flightFollowing.Persist(true, "");
				RefreshFlightFollowing();
				Cursor = Cursors.Default;
			}
		}
		private void btnSchedHistNext_Click(object sender, EventArgs e)
		{
			// Each step moves the picker by one day. Reloading comes from the picker's change
			// handler, not from the button.
			dtHistory.DateTime = dtHistory.DateTime.AddDays(1);
		}
		private void btnSchedHistPrev_Click(object sender, EventArgs e)
		{
			dtHistory.DateTime = dtHistory.DateTime.AddDays(-1);
		}
		private void btnSchedFutPrev_Click(object sender, EventArgs e)
		{
			dtUpcoming.DateTime = dtUpcoming.DateTime.AddDays(-1);
		}
		private void btnSchedFutNext_Click(object sender, EventArgs e)
		{
			dtUpcoming.DateTime = dtUpcoming.DateTime.AddDays(1);
		}
		private void btnFFNext_Click(object sender, EventArgs e)
		{
			dtFF.DateTime = dtFF.DateTime.AddDays(1);
		}
		private void btnFFPrev_Click(object sender, EventArgs e)
		{
			dtFF.DateTime = dtFF.DateTime.AddDays(-1);
		}
		private void dtFF_EditValueChanged(object sender, EventArgs e)
		{
			// BeginInvoke queues the reload until the current edit event has returned, instead of
			// running it inside the event.
			RefreshFlightFollowingDelegate cMethod = new RefreshFlightFollowingDelegate(RefreshFlightFollowing);
			this.BeginInvoke(cMethod);
		}
		private void btnShowMap_Click(object sender, EventArgs e)
		{
			pctDashMap.Visible = !pctDashMap.Visible;
			btnShowMap.Text = (pctDashMap.Visible ? "Hide Map" : "Show Map");
		}
		private void btnBandwidth_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			frmBandwidth cfrm = new frmBandwidth();
			cfrm.ShowDialog();
			cfrm.Dispose();
		}
		private void repBtnFFViewSchedule_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			try
			{
				// GetRow gives null when no row is focused, or when the cast to
				// cFlightScheduleItem fails. Either way the handler returns quietly.
				cFlightScheduleItem cItem = gvFlightFollowing.GetRow(gvFlightFollowing.FocusedRowHandle) as cFlightScheduleItem;
				if (cItem == null)
				{
					return;
				}
				if (!cItem.AircraftObj.LicenseLevel(eLicenseType.FlightOps))
				{
					MessageBox.Show(this, "Flight Following functionality is only available on aircraft with a Professional License, or an Enterprise License with Flight Ops.\r\n\r\nIf you would like to upgrade, please visit the online shop at www.apexflightops.com.", "Unlicensed Feature", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					return;
				}

				string cChange = cGeneralFunctions.CheckAircraftPermissions(cItem.AircraftObj);
				// An empty status, or one starting with "*", lets the action go ahead. Any other
				// status blocks it and is shown to the user. The empty check comes first so
				// Substring(0, 1) always has a character to read.
				if (cChange != "" && cChange.Substring(0, 1) != "*")
				{
					MessageBox.Show(this, cGeneralFunctions.ResourceString("This aircraft does not have a current subscription - this action is not allowed.") + "\r\n" + "Status: " + cChange,
						cGeneralFunctions.ResourceString("Aircraft Not Current"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
					return;
				}

				frmFlightFollowing cfrm = new frmFlightFollowing();
				cfrm.ClientId = _clientId;
				cfrm.FlightScheduleItem = cItem;
				Cursor = Cursors.Default;
				cfrm.ShowDialog(this);
				cfrm.Dispose();
				// Reloads after the dialog closes so its edits show in the grid.
				RefreshFlightFollowing();
			}
			catch (Exception exc)
			{
				cGeneralFunctions.ApplicationError(exc);
			}
		}
		private void repBtnFFViewScheduleInactive_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			try
			{

				cFlightScheduleItem cItem = gvFlightFollowingInactive.GetRow(gvFlightFollowingInactive.FocusedRowHandle) as cFlightScheduleItem;
				if (cItem == null)
				{
					return;
				}

				// Inactive rows are gated by the schedule-entry security function rather than the
				// Flight Ops licence.
				if (!cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.FlightScheduleEntry))
				{
					MessageBox.Show(this, "You do not have the required security level to edit the flight schedule.", "Access Level", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					return;
				}

				string cChange = cGeneralFunctions.CheckAircraftPermissions(cItem.AircraftObj);
				if (cChange != "" && cChange.Substring(0, 1) != "*")
				{
					MessageBox.Show(this, cGeneralFunctions.ResourceString("This aircraft does not have a current subscription - this action is not allowed.") + "\r\n" + "Status: " + cChange,
						cGeneralFunctions.ResourceString("Aircraft Not Current"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
					return;
				}

				// Go show flight schedules for this day
				Cursor = Cursors.WaitCursor;
				frmFlightScheduleMaint cfrm = new frmFlightScheduleMaint();

				cfrm.Client = cGeneralFunctions.Clients[_clientId.ToString()];

				// A new schedule for the item's date, aircraft, comments and state is edited in
				// the dialog, then saved here.
				cFlightSchedule cNewSchedule = new cFlightSchedule(cItem.OperationDate, cItem.AircraftObj, cItem.Comments, "", null, cItem.State);

				cfrm.FlightSchedule = cNewSchedule;
				Cursor = Cursors.Default;
				cfrm.ShowDialog(this);
				cfrm.Dispose();

				// After editing, items are sorted and renumbered from 1. Three items end up with
				// cycles 1, 2 and 3 in sorted order.
				cNewSchedule.FlightScheduleItems.Sort();
				int cCycle = 1;
				foreach (cFlightScheduleItem cSchedItem in cNewSchedule.FlightScheduleItems)
				{
					cSchedItem.CycleNumber = cCycle;
					cCycle++;
				}

				if (cNewSchedule.HasChanges())
				{
					cNewSchedule.FlightScheduleItems.Persist(true, "");
				}

				Cursor = Cursors.WaitCursor;
				// Assigns the current _clientId back through the ClientId property, so whatever
				// that setter does runs again after the save.
				this.ClientId = _clientId;

				Cursor = Cursors.Default;
			}
			catch (Exception exc)
			{
				cGeneralFunctions.ApplicationError(exc);
			}
		}
		private void btnUserAccessCheck_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			try
			{
				if (cGeneralFunctions.DemoMode)
				{
					MessageBox.Show(this, "This function is not available in Demo mode.", "Demo Mode", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return;
				}
				Cursor = Cursors.WaitCursor;
				// DoEvents lets the wait cursor appear before the dialog is built.
				Application.DoEvents();

				frmSubscriptionFunction cfrm = new frmSubscriptionFunction();
				Cursor = Cursors.Default;
				cfrm.ShowDialog(this);
				cfrm.Dispose();

			}
			catch (System.Exception exc)
			{
				cGeneralFunctions.ApplicationError(exc);
			}
			finally
			{
				Cursor = Cursors.Default;
			}
		}
		private void btnAircraftDowntime_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			try
			{
				if (cGeneralFunctions.DemoMode)
				{
					MessageBox.Show(this, "This function is not available in Demo mode.", "Demo Mode", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return;
				}
				Cursor = Cursors.WaitCursor;
				Application.DoEvents();

				frmAircraftDowntime cfrm = new frmAircraftDowntime();
				Cursor = Cursors.Default;
				cfrm.ShowDialog(this);
				cfrm.Dispose();
			}
			catch (System.Exception exc)
			{
				cGeneralFunctions.ApplicationError(exc);
			}
			finally
			{
				// Runs on every exit, including the demo-mode return and errors, so Downtimes is
				// always cleared after this handler.
				cGeneralFunctions.Downtimes = null;
				Cursor = Cursors.Default;
			}
		}
		private void repBtnFFMap_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			try
			{
				// Called before the row check, so it runs even when no row is selected.
				CheckOutstandingPayment();

				cFlightScheduleItem cItem = gvFlightFollowing.GetRow(gvFlightFollowing.FocusedRowHandle) as cFlightScheduleItem;
				if (cItem == null)
				{
					return;
				}
				if (!cItem.AircraftObj.LicenseLevel(eLicenseType.FlightOps))
				{
					MessageBox.Show(this, "Flight Following functionality is only available on aircraft with a Professional License, or an Enterprise License with Flight Ops.\r\n\r\nIf you would like to upgrade, please visit the online shop at www.apexflightops.com.", "Unlicensed Feature", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					return;
				}

				ShowMap(cItem.AircraftObj, false);
			}
			catch (System.Exception exc)
			{
				cGeneralFunctions.ApplicationError(exc);
			}
		}
		/// <summary>
		/// When a radio call is set, the time left picks the colour. Under 1 minute, including
		/// calls already past, the row is pink; 1 to 5 minutes gives yellow. A call 3 minutes away
		/// is yellow, and one 2 minutes ago (-2) is pink. Rows with no radio call turn red with
		/// white text only when TimeToDeparture contains "overdue".
		/// </summary>
		private void gvFlightFollowing_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
		{
			try
			{
				GridView cView = sender as GridView;
				cFlightScheduleItem cItem = (cFlightScheduleItem)cView.GetRow(e.RowHandle);
				if (cItem != null)
				{
					if (cItem.NextRadioCall != DateTime.MinValue)
					{
						TimeSpan cDiff = cItem.NextRadioCall - DateTime.UtcNow;
						if (cDiff.TotalMinutes < 1)
						{
							e.Appearance.BackColor = System.Drawing.Color.LightPink;
							e.Appearance.BackColor2 = System.Drawing.Color.Salmon;
							e.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
						}
						else if (cDiff.TotalMinutes < 5)
						{
							e.Appearance.BackColor = System.Drawing.Color.LightGoldenrodYellow;
							e.Appearance.BackColor2 = System.Drawing.Color.Khaki;
							e.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
						}
					}
					else if (cItem.TimeToDeparture.IndexOf("overdue") > -1)
					{
						e.Appearance.BackColor = System.Drawing.Color.Salmon;
						e.Appearance.BackColor2 = System.Drawing.Color.DarkRed;
						e.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
						e.Appearance.ForeColor = System.Drawing.Color.White;
					}
				}
			}
			catch (System.Exception exc)
			{
				cGeneralFunctions.ApplicationError(exc);
			}
		}
		private void btnPFNext_Click(object sender, EventArgs e)
		{
			dtPF.DateTime = dtPF.DateTime.AddDays(1);
		}
		private void btnPFPrev_Click(object sender, EventArgs e)
		{
			dtPF.DateTime = dtPF.DateTime.AddDays(-1);
		}
		private void btnPFRefresh_Click(object sender, EventArgs e)
		{
			RefreshPostFlight();
		}
		private void repBtnPFAction_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			try
			{
				// Same licence gate as flight following but on the completed grid. No subscription
				// status check is made before opening post-flight.
				cFlightScheduleItem cItem = gvCompleted.GetRow(gvCompleted.FocusedRowHandle) as cFlightScheduleItem;
				if (cItem == null)
				{
					return;
				}
				if (!cItem.AircraftObj.LicenseLevel(eLicenseType.FlightOps))
				{
					MessageBox.Show(this, "Post Flight functionality is only available on aircraft with a Professional License, or an Enterprise License with Flight Ops.\r\n\r\nIf you would like to upgrade, please visit the online shop at www.apexflightops.com.", "Unlicensed Feature", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					return;
				}

				frmPostFlight cfrm = new frmPostFlight();
				cfrm.ClientId = _clientId;
				cfrm.FlightScheduleItem = cItem;
				Cursor = Cursors.Default;
				cfrm.ShowDialog(this);
				cfrm.Dispose();
			}
			catch (Exception exc)
			{
				cGeneralFunctions.ApplicationError(exc);
			}
		}
		private void barSecure_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			try
			{
				// Process.Start with an address opens it in the default browser, here an external
				// SSL check page for the service website.
				System.Diagnostics.Process.Start("http://certlogik.com/ssl-checker/" + ApexServices.Website);
			}
			catch (System.Exception exc)
			{
				cGeneralFunctions.ApplicationError(exc);
			}
		}
		private void rfrmMain_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.F1)
			{
				// Tab names not listed leave cTopic empty, so F1 opens nothing on those tabs.
				string cTopic = "";
				switch (tabMain.SelectedTabPage.Name)
				{
					case "tpgFleet":
						cTopic = "201666340";
						break;
					case "tpgSchedules":
						cTopic = "201666350";
						break;
					case "tpgFlightFollowing":
						cTopic = "201666360";
						break;
					case "tpgPostFlight":
						cTopic = "201666370";
						break;
					case "tpgWarning":
						cTopic = "201545394";
						break;
					case "tpgMap":
						cTopic = "201545414";
						break;
				}
				if (cTopic != "")
					System.Diagnostics.Process.Start("http://apexflightops.zendesk.com/hc/en-us/articles/" + cTopic);
			}
		}
		private void barServer_ItemDoubleClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// Only super users can switch service endpoints. The caption is then updated to the
			// new location.
			if (cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.SuperUser))
			{
				ApexServices.WS.ChangeService();
				barServer.Caption = ApexServices.Location;
			}
		}
	}
}
