/*
 * Handles the main form's ribbon buttons and its clock timer. Most handlers start from the
 * aircraft bound to grdFleet, using either the rows whose Selected flag is set or the focused row.
 * They filter those aircraft by permission text, license level and suspension, then open a map,
 * slideshow, manifest, schedule or wizard form. Non-modal map and slideshow forms are added to
 * cGeneralFunctions.Forms so tmClock_Tick can later push the current alert state into them.
 * Exceptions in each handler go to cGeneralFunctions.ApplicationError. The clock tick refreshes
 * the time and date captions and, on periodic ticks, reloads alerts, drives the alert banners and
 * sound, and clears cached cloud images at midnight.
 */
namespace DordaVia
{
	using System;
	using System.ComponentModel;
	using System.Windows.Forms;
	using DevExpress.XtraEditors;
	using DevExpress.XtraGrid;
	using DevExpress.XtraTreeList;
	using DevExpress.XtraTreeList.Nodes;
	using System.Diagnostics;
	using System.Runtime.InteropServices;
	using System.Runtime.CompilerServices;
	using System.Security.Cryptography;
	using DevExpress.XtraBars.Ribbon;
	using DevExpress.XtraVerticalGrid;
 
	using System.IO;
	using DevExpress.XtraGrid.Columns;
	using DevExpress.XtraGrid.Views.Base;
	using DevExpress.XtraGrid.Views.Grid;
	using DevExpress.XtraReports.UI;
	

	/// <summary>
	/// Summary description for rfrmMain.
	/// </summary>
	public partial class rfrmMain : DevExpress.XtraBars.Ribbon.RibbonForm
	{
		#region events

		/// <summary>
		/// On the fleet or ships page, builds a map fleet from the selected aircraft that pass
		/// every filter; on any other page, it maps only the focused row.
		/// </summary>
		private void btnTrack_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			try
			{
                CheckOutstandingPayment();

				if (rbMain.SelectedPage.Name == "rpgFleet" || rbMain.SelectedPage.Name == "rpgShips")
				{
					lblFocus.Focus();
					this.Cursor = Cursors.WaitCursor;

					cAircrafts acrs = null;

					acrs = new cAircrafts();
					// Subscription.Fleet is replaced with whatever the grid is bound to, so the
					// slideshow handler later iterates this same list. If the data source is not a
					// cAircrafts, the as-cast gives null and the foreach throws into the catch
					// block below.
					cGeneralFunctions.Subscription.Fleet = grdFleet.DataSource as cAircrafts;

					bool suspendedBlocked = false;
					string invalidPerms = "";
					bool licenseLowerThanExpected = false;

					foreach (cAircraft acr in cGeneralFunctions.Subscription.Fleet)
					{
						if (acr.Selected && !acr.Archived)
						{
							// invalidPerms is overwritten for each selected aircraft, so after the
							// loop it holds only the last aircraft's result. An empty string, or
							// text starting with "*", counts as permitted; the || short-circuit
							// keeps Substring away from an empty string.
							invalidPerms = cGeneralFunctions.CheckAircraftPermissions(acr);
							// The |= makes the flag sticky, and the break below ends the whole
							// scan at the first aircraft below Standard. Example: if A (Standard),
							// B (below) and C (Standard) are selected, only A is added, C is never
							// examined, and the warning is shown.
							licenseLowerThanExpected |= !acr.LicenseLevel(eLicenseType.Standard);

							if (licenseLowerThanExpected)
							{
								break;
							}

							if(invalidPerms == "" || invalidPerms.Substring(0, 1) == "*")
							{
								if (acr.LicenseLevel(eLicenseType.Standard))
								{
									acrs.Add(acr);
								}
							}
							else
							{
								if (acr.Suspended) {suspendedBlocked = true;}
							}
						}
					}

					this.Cursor = Cursors.Default;

					if (licenseLowerThanExpected)
					{
						MessageBox.Show(this, "Some aircraft will not be displayed on the fleet map, as this function is only available for aircraft that have at least a Standard License.", "License Level", MessageBoxButtons.OK, MessageBoxIcon.Warning);

						// When the license cutoff left nothing to map, the handler returns right
						// after the warning, without the suspension or "no aircraft selected"
						// messages.
						if (acrs.Count == 0)
							return;
					}

					if (suspendedBlocked) {MessageBox.Show(this, cGeneralFunctions.ResourceString("Warning: Some aircraft that have been suspended from service have been omitted from the list of aircraft selected for tracking."), cGeneralFunctions.ResourceString("Suspended Aircraft Blocked"), MessageBoxButtons.OK, MessageBoxIcon.Warning);}
					
					// The map form is non-modal. Registering it in cGeneralFunctions.Forms lets
					// tmClock_Tick update its Alert flag later, and it starts with the current
					// alert state.
					if (acrs.Count > 0)
					{
						this.Cursor = Cursors.WaitCursor;

						frmFleetMap f = new frmFleetMap();
						f.ShowLogData = false;
						f.Fleet = acrs;
						f.WorkOffline = !Config.Online;
						f.Refresh();
						cGeneralFunctions.Forms.Add(f);
						f.Alert = tmAlert.Enabled;
						f.Show();
						this.Cursor = Cursors.Default;
					}
					else if (gvFleet.FocusedRowHandle >= 0 && rbMain.SelectedPage.Name != "rpgFleet")
					{
						// Reached only on the ships page with no qualifying selection, because the
						// else-if excludes rpgFleet; the focused row is used instead.
						cAircraft aircraft = gvFleet.GetRow(gvFleet.FocusedRowHandle) as cAircraft;
						ShowMap(aircraft, false);
					}
					else
					{
						// The extra text shows the permission message of the last selected
						// aircraft checked, not a combined list.
						MessageBox.Show(this, cGeneralFunctions.ResourceString("Please select one or more aircraft to show on the fleet tracking map...") + (invalidPerms == "" ? "" : "\r\n" + cGeneralFunctions.ResourceString("Some aircraft have been omitted due to: ") + invalidPerms), cGeneralFunctions.ResourceString("No Aircraft Selected"), MessageBoxButtons.OK, MessageBoxIcon.Error);
					}
				}
				else if (gvFleet.FocusedRowHandle >= 0)
				{
					// Pages other than fleet and ships skip every selection filter and show the
					// focused aircraft's map directly.
					cAircraft aircraft = gvFleet.GetRow(gvFleet.FocusedRowHandle) as cAircraft;
					ShowMap(aircraft, false);
				}

			}
			catch (Exception ex)
			{
				cGeneralFunctions.ApplicationError(ex);
			}
		}

		private void btnRecordedTrack_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
            CheckOutstandingPayment();
			this.ViewMap(true);
		}

		/// <summary>
		/// Works like btnTrack_ItemClick but ignores the page, the Archived flag and the license
		/// level. Every selected aircraft that passes the permission check is added, and there is
		/// no early break.
		/// </summary>
		private void btnTrackShip_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			try
			{
                CheckOutstandingPayment();
				lblFocus.Focus();
				cAircrafts acrs = null;

				acrs = new cAircrafts();
				cGeneralFunctions.Subscription.Fleet = grdFleet.DataSource as cAircrafts;

				bool suspendedBlocked = false;
				string invalidPerms = "";

				foreach (cAircraft acr in cGeneralFunctions.Subscription.Fleet)
				{
					if (acr.Selected)
					{
						invalidPerms = cGeneralFunctions.CheckAircraftPermissions(acr);

						if(invalidPerms == "" || invalidPerms.Substring(0, 1) == "*")
						{
							acrs.Add(acr);
						}
						else
						{
							if (acr.Suspended) {suspendedBlocked = true;}
						}
					}
				}

				// Shown once if any selected aircraft was refused and was also suspended.
				if (suspendedBlocked) {MessageBox.Show(this, cGeneralFunctions.ResourceString("Your subscription has been suspended either by your Client Administrator or the DordaVia Administration. Please contact them to reinstate the account."), cGeneralFunctions.ResourceString("Your subscription has been suspended either by your Client Administrator or the DordaVia Administration. Please contact them to reinstate the account.AircraftCaption"), MessageBoxButtons.OK, MessageBoxIcon.Warning);}

				if (acrs.Count > 0)
				{
					this.Cursor = Cursors.WaitCursor;

					frmFleetMap f = new frmFleetMap();
					f.ShowLogData = false;
					f.Fleet = acrs;
					f.WorkOffline = !Config.Online;
					f.Refresh();
					cGeneralFunctions.Forms.Add(f);
					f.Alert = tmAlert.Enabled;
					f.Show();
					this.Cursor = Cursors.Default;
				}
				else if (gvFleet.FocusedRowHandle >= 0)
				{
					cAircraft aircraft = gvFleet.GetRow(gvFleet.FocusedRowHandle) as cAircraft;
					ShowMap(aircraft, false);
				}
				else
				{
					MessageBox.Show(this, cGeneralFunctions.ResourceString("Please select one or more aircraft to show on the fleet tracking map...") + (invalidPerms == "" ? "" : "\r\n" + cGeneralFunctions.ResourceString("Some aircraft have been omitted due to: ") + invalidPerms), cGeneralFunctions.ResourceString("No Aircraft Selected"), MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
			catch (Exception ex)
			{
				cGeneralFunctions.ApplicationError(ex);
			}
		}

		/// <summary>
		/// Iterates Subscription.Fleet as last assigned, which is not necessarily re-read from the
		/// grid here. The warning checks the fleet as a whole, while the loop below filters each
		/// aircraft individually.
		/// </summary>
		private void btnSlideshow_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			try
			{
                CheckOutstandingPayment();
				if (!cGeneralFunctions.Subscription.Fleet.LicenseLevel(eLicenseType.Standard, false))
				{
					MessageBox.Show(this, "Some aircraft will not be displayed on the slideshow map, as this function is only available for aircraft that have at least a Standard License.", "License Level", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}

				this.Cursor = Cursors.WaitCursor;
				frmSlideshow f = new frmSlideshow();
				cAircrafts acrs = new cAircrafts();

				foreach (cAircraft acr in cGeneralFunctions.Subscription.Fleet)
				{
					if (acr.LicenseLevel(eLicenseType.Standard))
					{
						// Filters combine as an OR over checked buttons. Example: with Active and
						// In Flight both checked, an aircraft that is in flight but not recently
						// active is still added by the second branch. With neither checked, every
						// Standard aircraft is added. With only Active checked, an inactive
						// aircraft is skipped.
						if (this.btnFilterActive.Checked && acr.RecentActivityObj)
						{
							acrs.Add(acr);
						}
						else if (this.btnFilterInFlight.Checked && acr.InFlightObj)
						{
							acrs.Add(acr);
						}
						else if (!this.btnFilterInFlight.Checked && !this.btnFilterActive.Checked)
						{
							acrs.Add(acr);
						}
					}
				}

				// When no aircraft qualifies, no form is shown and no message explains why.
				if (acrs.Count > 0)
				{
					f.Fleet = acrs;
					cGeneralFunctions.Forms.Add(f);
					this.Cursor = Cursors.Default;
					f.Alert = this.tmAlert.Enabled;
					f.Show();
				}
				this.Cursor = Cursors.Default;
			}
			catch (Exception ex)
			{
				cGeneralFunctions.ApplicationError(ex);
			}
		}

		private void btnInfo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			ShowInfo();
		}

		/// <summary>
		/// Opens the manifest modally, pre-set to the focused aircraft or with no aircraft if no
		/// row is focused.
		/// </summary>
		private void btnManifest_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			try
			{
				this.Cursor = Cursors.WaitCursor;
				// DoEvents lets the wait cursor paint before the form is constructed. The finally
				// block restores the cursor even when construction or the dialog fails.
				Application.DoEvents();

				frmManifest f = new frmManifest();

				if (gvFleet.FocusedRowHandle >= 0)
				{
					cAircraft acr = gvFleet.GetRow(gvFleet.FocusedRowHandle) as cAircraft;
					f.Aircraft = acr;
				}

				f.ShowDialog(this);
				f.Dispose();
			}
			catch (Exception ex)
			{
				cGeneralFunctions.ApplicationError(ex);
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}
		}

		private void btnSchedule_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			try
			{
				// On the fleet page, this only syncs the client combo to the focused aircraft's
				// client and switches to the schedules tab. The edit path below runs on other
				// pages.
				if (rbMain.SelectedPage.Name == "rpgFleet")
				{
					if (gvFleet.FocusedRowHandle >= 0 && cmbClient.Properties.Items.Count > 0)
					{
						cAircraft acr = gvFleet.GetRow(gvFleet.FocusedRowHandle) as cAircraft;
						cmbClient.SelectedItem = acr.Client;
					}

					tabMain.SelectedTabPage = tpgSchedules;
				}
				else
				{

					// Without the schedule-editing security function, the handler returns silently
					// with no message.
					if (!cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.CAEditFlightSchedules))
						return;

					this.Cursor = Cursors.WaitCursor;

					if (gvFleet.FocusedRowHandle >= 0)
					{
						cAircraft swa = gvFleet.GetRow(gvFleet.FocusedRowHandle) as cAircraft;

						if (!swa.LicenseLevel(eLicenseType.Professional))
						{
							this.Cursor = Cursors.Default;
							MessageBox.Show(this, "This function is only available for aircraft with a Professional License.", "License Level", MessageBoxButtons.OK, MessageBoxIcon.Warning);
							return;
						}

						// An unset date (DateTime.MinValue) defaults to today in the user's
						// timezone at 12:00. Example: UtcNow 23:30 with adjustment +2 gives 01:30
						// the next day, which is then pinned to that day at 12:00:00. The value is
						// stored on the aircraft, so later clicks reuse it.
						if (swa.FlightScheduleOperationDate == DateTime.MinValue)
						{
							swa.FlightScheduleOperationDate = DateTime.UtcNow.AddHours(cGeneralFunctions.Preferences.TimezoneAdjustment);
							swa.FlightScheduleOperationDate = new DateTime(swa.FlightScheduleOperationDate.Year, swa.FlightScheduleOperationDate.Month, swa.FlightScheduleOperationDate.Day, 12, 0, 0);
						}

						// The first schedule loaded for the aircraft and date is edited; if none
						// exists, a new one is built for that aircraft and date.
						cFlightSchedules fss = new cFlightSchedules(swa.AircraftId, swa.Registration, swa.FlightScheduleOperationDate, "");
						cFlightSchedule fs;

						if (fss.Count == 0)
						{
							fs = new cFlightSchedule();
							fs.AircraftObj = swa;
							fs.OperationDate = swa.FlightScheduleOperationDate;
						}
						else
						{
							fs = fss[0] as cFlightSchedule;
						}

						frmFlightScheduleMaint f = new frmFlightScheduleMaint();
						// The client is looked up by _clientId as a string key, not by the focused
						// aircraft's client.
						f.Client = cGeneralFunctions.Clients[_clientId.ToString()];
						f.FlightSchedule = fs;
						this.Cursor = Cursors.Default;
						f.ShowDialog(this);
						f.Dispose();
						// After the dialog closes, items are sorted and CycleNumber is rewritten
						// 1..n in sorted order. Example: three items become cycles 1, 2 and 3
						// whatever their earlier numbers were. The schedule is persisted only if
						// HasChanges reports a change.
						fs.FlightScheduleItems.Sort();

						int cycleNumber = 1;

						foreach (cFlightScheduleItem fsi in fs.FlightScheduleItems)
						{
							fsi.CycleNumber = cycleNumber;
							cycleNumber++;
						}

						if (fs.HasChanges())
						{
							fs.Persist(true, "");
						}
						this.Cursor = Cursors.WaitCursor;

						// The grid is refreshed whether or not anything was saved.
						this.RefreshGrid();
						this.Cursor = Cursors.Default;
					}
				}
			}
			catch (Exception ex)
			{
				cGeneralFunctions.ApplicationError(ex);
			}
		}

		private void btnFlights_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
            CheckOutstandingPayment();
			this.ViewFlightHistory();
		}

		private void btnMessages_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
            CheckOutstandingPayment();
			this.SendMessage();
		}

		private void btnPoll_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
            CheckOutstandingPayment();
			this.PollAircraft();
		}

		/// <summary>
		/// Unlike the neighbouring tracking handlers, this one does not call
		/// CheckOutstandingPayment first.
		/// </summary>
		private void btnConfigure_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			this.ConfigureHardware();
		}

		private void btnReviewOps_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			try
			{
				if (gvFleet.FocusedRowHandle >= 0)
				{
					cAircraft swa = gvFleet.GetRow(gvFleet.FocusedRowHandle) as cAircraft;

					// Only displays a notice: hardware models containing "Indigo One" get a
					// not-yet-available message, and all others get an unsupported message. A null
					// HardwareModel would throw into the catch block.
					if(swa.HardwareModel.IndexOf("Indigo One") > -1)
						MessageBox.Show(this, cGeneralFunctions.ResourceString("This function is not available yet..."), cGeneralFunctions.ResourceString("Functionality In Testing"), MessageBoxButtons.OK, MessageBoxIcon.Information);
					else
						MessageBox.Show(this, cGeneralFunctions.ResourceString("This function is only available for aircraft fitted with certain tracking systems - this hardware is not supported."), cGeneralFunctions.ResourceString("Hardware Swapout Not Supported"), MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
			}
			catch (Exception ex)
			{
				cGeneralFunctions.ApplicationError(ex);
			}
		}

		private void btnMSFlightSim_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			try
			{
				if (gvFleet.FocusedRowHandle >= 0)
				{
					cAircraft swa = gvFleet.GetRow(gvFleet.FocusedRowHandle) as cAircraft;
					// Same notice logic as btnReviewOps_ItemClick; no simulator action is
					// performed.
					if(swa.HardwareModel.IndexOf("Indigo One") > -1)
						MessageBox.Show(this, cGeneralFunctions.ResourceString("This function is not available yet..."), cGeneralFunctions.ResourceString("Functionality In Testing"), MessageBoxButtons.OK, MessageBoxIcon.Information);
					else
						MessageBox.Show(this, cGeneralFunctions.ResourceString("This function is only available for aircraft fitted with certain tracking systems - this hardware is not supported."), cGeneralFunctions.ResourceString("Hardware Swapout Not Supported"), MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
			}
			catch (Exception ex)
			{
				cGeneralFunctions.ApplicationError(ex);
			}
		}

		private void btnGoogleEarth_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			try
			{
                CheckOutstandingPayment();
				this.Cursor = Cursors.WaitCursor;
				// Write out file.
				StreamWriter sw;

				// The append argument is false, so the KML file is overwritten on every click.
				sw = new StreamWriter(cGeneralFunctions.DynamicStoragePath + "\\Data\\DordaVia Aircraft Fleet Tracking.kml", false);

				// The flag string always starts with "1", followed by one 0/1 digit each for
				// waypoints, destinations, geofences, registrations and weather. Example: with
				// only waypoints and weather enabled, it is "110001".
				string spareFlagParams = "1" + (Config.GEShowWaypoints ? "1" : "0") + (Config.GEShowDestinations ? "1" : "0") + (Config.GEShowGeofences ? "1" : "0") + (Config.GEShowRegistrations ? "1" : "0") + (Config.GEShowWeather ? "1" : "0");

				// The KML is a NetworkLink, so Google Earth reloads the feed every RefreshInterval
				// seconds rather than holding a static snapshot. The ampersands are written as
				// &amp; because the href is inside XML.
				string kmlData = @"<?xml version=""1.0"" encoding=""UTF-8""?><kml xmlns=""http://earth.google.com/kml/2.2""><NetworkLink><name>DordaVia Aircraft Fleet Tracking</name><open>1</open><Url><href>" + ApexServices.FullWebsite + "/GoogleFeed.aspx?username=" + cGeneralFunctions.Subscription.Logon + "&amp;token=" + cGeneralFunctions.Subscription.WebToken + "&amp;hours=" + Config.GEHours.ToString() + "&amp;params=" + spareFlagParams + "</href><refreshMode>onInterval</refreshMode><refreshInterval>" + cGeneralFunctions.Preferences.RefreshInterval.ToString() + "</refreshInterval></Url></NetworkLink></kml>";

				sw.WriteLine(kmlData);
				sw.Close();
				sw.Dispose();

				// The KML file path is passed to Process.Start, which relies on the system's
				// handler for .kml files to open it.
				ProcessStartInfo pi = new ProcessStartInfo(cGeneralFunctions.DynamicStoragePath + "\\Data\\DordaVia Aircraft Fleet Tracking.kml");
				Process p = new Process();
				p.StartInfo = pi;
				p.Start();
                

				this.Cursor = Cursors.Default;
			}
			catch (Exception ex)
			{
				// Any failure, including a failure to write the file, shows the
				// GoogleEarth-not-installed message. Exception details are reported only in
				// DebugMode.
				this.Cursor = Cursors.Default;
				MessageBox.Show(this, cGeneralFunctions.ResourceString("Unable to launch GoogleEarth - please ensure that you have it installed on this PC."), cGeneralFunctions.ResourceString("GoogleEarth Launch Failure"), MessageBoxButtons.OK, MessageBoxIcon.Error);
				if (Config.DebugMode)
				{
					cGeneralFunctions.ApplicationError(ex);
				}
			}
		}

		
		private void btnInstallationWizard_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			try
			{
				
				this.Cursor = Cursors.WaitCursor;
				frmWizard f = new frmWizard();
				this.Cursor = Cursors.Default;
				f.ShowDialog(this);
				f.Dispose();
			}
			catch (Exception ex)
			{
				cGeneralFunctions.ApplicationError(ex);
			}
		}

		private void btnConfiguration_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			try
			{
				this.Cursor = Cursors.WaitCursor;
				// Online is forced off while the configuration dialog is open. It is set back to
				// true only when the dialog returns normally; if an exception is thrown first, it
				// stays false.
				Config.Online = false;
				frmConfiguration f = new frmConfiguration();
				this.Cursor = Cursors.Default;
				f.ShowDialog(this);
				f.Dispose();
				Config.Online = true;
			}
			catch (Exception ex)
			{
                cGeneralFunctions.ApplicationError(ex);
			}
		}

		private void btnWSWizard_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			try
			{
				
				this.Cursor = Cursors.WaitCursor;
				frmWebserviceWizard f = new frmWebserviceWizard();
				this.Cursor = Cursors.Default;
				f.ShowDialog(this);
				f.Dispose();
			}
			catch (Exception ex)
			{
				cGeneralFunctions.ApplicationError(ex);
			}
		}


		private void btnSQLWizard_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			try
			{
				// In direct data mode, the button is disabled after the warning so it cannot be
				// clicked again in this session.
				if (Config.DirectDataMode)
				{
					MessageBox.Show(this, "You cannot run the SQL Wizard when in Direct Database mode - if you require to run the wizard, please change the Data Mode to Local SQL Database mode under Preferences.", "Direct Data Mode", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					this.btnSQLWizard.Enabled = false;
				}
				else
				{
					this.Cursor = Cursors.WaitCursor;
					frmSQLWizard f = new frmSQLWizard();
					this.Cursor = Cursors.Default;
					f.ShowDialog(this);
					f.Dispose();
				}
			}
			catch (Exception ex)
			{
				cGeneralFunctions.ApplicationError(ex);
			}
		}

		private void btnMapWizard_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			try
			{
				this.Cursor = Cursors.WaitCursor;
				frmMapWizard f = new frmMapWizard();
				this.Cursor = Cursors.Default;
				f.ShowDialog(this);
				f.Dispose();
			}
			catch (Exception ex)
			{
				cGeneralFunctions.ApplicationError(ex);
			}
		}
		#endregion

		#region time and date control

		private void tmClock_Tick(object sender, System.EventArgs e)
		{
			try
			{
				barTime.Caption = DateTime.Now.ToShortTimeString();
				barDate.Caption = DateTime.Now.ToShortDateString();
				// Mark All is re-enabled or disabled on every tick to follow the current data
				// mode.
				btnMarkAll.Enabled = !Config.DirectDataMode;

				if (!cGeneralFunctions.LostConnection)
				{
					// The periodic work runs only on ticks that fall on second 0 or 30, and only
					// while logged in, online and connected.
					if (DateTime.Now.Second % 30 == 0 && _loggedIn && Config.Online)
					{
						tmRefresh.Enabled = true;
						
						// tmAlert.Enabled doubles as the "alerts present" flag, which the tracking
						// and slideshow handlers copy into their new forms.
						_alerts = new cAlerts(true);

						bool PrevalrmEnabled = tmAlert.Enabled;
						tmAlert.Enabled = _alerts.Count > 0;

						if (tmAlert.Enabled)
						{
							string alertText = (_alerts[0] as cAlert).Aircraft + " - AIRCRAFT ALERT!!   ";
							// Only the first alert's aircraft is named; its text is repeated seven
							// times to fill the scrolling banners.
							lblAlertTop.Text = alertText + alertText + alertText + alertText + alertText + alertText + alertText;
							lblAlertBottom.Text = alertText + alertText + alertText + alertText + alertText + alertText + alertText;

							// Sound starts only when alerts appear after a periodic tick that had
							// none. On the next periodic tick where alerts persist, the else
							// branch stops playback, so the looping sound runs until that tick.
							if(!PrevalrmEnabled && Config.AudioAlert && Config.AlertSound != "")
							{
								WSounds s = new WSounds();
								s.Play(Config.AlertSound, s.SND_FILENAME | s.SND_ASYNC | s.SND_LOOP);
							}
							else
							{
								WSounds s = new WSounds();
								s.StopPlay();
							}
							
						}
						else
						{
							WSounds s = new WSounds();
							s.StopPlay();
						}

						btnAlert.Enabled = tmAlert.Enabled && cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.CAAlerts);

						pnlAlertTop.Visible = tmAlert.Enabled;
						pnlAlertBottom.Visible = tmAlert.Enabled;

						// Open forms are matched by caption text and then cast, so a form whose
						// caption changes no longer receives alert updates.
						foreach (Form f in cGeneralFunctions.Forms)
						{
							if (f.Text.IndexOf("Aircraft Slideshow") >= 0)
							{
								(f as frmSlideshow).Alert = tmAlert.Enabled;
								this.Cursor = Cursors.Default;
							}
							else if (f.Text.IndexOf("Aircraft Current Position") >= 0 || f.Text.IndexOf("Fleet Current Position") >= 0)
							{
								(f as frmFleetMap).Alert = tmAlert.Enabled;
								this.Cursor = Cursors.Default;
							}
						}

						// At 00:00, up to two periodic ticks (seconds 0 and 30) can land here, and
						// each deletes all cached cloud*.png files in the Data folder.
						if (DateTime.Now.Hour == 0)
						{
							if (DateTime.Now.Minute == 0)
							{
								System.IO.DirectoryInfo di = new System.IO.DirectoryInfo(cGeneralFunctions.DynamicStoragePath + "\\Data\\");

								System.IO.FileInfo[] fi = di.GetFiles("cloud*.png");

								if (fi.GetUpperBound(0) >= 0)
								{
									foreach (System.IO.FileInfo f in fi)
									{
										f.Delete();
									}
								}
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				cGeneralFunctions.ApplicationError(ex);
			}
		}
		#endregion
	}
}
