/*
 * Refreshes the main form's panes from the current subscription: the dashboard, fleet grid,
 * schedules, flight following, post flight and notices, plus any open fleet map forms. Each
 * Refresh method first checks InvokeRequired on one of its controls and, when called off the UI
 * thread, posts itself back through BeginInvoke with a matching delegate, so the real work runs on
 * the form's thread. Each Refresh method catches exceptions and hands them to
 * cGeneralFunctions.ApplicationError instead of letting them escape. A timer tick starts the
 * fleet-update and missing-map background workers only while the connection is up and the
 * application is online. The shared _loading flag is raised around control updates in several
 * refreshers.
 */
#region Using Directives

using System;
using System.Windows.Forms;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Data.SqlClient;
using System.Runtime.InteropServices;

using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

#endregion

namespace DordaVia {
	/// <summary>
	/// Main application form showing the fleet, dashboard, schedules and notices.
	/// </summary>
	public partial class rfrmMain : RibbonForm {

		#region Private Methods

		#region Maps
		/// <summary>
		/// Maps are required to be refreshed as a result of a new position report being received.
		/// </summary>
		private void RefreshMaps() {
			try {
				// A cast failure on a non-Form entry ends the loop and is reported below;
				// exceptions inside RefreshMapForm are caught there and do not stop the loop.
				for(int i = 0; i < cGeneralFunctions.Forms.Count; i++) {
					RefreshMapForm((Form)cGeneralFunctions.Forms[i]);
				}
			}
			catch(Exception exc) {
				cGeneralFunctions.ApplicationError(exc);
			}
		}
			
		/// <summary>
		/// A map form needs refreshing so navigate the list of maps and pick out the right type
		/// </summary>
		/// <param name="frm">The .NET object representing the form that needs refreshing</param>
		private void RefreshMapForm(Form frm) {
			try {
				// On a worker thread the call is posted through this form's BeginInvoke and
				// returns at once, so the switch below runs later on the UI thread.
				if(frm.InvokeRequired) {
					RefreshMapFormDelegate d = new RefreshMapFormDelegate(RefreshMapForm);
					BeginInvoke(d, new object[] { frm });
				}
				else {
					// Only a form named frmFleetMap is redrawn; any other open form falls through
					// the switch untouched.
					switch(frm.Name) {
						case "frmFleetMap" :
							((frmFleetMap)frm).Refresh();
							break;
					}
				}
			}
			catch(Exception exc) {
				cGeneralFunctions.ApplicationError(exc);
			}
		}

		/// <summary>
		/// Converts a longitude/latitude on the map's scale to the pixel on the image's pixel scale
		/// </summary>
		/// <param name="num">The longitude/latitude to be converted</param>
		/// <param name="isLong">Flag to convert it is a longitude (as opposed to a latitude)</param>
		/// <returns>The scaled pixel</returns>
		private float MapLongLatToImageXY(float num, bool isLong) {
			try {
				// The result is a fraction of the image size, not a pixel count: longitude 0 gives
				// (0 + 180) / 360 = 0.5 and latitude -45 gives (-45 + 90) / 180 = 0.25.
				if(isLong) {
					num = (num + 180f) / 360f;
				}
				else {
					num = (num + 90f) / 180f;
				}
			}
			catch {
				num = 0.0f;
			}

			return num;
		}
		#endregion

		#region Refreshers

		/// <summary>
		/// Start the background refreshes when the application is online and they are not already running
		/// </summary>
		private void tmRefresh_Tick(object sender, EventArgs e) {
			// _refreshing is set before the worker starts, so a tick that arrives while this
			// update is still running does not start a second one.
			if(!cGeneralFunctions.LostConnection && Config.Online && !_refreshing && !bgwUpdateFleet.IsBusy) {
				_refreshing = true;
				bgwUpdateFleet.RunWorkerAsync();
			}
			// The missing-maps worker ignores _refreshing and restarts on any qualifying tick once
			// its previous run has finished.
			if(!cGeneralFunctions.LostConnection && Config.Online && !bgwMissingMaps.IsBusy) {
				bgwMissingMaps.RunWorkerAsync();
			}
		}

		#region Dashboard

		/// <summary>
		/// Refresh the dashboard pane
		/// </summary>
		private void RefreshDashboard() {
			try {
				if(!pnlDashboard.InvokeRequired) {
					// Subscriptions that need no airtime show a full bar and n/a. Subscriptions
					// that do need airtime leave these controls as they were.
					if(!cGeneralFunctions.Subscription.RequiresAirtime) {
						pgbAirtime.Properties.Maximum = 1;
						pgbAirtime.Position = 1;
						lblAirtime.Text = "n/a";
						lblAirtime.ToolTip = "No airtime required for this login.";
					}

					// Initialise TSLR (Time Since Last Report)
					Hashtable ht = new Hashtable();

					DateTime dt = DateTime.UtcNow;

					// Keeps, for each hardware model, the fewest minutes since any aircraft of
					// that model last reported. For example, two aircraft of one model last seen 5
					// and 90 minutes ago leave 5. The ContainsKey check stops Hashtable.Add
					// throwing on a model seen before. Convert.ToInt32 rounds to the nearest whole
					// minute, so 9.6 minutes is stored as 10.
					foreach(cAircraft ac in cGeneralFunctions.Subscription.Fleet) {
						if (ht.ContainsKey (ac.HardwareModel)) { // Stop exception
							if((dt - ac.LastPositionDate).TotalMinutes < System.Convert.ToInt32(ht[ac.HardwareModel])) {
								ht[ac.HardwareModel] = System.Convert.ToInt32((dt - ac.LastPositionDate).TotalMinutes);
							}
						} else {
							ht.Add(ac.HardwareModel, System.Convert.ToInt32((dt - ac.LastPositionDate).TotalMinutes));
						}
					}

					DataTable dtb = new DataTable();

					dtb.Columns.Add("Source", System.Type.GetType("System.String"));
					dtb.Columns.Add("TSLR", System.Type.GetType("System.String"));
					dtb.Columns.Add("Active", System.Type.GetType("System.Boolean"));

					// Hashtable enumeration order is unspecified, so the datastream rows come out
					// in no fixed order.
					foreach(DictionaryEntry de in ht) {
						string text = "";

						// Minute bands are below 10 Current, below 60 Last 1 hour, below 720 Last
						// 12 hours, below 1440 Last 24 hours, and otherwise Older. For example, 45
						// gives Last 1 hour and 1500 gives Older.
						if(System.Convert.ToInt32(de.Value) < 10) {
							text = "Current";
						}
						else if(System.Convert.ToInt32(de.Value) < 60) {
							text = "Last 1 hour";
						}
						else if(System.Convert.ToInt32(de.Value) < (12 * 60)) {
							text = "Last 12 hours";
						}
						else if(System.Convert.ToInt32(de.Value) < (24 * 60)) {
							text = "Last 24 hours";
						}
						else {
							text = "Older";
						}

						DataRow dr = dtb.NewRow();

						dr["Source"] = de.Key;
						dr["TSLR"] = text;
						// A model is marked active when its freshest report is newer than the
						// ActivityInterval preference, in minutes.
						dr["Active"] = System.Convert.ToInt32(de.Value) < cGeneralFunctions.Preferences.ActivityInterval;
					
						dtb.Rows.Add(dr);
					}

					// Clearing DataSource first makes the grid rebind to the new view instead of
					// keeping its old binding.
					grdDatastream.DataSource = null;
					grdDatastream.DataSource = dtb.DefaultView;
					grdDatastream.RefreshDataSource();

					// Server counts and the location grid are fetched only outside direct data
					// mode. In direct data mode those labels and the grid keep their previous
					// contents.
					if(!Config.DirectDataMode) {
						// ---------------------------------------
						// Block 7: Common Dashboard Data
						// ---------------------------------------
						DataSet ds = IndigoTrackDataAccess.DB.ExecuteSpDataSet("Dashboard", "pDashboard", new SqlParameter("@SubscriptionID", cGeneralFunctions.Subscription.Id));

						DataTable tbl = ds.Tables["Dashboard"];

						// Only the first row is read. With no rows, the active, licensed and
						// scheduled labels keep their previous values.
						if(tbl.Rows.Count > 0) {
							DataRow r = tbl.Rows[0];

							lblActive.Text = r["Active"].ToString() + "/" + r["Total_Fleet"].ToString();
							lblActive.ToolTip = (r["Active"] + " out of " + r["Total_Fleet"].ToString() + " assets have reported in the last " + cGeneralFunctions.Preferences.ActivityInterval + " minutes.").ToString();
							pgbActive.Properties.Maximum = System.Convert.ToInt32(r["Total_Fleet"]);
							pgbActive.Position = System.Convert.ToInt32(r["Active"]);

							lblLicensed.Text = r["Licensed"].ToString() + "/" + r["Total_Fleet"].ToString();
							lblLicensed.ToolTip = (r["Licensed"] + " out of " + r["Total_Fleet"].ToString() + " assets have current licenses.").ToString();
							pgbLicensed.Properties.Maximum = System.Convert.ToInt32(r["Total_Fleet"]);
							pgbLicensed.Position = System.Convert.ToInt32(r["Licensed"]);

							lblScheduled.Text = r["Scheduled_Flights"].ToString() + "/" + r["Total_Fleet"].ToString();
							lblScheduled.ToolTip = (r["Scheduled_Flights"] + " out of " + r["Total_Fleet"].ToString() + " assets have a flight plan scheduled for today.").ToString();
							pgbScheduled.Properties.Maximum = System.Convert.ToInt32(r["Total_Fleet"]);
							pgbScheduled.Position = System.Convert.ToInt32(r["Scheduled_Flights"]);
						}

						// ---------------------------------------
						// Block 8: Aircraft Location
						// ---------------------------------------
						ds = IndigoTrackDataAccess.DB.ExecuteSpDataSet("AircraftLocation", "pAircraftLocation");

						grdLocation.DataSource = ds.Tables["AircraftLocation"];
					}

					Image world_map = DordaVia.Properties.Resources.WorldMap;

					using(Graphics g = Graphics.FromImage(world_map)) {
						foreach(cAircraft ac in cGeneralFunctions.Subscription.Fleet) {
							// This is an equirectangular projection with y inverted because image
							// rows grow downward. On a 360x180 image, longitude 0 and latitude 45
							// map to (180, 45).
							float x = (world_map.Width) * (ac.Longitude + 180.0f) / 360.0f;
							float y = (world_map.Height) * (-ac.Latitude + 90.0f) / 180.0f;

							// An aircraft whose latitude or longitude is exactly zero is treated
							// as having no position and gets no marker.
							if(ac.Latitude != 0.0f && ac.Longitude != 0.0f) {
								//
								// Centre the marker around the exact pixel
								//
								Pen p = new Pen(Color.Black, 2);

								// Green for in flight is tested second, so it overrides orange-red
								// for recent activity. Otherwise the marker stays black.
								if(ac.RecentActivityObj) {
									p.Color = Color.OrangeRed;
								}
								if(ac.InFlightObj) {
									p.Color = Color.Green;
								}

								// The 2x2 rectangle is offset by one pixel so the marker is
								// centred on (x, y).
								g.DrawRectangle(p, x - 1, y - 1, 2, 2);

								p.Dispose();
							}
						}
					}

					pctDashMap.Image = world_map;
				}
				else {
					// Off the UI thread, the whole dashboard refresh is re-queued with no
					// arguments.
					RefreshDashboardDelegate d = new RefreshDashboardDelegate(RefreshDashboard);
					BeginInvoke(d);
				}
			}
			catch(Exception exc) {
				cGeneralFunctions.ApplicationError(exc);
			}
		}
		#endregion

		#region Fleet

		#region Airtime
		/// <summary>
		/// Go through the subscription's airtime data and see if any channels need a notification given
		/// </summary>
		private void ShowAirtimeNotices() {
			// Builds at most two message boxes: one for channels at or below zero and one for
			// channels at or below the warning level. When the subscription requires no airtime,
			// every channel is skipped and nothing is shown.
			bool hasZeros = false;
			bool hasLows = false;

			string zeroText = "AIRTIME: There is zero airtime available for your fleet for the following airtime channels:";
			string lowText = "AIRTIME: You are below your selected warning level for satellite airtime for the following airtime channels:";

			foreach (cClientRemainingAirtime a in cGeneralFunctions.Subscription.RemainingAirtimes) {
				if (cGeneralFunctions.Subscription.RequiresAirtime) {
					if (a.RemainingAirtime <= 0) {
						// For the two SBD channels, a zero balance is reported only when some
						// aircraft on that channel also has no remaining bytes. The break lists
						// the channel once even if several aircraft qualify.
						if (a.AirtimeChannel == eAirtimeChannel.Globalstar_SBD_International || a.AirtimeChannel == eAirtimeChannel.Globalstar_SBD) {
							foreach (cAircraft ac in cGeneralFunctions.Subscription.Fleet) {
								if ((ac.AirtimeChannel == a.AirtimeChannel) && (ac.RemainingBytes <= 0)) {
									zeroText += "\r\n" + a.AirtimeChannelPublic;
									hasZeros = true;
									break;
								}
							}
						} else {
							zeroText += "\r\n" + a.AirtimeChannelPublic;
							hasZeros = true;
						}
					}
					else if (a.RemainingAirtime <= cGeneralFunctions.Subscription.AirtimeWarning) {
						lowText += "\r\n" + a.AirtimeChannelPublic + "\t" + a.RemainingAirtime + " remaining";
						hasLows = true;
					}
				}
			}

			// Both boxes can appear in one call, the zero-airtime error first.
			if(hasZeros) {
				zeroText += "\r\n\r\nPlease ensure that the additional airtime is purchased from www.vendor-store.example to reinstate the service.";

				MessageBox.Show(zeroText, "Zero Satellite Airtime", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			if(hasLows) {
				lowText += "\r\n\r\nPlease ensure that the additional airtime is purchased from www.vendor-store.example to ensure continuation of the service.";

				MessageBox.Show(lowText, "Satellite Airtime Low", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}
		#endregion
		#region Main

		/// <summary>
		/// Refresh the fleet tab
		/// </summary>
		private void RefreshGrid() {
			try {
				if(!grdFleet.InvokeRequired) {
					pnlMessages.Visible = Config.ShowMessageList;

					// The previously focused registration is saved so focus can be restored after
					// the grid is rebound.
					string prevSelectedSource = this._focusedAircraft;

					cAircrafts initAcrafts = gvFleet.DataSource as cAircrafts;

					// The grid view's current list is compared with the fleet. A missing list or a
					// different count sets Fleet to null, and the code below reads Fleet again
					// straight after.
					if (initAcrafts == null || initAcrafts.Count != cGeneralFunctions.Subscription.Fleet.Count) 
						cGeneralFunctions.Subscription.Fleet = null; // Reset Fleet - fixes failure to display full fleet list

					// Set Selected
					try {
						// Selection follows _fleetSelection. Any other value leaves each Selected
						// flag unchanged, and errors while setting it are swallowed so the refresh
						// carries on.
						foreach(cAircraft ac in cGeneralFunctions.Subscription.Fleet) {
							switch(this._fleetSelection) {
								case "All Aircraft":
									ac.Selected = true;
									break;

								case "All In Flight":
									ac.Selected = ac.InFlightObj;
									break;

								case "All Active":
									ac.Selected = ac.RecentActivityObj;
									break;
							}
						}
					}
					catch { }

					if (cGeneralFunctions.Subscription.Fleet.Count > 0) {

						// The grid is bound when the login is not a client subscription, or when
						// it is one but also holds the message warning list function.
						if (!cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.ClientSubscription) || cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.MessageWarningList)) {

							grdFleet.DataSource = cGeneralFunctions.Subscription.Fleet;
							grdFleet.RefreshDataSource();
							
							if(pnlMessages.Visible) {
								if(cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.MessageList)) {
									ShowMessages();
								}
							}
							 
							// Searches for the row whose registration matches the saved focus. If
							// none matches, i ends at RowCount and focus falls back to the first
							// row.
							int i = 0;
							for(; i < gvFleet.RowCount; i++) {
								if(gvFleet.GetRowCellValue(i, gcRegistration).ToString() == prevSelectedSource)
									break;
							}

							if(i < gvFleet.RowCount && i > -1) {
								gvFleet.FocusedRowHandle = i;
							}
							else
								gvFleet.FocusedRowHandle = 0;


							// ac is null when the grid has no rows. In that case, as for an
							// aircraft without a current subscription, every button is disabled
							// and the status captions are cleared.
							cAircraft ac = (cAircraft)gvFleet.GetRow(gvFleet.FocusedRowHandle);

							if(ac != null && ac.CurrentSubscription) {
								
								// Track needs an empty vessel name while the two vessel buttons
								// need a non-empty one, so Track is never enabled at the same time
								// as either of them.
								btnTrack.Enabled = (ac.VesselName == "") && (cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.Track));

								btnTrackShip.Enabled = (ac.VesselName != "") && (cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.Map)); // Show when aircraft has vessel name

								btnVesselFleet.Enabled = (ac.VesselName != "") && (cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.Map)); // Show when aircraft has vessel name

								btnMessages.Enabled = (cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.MessageList));

								btnPoll.Enabled = (cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.Poll));

								btnFlights.Enabled = (cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.FlightList));

								btnConfigure.Enabled = ((ac.CanConfigure) && (cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.Configure)));

                                statRegistration.Caption = ac.DisplayRegistration;
								statCallsign.Caption = ac.DisplayCallSign;
								statAircraftType.Caption = ac.AircraftType;
                            }
							else {
								btnTrack.Enabled = false;
								btnTrackShip.Enabled = false;
								btnVesselFleet.Enabled = false;

								btnMessages.Enabled = false;
								btnPoll.Enabled = false;

								btnFlights.Enabled = false;
								btnConfigure.Enabled = false;

								statRegistration.Caption = "";
								statCallsign.Caption = "";
								statAircraftType.Caption = "";
							}
						}
					}

					// These captions update even when the fleet is empty or the grid was not
					// rebound above.
					barRows.Caption = gvFleet.RowCount + " aircraft";

					barRows.Refresh();

					// For example, with Active 1 and InFlight 3 this reads "Of N active aircraft,
					// 1 is currently reporting, and 3 are in flight... ". It is blank in direct
					// data mode.
					barMessages.Caption = (Config.DirectDataMode) ? ("") : ("Of " + cGeneralFunctions.Subscription.Fleet.TotalActivated + " active aircraft, " + cGeneralFunctions.Subscription.Fleet.Active + ((cGeneralFunctions.Subscription.Fleet.Active == 1) ? (" is ") : (" are ")) + "currently reporting, and " + cGeneralFunctions.Subscription.Fleet.InFlight + ((cGeneralFunctions.Subscription.Fleet.InFlight == 1) ? (" is ") : (" are ")) + "in flight... ");
					barMessages.Refresh();

					// " [BETA VERSION]" is appended to the title when connected to the beta
					// server.
					this.Text = cGeneralFunctions.ResourceString("IndigoTrack Aircraft Fleet Tracking") + ((ApexServices.BetaServer) ? (" [BETA VERSION]") : (""));
					barServer.Caption = ApexServices.Location;
					barSubscription.Caption = cGeneralFunctions.Subscription.Name;
				}
				else {
					RefreshGridDelegate d = new RefreshGridDelegate(RefreshGrid);
					BeginInvoke(d);
				}
			}
			catch(Exception exc) {
				cGeneralFunctions.ApplicationError(exc);
			}
		}
		#endregion

		#region Schedules
		/// <summary>
		/// Refresh the schedules pane.
		/// </summary>
		private void RefreshSchedule() {
			try {
				if(!grdSchedules.InvokeRequired) {
					// Setup runs only while the schedules grid is empty. _loading is raised around
					// setting the client combo, and both schedule views are filtered to rows with
					// Cycle_Number above -1.
					if(gvSchedules.RowCount == 0) {
						_loading = true;
						
						cmbClient.SelectedText = cGeneralFunctions.Subscription.Client;
						
						_loading = false;

						gvSchedules.ActiveFilterString = "([Cycle_Number] > -1)";
						gvUpcomingSchedules.ActiveFilterString = "([Cycle_Number] > -1)";
					}
					// ClientId is reassigned from _clientId on every call, including when the grid
					// already has rows.
					ClientId = this._clientId;
				}
				else {
					RefreshScheduleDelegate d = new RefreshScheduleDelegate(RefreshSchedule);
					BeginInvoke(d);
				}
			}
			catch(Exception exc) {
				cGeneralFunctions.ApplicationError(exc);
			}
		}
		#endregion

		#region Flight Following
		/// <summary>
		/// Refresh the tactical tab
		/// </summary>
		private void RefreshFlightFollowing() {
			try {
				if(!grdFlightFollowing.InvokeRequired) {
					_loading = true;

					this.Cursor = Cursors.WaitCursor;

					// The three sources are cleared first, so the null checks below always bind
					// the newly built lists.
					grdFlightFollowing.DataSource = null;
					grdFlightFollowingInactive.DataSource = null;
					grdCompleted.DataSource = null;

					// An unset date defaults to today, and then only the hour is moved to 12. For
					// example, 08:30 becomes 12:30 because AddHours(4) leaves the minutes alone.
					if(dtFF.DateTime == DateTime.MinValue) {
						dtFF.DateTime = cGeneralFunctions.Today();
					}
					if(dtFF.DateTime.Hour != 12) {
						dtFF.DateTime = dtFF.DateTime.AddHours(12 - dtFF.DateTime.Hour);
					}

					_flightFollowing = new cFlightScheduleItems(null, dtFF.DateTime);

					cFlightScheduleItems active = new cFlightScheduleItems(null);
					cFlightScheduleItems pending = new cFlightScheduleItems(null);
					cFlightScheduleItems completed = new cFlightScheduleItems(null);

					bool hiddenAircraft = false;

					foreach(cFlightScheduleItem item in _flightFollowing) {
						// A flight is active when it is in flight, or scheduled to depart within
						// Config.FFMoveActive minutes. With 30, a departure 20 minutes away is
						// active and one 45 minutes away is pending. A past departure gives a
						// negative difference, so it also counts as active.
						if(item.Status == eFlightScheduleStatus.InFlight || (item.Status == eFlightScheduleStatus.Scheduled && ((item.PlannedDeparture - DateTime.UtcNow).TotalMinutes <= Config.FFMoveActive))) {
							// Active flights for aircraft without a flight licence level are left
							// out of every list and flagged through pctHidden instead.
							if(item.AircraftObj.LicenseLevel(eLicenseType.Flight)) {
								active.Add(item);
							}
							else {
								hiddenAircraft = true;
							}
						}
						else if(item.Status == eFlightScheduleStatus.Scheduled) {
							pending.Add(item);
						}
						else {
							// Every status other than in flight or scheduled lands in completed.
							completed.Add(item);
						}
					}

					pctHidden.Visible = hiddenAircraft;
					txtRadioCallDue.Text = active.NextRadioCallStr;

					grdFlightFollowing.BeginUpdate();

					if(grdFlightFollowing.DataSource == null) {
						grdFlightFollowing.DataSource = active;
					}

					grdFlightFollowing.RefreshDataSource();
					grdFlightFollowing.EndUpdate();

					grdFlightFollowingInactive.BeginUpdate();

					if(grdFlightFollowingInactive.DataSource == null) {
						grdFlightFollowingInactive.DataSource = pending;
					}

					grdFlightFollowingInactive.RefreshDataSource();
					grdFlightFollowingInactive.EndUpdate();

					grdCompleted.BeginUpdate();

					// grdCompleted is also bound by RefreshPostFlight, so whichever refresh ran
					// last decides its contents.
					if(grdCompleted.DataSource == null) {
						grdCompleted.DataSource = completed;
					}

					grdCompleted.RefreshDataSource();
					grdCompleted.EndUpdate();

					this.Cursor = Cursors.Default;
					_loading = false;
				}
				else {
					RefreshFlightFollowingDelegate d = new RefreshFlightFollowingDelegate(RefreshFlightFollowing);
					BeginInvoke(d);
				}
			}
			catch(Exception exc) {
				cGeneralFunctions.ApplicationError(exc);
			}
		}
		#endregion

		#region Post Flight
		/// <summary>
		/// Refresh the Post Flight tab
		/// </summary>
		private void RefreshPostFlight() {
			try {
				if(!grdCompleted.InvokeRequired) {
					_loading = true;

					this.Cursor = Cursors.WaitCursor;

					grdCompleted.DataSource = null;

					if(dtPF.DateTime == DateTime.MinValue) {
						dtPF.DateTime = cGeneralFunctions.Today();
					}
					
					if(dtPF.DateTime.Hour != 12) {
						dtPF.DateTime = dtPF.DateTime.AddHours(12 - dtPF.DateTime.Hour);
					}

					_postFlight = new cFlightScheduleItems(null, dtPF.DateTime);

					cFlightScheduleItems completed = new cFlightScheduleItems(null);

					// This keeps items that are neither in flight nor scheduled, the same rule as
					// the completed list in RefreshFlightFollowing, but for the date in dtPF.
					foreach (cFlightScheduleItem item in _postFlight) {
						if(!(item.Status == eFlightScheduleStatus.InFlight || item.Status == eFlightScheduleStatus.Scheduled))
							completed.Add(item);
					}

					grdCompleted.BeginUpdate();

					if(grdCompleted.DataSource == null) {
						grdCompleted.DataSource = completed;
					}

					grdCompleted.RefreshDataSource();
					grdCompleted.EndUpdate();

					this.Cursor = Cursors.Default;
					_loading = false;
				}
				else {
					RefreshPostFlightDelegate d = new RefreshPostFlightDelegate(RefreshPostFlight);
					BeginInvoke(d);
				}
			}
			catch(Exception exc) {
				cGeneralFunctions.ApplicationError(exc);
			}
		}
		#endregion

		#region Notices

		private void RefreshNotices() {
			try {
				if(!grdMessages.InvokeRequired) {
					// The start defaults to one day ago only when unset, while the end moves to
					// now on every call, so the window grows from a fixed start.
					if(dteStart.DateTime == DateTime.MinValue) {
						dteStart.DateTime = DateTime.UtcNow.AddDays(-1);
					}

					dteEnd.DateTime = DateTime.UtcNow;

					_msgs = new cAircraftMessages(dteStart.DateTime, dteEnd.DateTime, "");

					grdMessages.DataSource = _msgs;

					barWarnings.Caption = _msgs.UnreadWarnings + " unread";
					barWarnings.Enabled = _msgs.UnreadWarnings > 0;

					// Unread warnings make the warning tab header bold and red. Otherwise it
					// copies the fleet tab's header font and colour. A new Font is created on each
					// refresh that finds unread warnings.
					tpgWarning.Appearance.Header.Font = (_msgs.UnreadWarnings > 0) ? (new Font("Tahoma", 8.25f, FontStyle.Bold)) : (tpgFleet.Appearance.Header.Font);
					tpgWarning.Appearance.HeaderActive.Font = (_msgs.UnreadWarnings > 0) ? (new Font("Tahoma", 8.25f, FontStyle.Bold)) : (tpgFleet.Appearance.Header.Font);
					tpgWarning.Appearance.Header.ForeColor = (_msgs.UnreadWarnings > 0) ? (Color.Red) : (tpgFleet.Appearance.Header.ForeColor);
				}
				else {
					RefreshNoticesDelegate d = new RefreshNoticesDelegate(RefreshNotices);
					BeginInvoke(d);
				}
			}
			catch(Exception exc) {
				cGeneralFunctions.ApplicationError(exc);
			}
		}
		#endregion
		#endregion
		#endregion

		private void btnChkDemo_CheckedChanged(object sender, ItemClickEventArgs e) {
			try {
				cGeneralFunctions.DemoMode = btnChkDemo.Checked;

				// Turning demo mode on without the Demo security function hides the toggle, yet
				// demo mode stays on.
				if(cGeneralFunctions.DemoMode && (!cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.Demo))) {
					btnChkDemo.Visibility = BarItemVisibility.Never;
				}
				if(cGeneralFunctions.DemoMode) {
					cGeneralFunctions.Subscription.Fleet.GenerateDemo();
				}

				grdFleet.RefreshDataSource();

				if(pnlMessages.Visible) {
					ShowMessages();
				}

				if(cGeneralFunctions.DemoMode) {
					// The status bar is refreshed only in demo mode, and it uses Registration and
					// CallSign rather than the Display variants used in RefreshGrid.
					cAircraft ac = (cAircraft)gvFleet.GetRow(gvFleet.FocusedRowHandle);

					if(ac != null && ac.CurrentSubscription) {
						statRegistration.Caption = ac.Registration;
						statCallsign.Caption = ac.CallSign;
						statAircraftType.Caption = ac.AircraftType;
					}
				}
			}
			catch(Exception exc) {
				cGeneralFunctions.ApplicationError(exc);
			}
		}
		#endregion
	}



}
