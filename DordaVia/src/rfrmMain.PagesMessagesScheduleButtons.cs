/*
 * Handles the ribbon and tab events of the main form for the dashboard, fleet, messages and flight
 * schedules. Ribbon page changes adjust button captions and visibility, and tab changes post the
 * matching refresh to the message queue. Schedule actions (view map, delete, edit, synchronise,
 * add) pick a schedule from the grid of the selected schedule tab using remembered row handles.
 * Each action then reloads the schedule lists by assigning ClientId its own value. The write-only
 * ClientId property rebuilds the list for the selected schedule tab. Its _loading flag stops the
 * client combo from starting a second reload while the property sets the combo.
 */
using System;
using System.Web;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars.Ribbon.ViewInfo;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraVerticalGrid.Rows;
using DevExpress.XtraTab;
using MailBee.Global;
using MailBee.Pop3Mail;
using DordaVia;

namespace DordaVia
{
	public partial class rfrmMain : DevExpress.XtraBars.Ribbon.RibbonForm
	{
        /// <summary>
        /// Adjusts the ribbon when the user switches ribbon pages: the map button caption, the
        /// recorded-track button, the "all" filter caption and the in-flight and scheduled filters
        /// all depend on which page is selected and whether the ships page is visible.
        /// </summary>
        private void rbMain_SelectedPageChanged(object sender, EventArgs e)
        {
            // The recorded-track button is hidden only on the fleet page; on every other page it
            // is shown.
            btnRecordedTrack.Visibility = ((rbMain.SelectedPage.Name == "rpgFleet") ? BarItemVisibility.Never : BarItemVisibility.Always);
            if (rbMain.SelectedPage.Name == "rpgFleet")
            {
                btnTrack.Caption = "Fleet Map";
            }
            else
            {
                btnTrack.Caption = "Aircraft Map";
            }
            // The caption reads "All Ships" only when the ships page is visible and the fleet grid
            // has at least one row; an empty fleet grid falls back to "All Aircraft".
            btnFilterAllAircraft.Caption = (rpgShips.Visible && (gvFleet.RowCount>0)) ? cGeneralFunctions.ResourceString("All Ships") : cGeneralFunctions.ResourceString("All Aircraft");
            // On the tools page the in-flight and scheduled filters are hidden while the ships
            // page is visible; on any other page both are always shown.
            if (rbMain.SelectedPage.Name == "rpgTools")
            {
                btnFilterInFlight.Visibility = rpgShips.Visible ? BarItemVisibility.Never : BarItemVisibility.Always;
                btnFilterScheduled.Visibility = rpgShips.Visible ? BarItemVisibility.Never : BarItemVisibility.Always;
            }
            else
            {
                btnFilterInFlight.Visibility = BarItemVisibility.Always;
                btnFilterScheduled.Visibility = BarItemVisibility.Always;
            }
        }

        /// <summary>
        /// Opens the reverse dialog modally with Config.Online switched off, and restores the
        /// previous value after the dialog closes.
        /// </summary>
        private void btnReverse_ItemClick(object sender, ItemClickEventArgs e)
        {
            frmReverse f;
            try
            {
                Cursor = Cursors.WaitCursor;
                Application.DoEvents();
                f = new frmReverse();
                // The current value is kept in olo so that whatever Online was before (true or
                // false) is put back, instead of forcing it on.
                bool olo = Config.Online;
                Config.Online = false;
                f.ShowDialog(this);
                f.Dispose();
                Config.Online = olo;
            }
            catch (Exception ex)
            {
                cGeneralFunctions.ApplicationError(ex);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

    	/// <summary>
    	/// Opens the aircraft watch dialog for the aircraft on the focused fleet grid row.
    	/// </summary>
    	private void btnAircraftWatch_ItemClick(object sender, ItemClickEventArgs e)
    	{
    		frmAircraftWatch f;
    		try
    		{
    			Cursor = Cursors.WaitCursor;
    			Application.DoEvents();
    			f = new frmAircraftWatch();
    			// The as cast gives null when the focused row is not a cAircraft (for example when
    			// no row is focused), and that null is passed on to the dialog.
    			cAircraft ac = gvFleet.GetRow(gvFleet.FocusedRowHandle) as cAircraft;
    			{
    				var withBlock = f;
    				withBlock.Aircraft = ac;
    				withBlock.Aircraft = ac;
    			}
    			// The wait cursor is cleared before the modal dialog opens so the user does not
    			// see it while working in the dialog.
    			Cursor = Cursors.Default;
    			f.ShowDialog(this);
    			f.Dispose();
    		}
    		catch (Exception ex)
    		{
    			cGeneralFunctions.ApplicationError(ex);
    		}
    		finally
    		{
    			Cursor = Cursors.Default;
    		}
    	}
   
        /// <summary>
        /// Shows a modal notice only when the subscription reports a positive payment delay; zero
        /// or a negative value shows nothing. Because the dialog is modal, the caller waits until
        /// the user closes it.
        /// </summary>
        private void CheckOutstandingPayment()
        {
            if (cGeneralFunctions.Subscription.OutstandingPaymentDelay > 0)
            {
                frmDelayNotice f = new frmDelayNotice();
                // The delay value is handed to the notice as its countdown, so a delay of 10
                // starts the countdown at 10.
                f.Countdown = cGeneralFunctions.Subscription.OutstandingPaymentDelay;
                f.ShowDialog(this);
                f.Dispose();
            }
        }

        private void btnSounds_ItemClick(object sender, ItemClickEventArgs e)
        {
            frmSounds f;
            try
            {
                Cursor = Cursors.WaitCursor;
                Application.DoEvents();
                f = new frmSounds();
                Cursor = Cursors.Default;
                f.ShowDialog(this);
                f.Dispose();
            }
            catch (Exception ex)
            {
                cGeneralFunctions.ApplicationError(ex);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        private void btnJumpSchedules_Click(object sender, EventArgs e)
        {
            tabMain.SelectedTabPage = tpgSchedules;
        }

        private void btnJumpAirtime_Click(object sender, EventArgs e)
        {
            // Reuses the ribbon handler; it is called with null sender and event data, so it runs
            // exactly as a ribbon click would, without that data.
            btnAirtime_ItemClick(null, null);
        }

        private void btnJumpLicense_Click(object sender, EventArgs e)
        {
            btnLicenses_ItemClick(null, null);
        }

        private void btnJumpActivity_Click(object sender, EventArgs e)
        {
            // Switches to the tab at index 1 by position, so this depends on the order of pages in
            // tabMain.
            tabMain.SelectedTabPageIndex = 1;
        }

        /// <summary>
        /// Starts the refresh that belongs to the newly selected main tab. A tab whose name is not
        /// listed triggers no refresh.
        /// </summary>
        private void tabMain_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            switch (tabMain.SelectedTabPage.Name)
            {
                case "tpgDashboard":
                    RefreshDashboardDelegate d;
                    d = new RefreshDashboardDelegate(RefreshDashboard);
                    // BeginInvoke posts the refresh to the form's message queue, so it runs after
                    // this event handler returns, not in the middle of the tab change.
                    this.BeginInvoke(d);
                    break;

                case "tpgFleet":
                    RefreshGridDelegate rgd;
                    rgd = new RefreshGridDelegate(RefreshGrid);
                    this.BeginInvoke(rgd);
                    break;

                case "tpgSchedules":
                    RefreshScheduleDelegate rsd;
                    rsd = new RefreshScheduleDelegate(RefreshSchedule);
                    this.BeginInvoke(rsd);
                    break;

                case "tpgFlightFollowing":
                    RefreshFlightFollowingDelegate rffd;
                    rffd = new RefreshFlightFollowingDelegate(RefreshFlightFollowing);
                    this.BeginInvoke(rffd);
                    break;

                case "tpgPostFlight":
                    RefreshPostFlightDelegate rpfd;
                    rpfd = new RefreshPostFlightDelegate(RefreshPostFlight);
                    this.BeginInvoke(rpfd);
                    break;

                case "tpgMap":
                    RefreshScheduleDelegate rsmd;
                    // The situation map refresh is wrapped in RefreshScheduleDelegate, which works
                    // as long as RefreshSituationMap has that delegate's signature.
                    rsmd = new RefreshScheduleDelegate(RefreshSituationMap);
                    this.BeginInvoke(rsmd);
                    break;

                case "tpgWarning":
                    RefreshNoticesDelegate rnd;
                    rnd = new RefreshNoticesDelegate(RefreshNotices);
                    this.BeginInvoke(rnd);
                    break;
            }
        }

        /// <summary>
        /// On a click on the dashboard world map, shows the dashboard popup menu at the click and
        /// lists the aircraft within one degree of the clicked point.
        /// </summary>
        private void pctDashMap_MouseClick(object sender, MouseEventArgs e)
        {

            DevExpress.XtraBars.BarButtonItem bb = new DevExpress.XtraBars.BarButtonItem();
            bb.Caption = "HELLO";
            bool found = false;
            // A button captioned "HELLO" is added to the menu only if no existing link has that
            // caption, so repeated clicks do not add it again.
            foreach (BarItemLink l in mnuDashboard.ItemLinks) { if (l.Item.Caption == bb.Caption) { found = true; } }
            if (!found) { mnuDashboard.ItemLinks.Add(bb); }
            // The click position is relative to the picture box; adding its Left and Top turns it
            // into form coordinates for the popup.
            Point dp = new Point();
            dp.X = e.X + pctDashMap.Left;
            dp.Y = e.Y + pctDashMap.Top;
            mnuDashboard.ShowPopup(dp);

            // Turns the click's vertical pixel into latitude on an image spanning 90 to -90 from
            // top to bottom. Example: image height 400 and e.Y = 100 gives -(-90 + 180 * 0.25) =
            // 45.
            float up = -(-90 + 180 * (Convert.ToSingle(e.Y) / (Convert.ToSingle(pctDashMap.Image.Height))));
            // Turns the horizontal pixel into longitude from -180 at the left edge to 180 at the
            // right. Example: width 800 and e.X = 600 gives -180 + 360 * 0.75 = 90. Both formulas
            // use the image's pixel size.
            float left = -180 + 360 * (Convert.ToSingle(e.X) / (Convert.ToSingle(pctDashMap.Image.Width)));

            string s = "";
            foreach (cAircraft a in cGeneralFunctions.Subscription.Fleet)
            {
                // An aircraft matches when both its latitude and longitude are less than one
                // degree from the clicked point. Its vessel name is listed, or its registration
                // when the vessel name is empty.
                if (Math.Abs(a.Latitude - up) < 1 && Math.Abs(a.Longitude - left) < 1)
                {
                    s += (a.VesselName == "" ? a.Registration : a.VesselName) + "\r\n";
                }
            }

            if (s != "")
            {
                MessageBox.Show(s);
            }
        }
        private void repCmbGroup_SelectedValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Shows message rows with an unread warning in bold Tahoma 8.25.
        /// </summary>
        private void gvMessages_RowStyle(object sender, RowStyleEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            // Direct cast, so each row must be a cAircraftMessage or null. A handle without a row
            // gives null and keeps the default style.
            cAircraftMessage am = (cAircraftMessage)view.GetRow(e.RowHandle);
            if (am != null)
            {
                if (am.UnreadWarning)
                {
                    e.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Bold);
                }
            }
        }

        

        private void gvMessages_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {

        }

        /// <summary>
        /// Reloads the notices at once, unlike the tab change, which posts RefreshNotices to the
        /// message queue.
        /// </summary>
        private void btnRetrieve_Click(object sender, EventArgs e)
        {
            this.RefreshNotices();
        }
        
        /// <summary>
        /// Opens the map for the aircraft of the remembered schedule row on the current or history
        /// tab; on the upcoming tab it does nothing.
        /// </summary>
        private void btnScheduleViewCurrentMap_ItemClick(object sender, ItemClickEventArgs e)
        {
            cFlightSchedule fs;
            bool current;
            try
            {
                Cursor = Cursors.WaitCursor;

                // Any tab other than current and upcoming is treated as history below.
                current = (tabSchedules.SelectedTabPage.Name == "tpgCurrent");
                if (tabSchedules.SelectedTabPage.Name == "tpgUpcoming")
                {
                    Cursor = Cursors.Default;
                    return;
                }

                if (current)
                {
                    // The row comes from the remembered handle _currentAircraftRow, not from the
                    // grid's focused row.
                    fs = gvAircraft.GetRow(_currentAircraftRow) as cFlightSchedule;
                }
                else
                {
                    fs = gvHistoryAircraft.GetRow(_historyAircraftRow) as cFlightSchedule;
                }

                if (fs == null)
                {
                    Cursor = Cursors.Default;
                    return;
                }

                Cursor = Cursors.Default;
                ShowMap(fs.AircraftObj, false);
            }
            catch (Exception ex)
            {
                cGeneralFunctions.ApplicationError(ex);
            }
        }

        /// <summary>
        /// Marks the remembered schedule of the selected tab as Rejected after a license check and
        /// confirmation, then reloads the lists.
        /// </summary>
        private void btnScheduleDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // A user without the MaintainTimes security function gets no message; the click
                // simply does nothing.
                if (!cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.MaintainTimes))
                {
                    return;
                }

                Cursor = Cursors.WaitCursor;
                cFlightSchedule fs;
                // Upcoming and current tabs use their own grids and remembered rows; any other tab
                // falls back to the history grid.
                if (tabSchedules.SelectedTabPage.Name == "tpgUpcoming")
                {
                    fs = gvUpcomingAircraft.GetRow(_upcomingAircraftRow) as cFlightSchedule;
                }
                else if (tabSchedules.SelectedTabPage.Name == "tpgCurrent")
                {
                    fs = gvAircraft.GetRow(_currentAircraftRow) as cFlightSchedule;
                }
                else
                {
                    fs = gvHistoryAircraft.GetRow(_historyAircraftRow) as cFlightSchedule;
                }
                if (fs == null)
                {
                    Cursor = Cursors.Default;
                    return;
                }

                if (!fs.AircraftObj.LicenseLevel(eLicenseType.Professional))
                {
                    Cursor = Cursors.Default;
                    MessageBox.Show(this, "This function is only available for aircraft with a Professional License.", "License Level", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                if (MessageBox.Show(this, "Are you sure you want to delete this schedule permanently?", "Delete Schedule", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                {
                    Cursor = Cursors.Default;
                    return;
                }


                // The state is toggled: an Active or other state becomes Rejected, and a Rejected
                // schedule becomes Active. The change is then written by persisting the schedule's
                // items.
                fs.State = (fs.State == eState.Rejected ? eState.Active : eState.Rejected);
                fs.FlightScheduleItems.Persist(true, "");
                Cursor = Cursors.WaitCursor;
                // Assigning ClientId to its own value runs the property setter, which rebuilds the
                // list of the selected schedule tab.
                ClientId = _clientId;
                Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                cGeneralFunctions.ApplicationError(ex);
            }
        }

		/// <summary>
		/// Opens the schedule maintenance dialog for the remembered schedule of the selected tab,
		/// then renumbers its items and saves them if anything changed.
		/// </summary>
		private void btnScheduleEdit_ItemClick(object sender, ItemClickEventArgs e)
		{
			try
			{
				// Only see this form for permissions
				if (!cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.MaintainTimes)) { return; }

				Cursor = Cursors.WaitCursor;

				cFlightSchedule fs;
				if (tabSchedules.SelectedTabPage.Name == "tpgUpcoming")
				{
					fs = gvUpcomingAircraft.GetRow(this._upcomingAircraftRow) as cFlightSchedule;
				}
				else if (tabSchedules.SelectedTabPage.Name == "tpgCurrent")
				{
					fs = gvAircraft.GetRow(this._currentAircraftRow) as cFlightSchedule;
				}
				else
				{
					fs = gvHistoryAircraft.GetRow(this._historyAircraftRow) as cFlightSchedule;
				}
				if (fs == null)
				{
					Cursor = Cursors.Default;
					return;
				}

				if (!fs.AircraftObj.LicenseLevel(eLicenseType.Professional))
				{
					Cursor = Cursors.Default;
					MessageBox.Show(this, "This function is only available for aircraft with a Professional License.", "License Level", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return;
				}

				// The dialog gets the client looked up with the current client id as key, and the
				// schedule object itself, so edits made in the dialog change fs directly.
				frmFlightScheduleMaint f = new frmFlightScheduleMaint();
				f.Client = cGeneralFunctions.Clients[this._clientId.ToString()];
				f.FlightSchedule = fs;
				Cursor = Cursors.Default;
				f.ShowDialog(this);
				f.Dispose();

				// After editing, the items are sorted and given cycle numbers starting at 1 in
				// sorted order, so three items become 1, 2 and 3 whatever numbers they had before.
				fs.FlightScheduleItems.Sort();
				int cycle = 1;
				foreach (cFlightScheduleItem fsi in fs.FlightScheduleItems)
				{
					fsi.CycleNumber = cycle;
					cycle++;
				}
				// Items are persisted only when the schedule reports changes; renumbering that
				// leaves the numbers as they were makes no save.
				if (fs.HasChanges())
				{
					fs.FlightScheduleItems.Persist(true, "");
				}
				
				Cursor = Cursors.WaitCursor;
				ClientId = _clientId;
				Cursor = Cursors.Default;
			}
			catch (Exception ex)
			{
				cGeneralFunctions.ApplicationError(ex);
			}
		}
        /// <summary>
        /// Recalculates actual takeoff and landing times for one schedule or for all schedules of
        /// the same operation date, on the current or history tab only.
        /// </summary>
        private void btnScheduleSync_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                cFlightSchedule fs;
                bool current;
                current = (tabSchedules.SelectedTabPage.Name == "tpgCurrent");
                if (tabSchedules.SelectedTabPage.Name == "tpgUpcoming")
                {
                    Cursor = Cursors.Default;
                    return;
                }

                if (current)
                {
                    fs = gvAircraft.GetRow(_currentAircraftRow) as cFlightSchedule;
                }
                else
                {
                    fs = gvHistoryAircraft.GetRow(_historyAircraftRow) as cFlightSchedule;
                }
                if (fs == null)
                {
                    Cursor = Cursors.Default;
                    return;
                }

                Cursor = Cursors.Default;

                if (!fs.AircraftObj.LicenseLevel(eLicenseType.Professional))
                {
                    MessageBox.Show(this, "This function is only available for aircraft with a Professional License.", "License Level", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // If the focused row is still the remembered schedule row, only that aircraft is
                // synchronised. Otherwise every schedule of the tab's list with the same operation
                // date is synchronised.
                if ((current && gvAircraft.FocusedRowHandle == _currentAircraftRow) || (!current && gvHistoryAircraft.FocusedRowHandle == _historyAircraftRow))
                {
                    if (MessageBox.Show(this, "This will recalculate all actual takeoff and landing times based on information reported from " + fs.AircraftObj.DisplayRegistration + " for " + fs.OperationDate.ToString("dd MMMM yyyy") + ".\r\n\r\nAre you sure you want to continue?", "Synchronize Times", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                    {
                        return;
                    }
                    Cursor = Cursors.WaitCursor;
                    cGeneralFunctions.SynchronizeAllTimes(fs, cGeneralFunctions.Locations, cGeneralFunctions.Preferences.TimezoneAdjustment, true, "", null);
                }
                else
                {
                    if (MessageBox.Show(this, "This will recalculate all actual takeoff and landing times based on information reported from all aircraft for " + fs.OperationDate.ToString("dd MMMM yyyy") + ".\r\n\r\nAre you sure you want to continue?", "Synchronize All Times", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                    {
                        return;
                    }
                    Cursor = Cursors.WaitCursor;
                    // The loop goes over the list behind the selected tab and synchronises each
                    // schedule whose OperationDate equals the chosen schedule's exactly, the
                    // chosen one included.
                    foreach (cFlightSchedule lfs in (current ? _schedules : _history))
                    {
                        if (lfs.OperationDate == fs.OperationDate)
                        {
                            cGeneralFunctions.SynchronizeAllTimes(lfs, cGeneralFunctions.Locations, cGeneralFunctions.Preferences.TimezoneAdjustment, true, "", null);
                        }
                    }
                }

                Cursor = Cursors.Default;

                MessageBox.Show("All actual departure and arrival times that could be derived from the aircraft's operation have been updated.", "Times Synchronized", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // The lists are reloaded only after the confirmation box is closed, so the grids
                // show the recalculated times.
                ClientId = _clientId;
            }
            catch (Exception ex)
            {
                // The cursor is reset here because this method has no finally block.
                Cursor = Cursors.Default;
                cGeneralFunctions.ApplicationError(ex);
            }
        }
				
		/// <summary>
		/// Reloads the schedule lists for the current client through the ClientId setter.
		/// </summary>
		private void btnScheduleRefresh_Click(object sender, EventArgs e)
		{
			this.ClientId = _clientId;
		}
		
		/// <summary>
		/// Write-only property: setting it stores the client id and rebuilds only the schedule list
		/// of the selected schedule tab. Setting the same value again acts as a refresh.
		/// </summary>
		public int ClientId
		{
			set
			{
				try
				{
					this._clientId = value;
					// _loading stays true until the finally block, so the client combo's selection
					// handler does not start another reload while EditValue is set below.
					this._loading = true;
					this.Cursor = Cursors.WaitCursor;

					cClient c = cGeneralFunctions.Clients[this._clientId.ToString()];
					// When no client matches the id the combo is left unchanged, but the lists are
					// still reloaded with the new id.
					if (c != null) { this.cmbClient.EditValue = c.Name;  }

					// The current tab's caption shows today's date as given by
					// cGeneralFunctions.Today, not the system clock.
					tpgCurrent.Text = "Today: " + cGeneralFunctions.Today().ToLongDateString();
					switch (tabSchedules.SelectedTabPage.Name)
					{
						case "tpgHistory":
							// An unset history date defaults to yesterday; a date the user picked
							// is kept.
							if (this.dtHistory.DateTime == default(DateTime)) { this.dtHistory.DateTime = cGeneralFunctions.Today().AddDays(-1); }
							grdHistorySchedules.DataSource = null;
							// In observer mode the list is requested with client id 0, an empty
							// group and the subscription id; otherwise with the client id, the
							// client group and 0. The date is moved to noon of the chosen day.
							this._history = new cFlightSchedules((cGeneralFunctions.Subscription.Observer ? 0 : this._clientId), (cGeneralFunctions.Subscription.Observer ? "" : cGeneralFunctions.Subscription.ClientGroup), (cGeneralFunctions.Subscription.Observer ? cGeneralFunctions.Subscription.Id : 0), this.dtHistory.DateTime.AddHours(12), false, "");
							grdHistorySchedules.DataSource = this._history;
							if (btnCollapseAll.Enabled)
							{
								gvHistorySchedules.ExpandAllGroups();
								for (int j = 0; j < gvHistoryAircraft.RowCount; j++)
								{
									if (gvHistoryAircraft.IsMasterRow(j))
									{
										gvHistoryAircraft.ExpandMasterRow(j);
									}
								}
							}
							break;

						case "tpgCurrent":
							grdSchedules.DataSource = null;
							// Whatever hour Today() returns, the step below moves it to hour 12 of
							// the same day: hour 0 adds 12 hours and hour 15 adds -3, while
							// minutes and seconds are left as they are.
							DateTime td = cGeneralFunctions.Today();
							if (td.Hour != 12) { td = td.AddHours(12 - td.Hour); } // Clears "previous day" warnings before midday
							this._schedules = new cFlightSchedules((cGeneralFunctions.Subscription.Observer ? 0 : this._clientId), (cGeneralFunctions.Subscription.Observer ? "" : cGeneralFunctions.Subscription.ClientGroup), (cGeneralFunctions.Subscription.Observer ? cGeneralFunctions.Subscription.Id : 0), (DateTime)td, false, "");
							grdSchedules.BeginUpdate();
							if (grdSchedules.DataSource == null)
							{
								grdSchedules.DataSource = _schedules;
							}
							grdSchedules.RefreshDataSource();
							grdSchedules.EndUpdate();
							// When the collapse-all button is enabled, groups and master rows are
							// expanded again after the reload, since binding a new data source
							// resets them.
							if (btnCollapseAll.Enabled)
							{
								gvAircraft.ExpandAllGroups();
                                for (int i = 0; i < gvAircraft.RowCount; i++)
                                {
                                    if (gvAircraft.IsMasterRow(i)) { gvAircraft.ExpandMasterRow(i); }
                                }
							}
							break;

						case "tpgUpcoming":
							// The upcoming date is forced to at least tomorrow: an unset date or
							// any date before tomorrow becomes tomorrow.
							if (this.dtUpcoming.DateTime == default(DateTime) || this.dtUpcoming.DateTime < cGeneralFunctions.Today().AddDays(1)) { this.dtUpcoming.DateTime = cGeneralFunctions.Today().AddDays(1); }
							grdUpcomingSchedules.DataSource = null;
							// Same arguments as the other lists, except the fifth argument is true
							// here and false for the current and history lists.
							this._upcoming = new cFlightSchedules((cGeneralFunctions.Subscription.Observer ? 0 : this._clientId), (cGeneralFunctions.Subscription.Observer ? "" : cGeneralFunctions.Subscription.ClientGroup), (cGeneralFunctions.Subscription.Observer ? cGeneralFunctions.Subscription.Id : 0), this.dtUpcoming.DateTime.AddHours(12), true, "");
							grdUpcomingSchedules.BeginUpdate();
							if (grdUpcomingSchedules.DataSource == null)
							{
								grdUpcomingSchedules.DataSource = _upcoming;
							}
							grdUpcomingSchedules.RefreshDataSource();
							grdUpcomingSchedules.EndUpdate();

							if (btnCollapseAll.Enabled)
							{
								gvUpcomingSchedules.ExpandAllGroups();
                                for (int k = 0; k < gvUpcomingAircraft.RowCount; k++)
                                {
                                    if (gvUpcomingAircraft.IsMasterRow(k)) { gvUpcomingAircraft.ExpandMasterRow(k); }
                                }
							}
							break;
					}
				}
				catch (Exception ex)
				{
					cGeneralFunctions.ApplicationError(ex);
				}
				finally
				{
					this._loading = false;
					this.Cursor = Cursors.Default;
				}
			}
		}

        /// <summary>
        /// Shows any outstanding payment notice, then opens the maintenance dialog with a new empty
        /// schedule for the current client, and reloads the lists after it closes.
        /// </summary>
        private void btnScheduleAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // Runs before the dialog, so a positive payment delay makes the user wait through
                // the notice before adding a schedule.
                CheckOutstandingPayment();
                Cursor = Cursors.WaitCursor;
                frmFlightScheduleMaint f = new frmFlightScheduleMaint();
                f.Client = cGeneralFunctions.Clients[this._clientId.ToString()];
                f.FlightSchedule = new cFlightSchedule();
                Cursor = Cursors.Default;
                f.ShowDialog(this);
                f.Dispose();
                Cursor = Cursors.WaitCursor;
                ClientId = _clientId;
                Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.WaitCursor;
                cGeneralFunctions.ApplicationError(ex);
            }
        }

        /// <summary>
        /// Generates the planned flight schedule report for today, with the subscription's logo,
        /// user id, client group and timezone adjustment.
        /// </summary>
        private void btnSchedulePrint_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;


                // The date is moved to hour 12 of today: hour 0 gives 12:00 and hour 18 gives
                // 12:00 after adding -6 hours.
                DateTime tdatestamp = cGeneralFunctions.Today();
                if (tdatestamp.Hour != 12) { tdatestamp = tdatestamp.AddHours(12 - tdatestamp.Hour); } // Clears "previous day" warnings before midday


                cReport report = new cReport();
                report.ReportType = "Fleet Planned Flight Schedule";
                report.LogoURL = cGeneralFunctions.Subscription.ClientObj.LogoURL;
                // Start and end date are the same day and Scheduled is false, so this is a one-off
                // report for a single day, with NextRunObj set to the current UTC time.
                report.NextRunObj = DateTime.UtcNow;
                report.ReportStartDate = tdatestamp;
                report.ReportEndDate = tdatestamp;
                report.Scheduled = false;
                report.UserId = cGeneralFunctions.Subscription.Id;
                report.ClientGroup = cGeneralFunctions.Subscription.ClientGroup;
                report.Timezone = cGeneralFunctions.Preferences.TimezoneAdjustment;

                cGeneralFunctions.GenerateReport(report, true, true, "");

            }
            catch
            {
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Same as the planned report above, but generates the completed flight schedule report.
        /// Any exception is caught without a message, and the finally block restores the cursor.
        /// </summary>
        private void btnSchedulePrintPost_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                DateTime tdatestamp = cGeneralFunctions.Today();
                if (tdatestamp.Hour != 12) { tdatestamp = tdatestamp.AddHours(12 - tdatestamp.Hour); } // Clears "previous day" warnings before midday

                cReport report = new cReport();
                report.ReportType = "Fleet Completed Flight Schedule";
                report.LogoURL = cGeneralFunctions.Subscription.ClientObj.LogoURL;
                report.NextRunObj = DateTime.UtcNow;
                report.ReportStartDate = tdatestamp;
                report.ReportEndDate = tdatestamp;
                report.Scheduled = false;
                report.UserId = cGeneralFunctions.Subscription.Id;
                report.ClientGroup = cGeneralFunctions.Subscription.ClientGroup;
                report.Timezone = cGeneralFunctions.Preferences.TimezoneAdjustment;

                cGeneralFunctions.GenerateReport(report, true, true, "");

            }
            catch
            {
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Reloads the schedules when the user picks another client in the combo.
        /// </summary>
        private void cmbClient_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The client is looked up with the combo's selected text as key; when nothing matches,
            // the method returns without reloading.
            cClient c = cGeneralFunctions.Clients[this.cmbClient.SelectedItem.ToString()];
            if (c == null) { return; }
            // While the ClientId setter is running, _loading is true, so a selection change caused
            // by the setter writing EditValue does not trigger a second reload.
            if (!this._loading) { this.ClientId = c.Id; }
        }

        /// <summary>
        /// Asks before the client combo changes when the current or upcoming schedule list has
        /// unsaved changes, and cancels the change if the user answers No.
        /// </summary>
        private void cmbClient_EditValueChanging(object sender, ChangingEventArgs e)
		{
			// Only the current and upcoming lists are checked; a list that has not been loaded yet
			// (null) counts as having no changes.
			if ((this._schedules != null && this._schedules.HasChanges()) || (this._upcoming != null && this._upcoming.HasChanges()))
			{
				if (MessageBox.Show(this, cGeneralFunctions.ResourceString("There are unsaved changes to these records - are you sure you want to close and lose these changes?"), cGeneralFunctions.ResourceString("Unsaved Changes"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
				{
					e.Cancel = true;					
				}
			}
		}
	}
}
