/*
 * Lets the user maintain a flight schedule's cycles: delete cycles from the grid, switch the
 * schedule's aircraft, and edit the focused cycle's origin, destination, timezones and times.
 * Switching the aircraft reloads the schedule's items, renumbers them from 1 and rebinds the grid.
 * Focusing a grid row sets _currentCycle and calls ShowSchedule, which fills the editors while
 * _showingSchedule is true so that the origin and destination text handlers skip their lookups.
 * The Leave handlers match the typed text against the _origins or _destinations lists, built
 * either by the text handlers or by ShowSchedule, and write the chosen location and its timezone
 * onto _currentCycle. The departure time is pinned to the operation date shifted by the day
 * selector, and the flight duration is worked out after both times are moved back by their shown
 * timezones.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;


namespace DordaVia
{
	public partial class frmFlightScheduleMaint : Form
    {
        #region Methods

        /// <summary>
        /// Works only when the schedule's current aircraft has a Professional license. The focused
        /// item is marked Deleted rather than removed, and the gap in numbering is closed. For
        /// example, deleting cycle 2 of 4 turns cycles 3 and 4 into 2 and 3. The list is then
        /// persisted and the grid rebound.
        /// </summary>
        private void btnDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
            try
			{
				if (!_schedule.AircraftObj.LicenseLevel(eLicenseType.Professional))
				{
					MessageBox.Show(this, "This function is only available for aircraft with a Professional License.", "License Level", MessageBoxButtons.OK, MessageBoxIcon.Warning); return;
				}

				Cursor = Cursors.WaitCursor;
				int iSelected = gvSchedules.FocusedRowHandle;

				// The focused item's cycle number is the point after which later cycles are
				// shifted down.
				var s = gvSchedules.GetRow(gvSchedules.FocusedRowHandle) as cFlightScheduleItem;

                if (MessageBox.Show(this, "Are you sure you want to delete this schedule cycle permanently?", "Delete Schedule Cycle", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                {
                    // Restores the cursor here because returning skips the reset at the end.
                    Cursor = Cursors.Default;
                    return;
                }

                // find and delete this cycle
                s.State = eState.Deleted;
                // The deleted item keeps its own number because it is not greater than itself, so
                // only the cycles after it shift.
                foreach (cFlightScheduleItem item in _schedule.FlightScheduleItems)
                    if (item.CycleNumber > s.CycleNumber)
                        item.CycleNumber -= 1;

				_schedule.FlightScheduleItems.Persist(true);
				Cursor = Cursors.WaitCursor;
			
				// BeginUpdate and EndUpdate wrap the rebind so the grid redraws once, after the
				// data source is refreshed.
				grdSchedules.BeginUpdate();
				grdSchedules.DataSource = _schedule.FlightScheduleItems;
				grdSchedules.RefreshDataSource();
				grdSchedules.EndUpdate();

                // Save stays enabled while any cycles remain in the list, and is also enabled when
                // the list is null.
                btnSave.Enabled = _schedule.FlightScheduleItems == null || _schedule.FlightScheduleItems.Count > 0;
				Cursor = Cursors.Default;
			}
			catch (Exception ex)
			{
				cGeneralFunctions.ApplicationError(ex);
			}
		}

		/// <summary>
		/// Before showing the actions popup at the mouse, it enables the move buttons by the
		/// focused cycle's position. Move Up needs a cycle number above 1, and Move Down needs one
		/// below the item count. For example, with 3 items, cycle 3 leaves only Move Up enabled.
		/// </summary>
		private void repButtons_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
            label1.Text = gvSchedules.FocusedRowHandle.ToString();
            var schedule = gvSchedules.GetRow(gvSchedules.FocusedRowHandle) as cFlightScheduleItem;
            // If the focused row holds no cycle item, no popup is shown.
            if (schedule == null)
                return;

            btnMoveUp.Enabled = schedule.CycleNumber > 1;
            btnMoveDown.Enabled = schedule.CycleNumber < _schedule.FlightScheduleItems.Count;

            mnuActions.ShowPopup(MousePosition);
		}

		/// <summary>
		/// Switches the schedule's aircraft. The aircraft is rejected on a full-day downtime and
		/// can be refused on license. When cycles exist and the schedule has changes or a different
		/// aircraft, the user must confirm, and the schedule is persisted under the new aircraft.
		/// The cycles are then reloaded, renumbered from 1 and bound to the grid.
		/// </summary>
		private void cmbAircraft_SelectedValueChanged(object sender, EventArgs e)
		{
			try
			{
				// A selection index of -1 also covers the clearing done after a failed license
				// check below, so that clearing does not run this handler's body again.
				if (_loading) return;
				if (cmbAircraft.SelectedIndex == -1) return;

				// The fleet key is the item text before the first " - ". For example, an item "ABC
				// - Type" looks up "ABC" by map registration.
				var newAircraft = cGeneralFunctions.Subscription.Fleet[cmbAircraft.SelectedItem.ToString().Substring(0, cmbAircraft.SelectedItem.ToString().IndexOf(" - ")), eAircraftLookup.MapRegistration];
                if (newAircraft == null)
                    return;

	            // "on standby" means the aircraft is fully available. A value containing "only -"
	            // only warns. Any other value stops the switch before the schedule is touched.
	            var availability = newAircraft.Availability(_schedule.OperationDate);
				if (availability != "on standby")
				{
					if (availability.IndexOf("only -") > -1)
						MessageBox.Show(this, "WARNING: This aircraft is not available for the entire day - you may be unable to schedule it.", "Aircraft Downtime", MessageBoxButtons.OK, MessageBoxIcon.Information);
					else
					{
						MessageBox.Show(this, "This aircraft is not available for scheduling as it has an active Downtime record.", "Aircraft Downtime", MessageBoxButtons.OK, MessageBoxIcon.Information); return;
					}
				}

                // warn about losing schedule changes if aircraft changed
			    if (_schedule != null && _schedule.AircraftObj != null && (_schedule.HasChanges() || _schedule.AircraftObj.Registration != newAircraft.Registration ))
			        if (_schedule.FlightScheduleItems.Count > 0)
			        {
			            // Answering No puts the previous aircraft's "registration - type" text
			            // back in the combo and leaves the schedule unchanged.
			            if (MessageBox.Show(this, "Changing the aircraft on this schedule will add these schedules to any previously saved schedules for " + newAircraft.MapRegistration + "\r\n\r\nAre you sure you want to continue?", "Change Aircraft", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
			            {
			                cmbAircraft.SelectedItem = _schedule.AircraftObj.MapRegistration + " - " + _schedule.AircraftObj.AircraftType;
			                return;
			            }

			            // The new aircraft is assigned before Persist, so the saved schedule
			            // carries it.
			            _schedule.AircraftObj = newAircraft;
			            _schedule.Persist();
			        }
			        else
			            _schedule.AircraftObj = newAircraft;
			    else
			        _schedule.AircraftObj = newAircraft;
				
				// This check comes after the aircraft was assigned, and possibly persisted, so a
				// refused aircraft stays on the schedule while the combo is cleared.
				if (!_schedule.AircraftObj.LicenseLevel(eLicenseType.Professional))
				{
					MessageBox.Show(this, "This function is only available for aircraft with a Professional License.", "License Level", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					cmbAircraft.SelectedIndex = -1; return;
				}

				// The operation date is taken from the date editor only when the schedule has none
				// yet. A midnight value is moved to midday, so 00:00 becomes 12:00, while any
				// other hour is kept.
				if (dteDate.DateTime != DateTime.MinValue)
                    if (_schedule.OperationDate == DateTime.MinValue)
					    _schedule.OperationDate = dteDate.DateTime.AddHours(dteDate.DateTime.Hour == 0 ? 12 : 0);

			    if (_schedule.AircraftObj == null) return;

			    // Dates at or before MinValue plus 12 hours count as unset, which covers MinValue
			    // itself and MinValue moved to midday. With no date, no cycles are loaded.
			    if (_schedule.OperationDate <= DateTime.MinValue.AddHours(12))
			        return;

		        // The next line calls Sort on this property with no null check, so reading it
		        // after this reset must yield a collection again. The grid is bound to whatever
		        // that read returns.
		        _schedule.FlightScheduleItems = null;
		        _schedule.FlightScheduleItems.Sort();
		        // Numbers follow the sorted order from 1, so three items become cycles 1, 2 and 3
		        // whatever numbers they held before.
		        var iCycle = 1;
		        foreach (cFlightScheduleItem item in _schedule.FlightScheduleItems)
		        {
		            item.CycleNumber = iCycle;
		            iCycle += 1;
		        }

		        grdSchedules.DataSource = _schedule.FlightScheduleItems;
		        grdSchedules.RefreshDataSource();
		        // The comments box shows the loaded cycles' comment, or keeps its text when none load.
		        if (_schedule.FlightScheduleItems.Count > 0)
		            txtComments.Text = ((cFlightScheduleItem)_schedule.FlightScheduleItems[0]).Comments;

                // Same rule as after a delete: Save is disabled only when a loaded list is empty.
                btnSave.Enabled = _schedule.FlightScheduleItems == null || _schedule.FlightScheduleItems.Count > 0;
			}
			catch (Exception ex)
			{
				cGeneralFunctions.ApplicationError(ex);
			}
		}

		private void hlHelp_OpenLink(object sender, OpenLinkEventArgs e)
		{
			MessageBox.Show(this, "By creating predefined scheduled routes, you can easily assign an aircraft\r\nto a number of cyles instantly. Go to [Tools]->[Scheduled Routes] to define\r\nyour regular routes. They will then appear in the list of Routes...", "Predefined Routes", MessageBoxButtons.OK, MessageBoxIcon.Information);
		}

		/// <summary>
		/// With exactly one lookup match, that match is taken whatever is selected, and the text is
		/// set to its display form. Otherwise the selected item's text picks the location. The
		/// chosen origin's timezone becomes the planned departure zone and is shown in the
		/// departure timezone combo.
		/// </summary>
		private void cmbOrigin_Leave(object sender, EventArgs e)
		{
			if (_origins != null && _origins.Count == 1)
			{
				var l = _origins[0] as cKnownLocation;
                if (l != null) 
                {
				// Display form is "Description (ICAO)", or just the description when the ICAO code
				// is empty; the matching below compares against this same form.
				cmbOrigin.Text = l.Description + (l.ICAOCode == "" ? "" : " (" + l.ICAOCode + ")");
				_currentCycle.OriginObj = l;
				_currentCycle.PlannedDepartureTZ = _currentCycle.OriginObj.Timezone;
			    cGeneralFunctions.SetTimezone(_currentCycle.PlannedDepartureTZ, ref cmbDepartureTimezone);
			}
			}
			else if (cmbOrigin.SelectedItem != null)
			{
				foreach (cKnownLocation l in _origins)
					if (cmbOrigin.SelectedItem.ToString() == l.Description + (l.ICAOCode == "" ? "" : " (" + l.ICAOCode + ")"))
					{
						_currentCycle.OriginObj = l;
						_currentCycle.PlannedDepartureTZ = _currentCycle.OriginObj.Timezone;
						cGeneralFunctions.SetTimezone(_currentCycle.PlannedDepartureTZ, ref cmbDepartureTimezone);
						break;
                    }
			}
            // The selection is cleared only when the cycle has no origin at all. An origin set
            // earlier stays when the new text matches nothing.
            if (_currentCycle.OriginObj == null)
                cmbOrigin.SelectedItem = null;
		}

        /// <summary>
        /// Mirrors the origin handler for the destination, setting the planned arrival zone and the
        /// arrival timezone combo from the chosen location.
        /// </summary>
        private void cmbDestination_Leave(object sender, EventArgs e)
        {
            if (_destinations != null && _destinations.Count == 1)
            {
                var location = _destinations[0] as cKnownLocation;
                if (location != null)
                {
                    cmbDestination.Text = location.Description + (location.ICAOCode == "" ? "" : " (" + location.ICAOCode + ")");
                    _currentCycle.DestinationObj = location;
                    _currentCycle.PlannedArrivalTZ = _currentCycle.DestinationObj == null ? 0 : _currentCycle.DestinationObj.Timezone;
                    cGeneralFunctions.SetTimezone(_currentCycle.PlannedArrivalTZ, ref cmbArrivalTimezone);
                }
            }
            else if (cmbDestination.SelectedItem != null)
            {
                foreach (cKnownLocation l in _destinations)
                    if (cmbDestination.SelectedItem.ToString() == l.Description + (l.ICAOCode == "" ? "" : " (" + l.ICAOCode + ")"))
                    {
                        _currentCycle.DestinationObj = l;
                        _currentCycle.PlannedArrivalTZ = _currentCycle.DestinationObj == null ? 0 : _currentCycle.DestinationObj.Timezone;
                        cGeneralFunctions.SetTimezone(_currentCycle.PlannedArrivalTZ, ref cmbArrivalTimezone);
                        break;
                    }
            }
            // As for the origin, an earlier destination is kept when the text matches nothing, and
            // the selection is cleared only when there is none.
            if (_currentCycle.DestinationObj == null)
                cmbDestination.SelectedItem = null;
        }

        /// <summary>
        /// When part of the text is selected, the search stem is the text before the selection
        /// start. For example, "Heathrow" with "throw" selected searches "Hea". Stems of two or
        /// more characters rebuild the lookup list, and a single-character stem leaves it as it is.
        /// </summary>
        private void cmbOrigin_TextChanged(object sender, EventArgs e)
        {
            var stemSearch = cmbOrigin.SelectedText == "" ? cmbOrigin.Text : cmbOrigin.Text.Substring(0, cmbOrigin.SelectionStart);

            if (!_showingSchedule && stemSearch.Length > 1)
            {
                Cursor = Cursors.WaitCursor;
                _origins = new cKnownLocations(stemSearch, "LHM", false);
                cmbOrigin.Properties.Items.Clear();
                foreach (cKnownLocation l in _origins)
                {
                    // Icon index follows the location type: L gives 3, H gives 4, W gives 5 and M
                    // gives 6. Any other type falls back to 3.
                    int iImage = 3;
                    switch (l.LocationType)
                    {
                        case "L": iImage = 3; break;
                        case "H": iImage = 4; break;
                        case "W": iImage = 5; break;
                        case "M": iImage = 6; break;
                    }
                    cmbOrigin.Properties.Items.Add(new ImageComboBoxItem(l.Description + (l.ICAOCode == "" ? "" : " (" + l.ICAOCode + ")"), iImage));
                }
                // With a single match there is no popup, because the Leave handler takes that
                // match directly.
                if (cmbOrigin.Properties.Items.Count > 1)
                    cmbOrigin.ShowPopup();

                Cursor = Cursors.Default;
            }
            else if (cmbOrigin.Text == "")
            {
                // Emptied text resets the lookup list and the items, so a later Leave finds
                // nothing to match.
                _origins = new cKnownLocations("");
                cmbOrigin.Properties.Items.Clear();
            }
        }

        /// <summary>
        /// Same lookup as the origin handler, filling the destination list and items.
        /// </summary>
        private void cmbDestination_TextChanged(object sender, EventArgs e)
        {
            var stemSearch = cmbDestination.SelectedText == "" ? cmbDestination.Text : cmbDestination.Text.Substring(0, cmbDestination.SelectionStart);

            if (!_showingSchedule && stemSearch.Length > 1)
            {
                Cursor = Cursors.WaitCursor;
                _destinations = new cKnownLocations(stemSearch, "LHM", false);
                cmbDestination.Properties.Items.Clear();
                foreach (cKnownLocation l in _destinations)
                {
                    int iImage = 3;
                    switch (l.LocationType)
                    {
                        case "L": iImage = 3; break;
                        case "H": iImage = 4; break;
                        case "W": iImage = 5; break;
                        case "M": iImage =6; break;
                    }
                    cmbDestination.Properties.Items.Add(new ImageComboBoxItem(l.Description + (l.ICAOCode == "" ? "" : " (" + l.ICAOCode + ")"), iImage));
                }
                if (cmbDestination.Properties.Items.Count > 1)
                    cmbDestination.ShowPopup();

                Cursor = Cursors.Default;
            }
            else if (cmbDestination.Text == "")
            {
                _destinations = new cKnownLocations("");
                cmbDestination.Properties.Items.Clear();
            }
        }

        /// <summary>
        /// The focused item becomes _currentCycle before ShowSchedule runs, because editor handlers
        /// raised while it fills the controls write to _currentCycle.
        /// </summary>
        private void gvSchedules_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            try
            {
                var view = sender as GridView;
                
                var sc = (cFlightScheduleItem)view.GetRow(e.FocusedRowHandle);
                _currentCycle = sc;                
                ShowSchedule(sc);
            }
            catch (Exception ex)
            {
                cGeneralFunctions.ApplicationError(ex);
            }
        }

        /// <summary>
        /// When the current cycle has unsaved changes, answering No sets Allow to false, which
        /// keeps focus on the row so that FocusedRowChanged does not replace it. The prompt is
        /// skipped while the form is loading.
        /// </summary>
        private void gvSchedules_BeforeLeaveRow(object sender, RowAllowEventArgs e)
        {
            if (!_loading && _currentCycle != null)
                if (_currentCycle.HasChanges())
                    if (MessageBox.Show(this, "WARNING: This record has changes will may be lost if you continue - are you sure?", "Unsaved Changes", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                        e.Allow = false;
        }

		/// <summary>
		/// Cycles through minutes, nautical miles and kilometers, then back to minutes. Any other
		/// text is left unchanged.
		/// </summary>
		private void btnProximity_Click(object sender, EventArgs e)
		{
			switch (btnProximity.Text)
			{
				case "minutes": btnProximity.Text = "nautical miles"; break;
				case "nautical miles": btnProximity.Text = "kilometers"; break;
				case "kilometers": btnProximity.Text = "minutes"; break;
			}
		}

        /// <summary>
        /// The zones shown before the change are read first, because turning local time off uses
        /// them to move the shown times back.
        /// </summary>
        private void chkLocalTime_CheckedChanged(object sender, EventArgs e)
        {
            cmbDepartureTimezone.Visible = chkLocalTime.Checked;
            cmbArrivalTimezone.Visible = chkLocalTime.Checked;

            // With local time off, both timezones are forced to 0, which shows times without an
            // offset; the times shown are first moved back by the zones shown until now. With it
            // on, they come from the origin and destination; one not yet set gives 0 until entered.
            double departureTZ = cGeneralFunctions.GetTimezone(ref cmbDepartureTimezone), arrivalTZ = cGeneralFunctions.GetTimezone(ref cmbArrivalTimezone);
            _currentCycle.PlannedDepartureTZ = chkLocalTime.Checked && _currentCycle.OriginObj != null ? _currentCycle.OriginObj.Timezone : 0;
            cGeneralFunctions.SetTimezone(_currentCycle.PlannedDepartureTZ, ref cmbDepartureTimezone);

            _currentCycle.PlannedArrivalTZ = chkLocalTime.Checked && _currentCycle.DestinationObj != null ? _currentCycle.DestinationObj.Timezone : 0;
            cGeneralFunctions.SetTimezone(_currentCycle.PlannedArrivalTZ, ref cmbArrivalTimezone);

            // For example, 14:00 shown with a +2 zone becomes 12:00 when turning off. Turning on
            // with a +2 origin zone turns 12:00 into 14:00. Unset times are left alone.
            if (tmDeparture.Time != DateTime.MinValue) tmDeparture.Time = tmDeparture.Time.AddHours(chkLocalTime.Checked ? cGeneralFunctions.GetTimezone(ref cmbDepartureTimezone) : -departureTZ);
            if (tmArrival.Time != DateTime.MinValue) tmArrival.Time = tmArrival.Time.AddHours(chkLocalTime.Checked ? cGeneralFunctions.GetTimezone(ref cmbArrivalTimezone) : -arrivalTZ);
        }

        #endregion

        /// <summary>
        /// Fills every editor from the given cycle, or clears them all when it is null. Each lookup
        /// list is reset to the cycle's stored location alone, so the Leave handlers' single-match
        /// path picks that location again.
        /// </summary>
        private void ShowSchedule(cFlightScheduleItem pSchedule)
        {
            _showingSchedule = true;

            if (pSchedule != null)
            {
                cmbOrigin.Properties.Items.Clear(); cmbOrigin.SelectedItem = null;
                if (pSchedule.OriginObj != null)
                {
                    _origins = new cKnownLocations("");
                    _origins.Add(pSchedule.OriginObj);
                    int iImage = 3;

                    switch (pSchedule.OriginObj.LocationType)
                    {
                        case "L": iImage = 3; break;
                        case "H": iImage = 4; break;
                        case "W": iImage = 5; break;
                        case "M": iImage = 6; break;
                    }

                    var descriptor = new ImageComboBoxItem(pSchedule.OriginObj.Description + (pSchedule.OriginObj.ICAOCode == "" ? "" : " (" + pSchedule.OriginObj.ICAOCode + ")"), iImage);                        
                    cmbOrigin.Properties.Items.Add(descriptor);
                    cmbOrigin.Text = descriptor.Description;
                }
                else
                    _origins = null;

                cmbDestination.Properties.Items.Clear(); cmbDestination.SelectedItem = null;
                if (pSchedule.DestinationObj != null)
                {
                    _destinations = new cKnownLocations("");
                    _destinations.Add(pSchedule.DestinationObj);
                    int iImage = 3;
                    switch (pSchedule.DestinationObj.LocationType)
                    {
                        case "L": iImage = 3; break;
                        case "H": iImage = 4; break;
                        case "W": iImage = 5; break;
                        case "M": iImage = 6; break;
                    }

                    var descriptor = new ImageComboBoxItem(pSchedule.DestinationObj.Description + (pSchedule.DestinationObj.ICAOCode == "" ? "" : " (" + pSchedule.DestinationObj.ICAOCode + ")"), iImage);
                    cmbDestination.Properties.Items.Add(descriptor);
                    cmbDestination.Text = descriptor.Description;
                }
                else
                    _destinations = null;

                txtCycleDescription.Text = pSchedule.Description;
                // A new first cycle with no departure uses the configured local-time default. Any
                // other cycle uses its own UseLocalTime flag.
                chkLocalTime.Checked = pSchedule.State == eState.New && pSchedule.PlannedDeparture == DateTime.MinValue && pSchedule.CycleNumber == 1 ? Config.UseLocalTime : pSchedule.UseLocalTime;

                // Criteria "Flight", "Block" and "Engine" select items 0, 1 and 2. Any other value
                // leaves the selection as it was.
                switch (pSchedule.Criteria)
                {
                    case "Flight": cmbCriteria.SelectedIndex = 0; break;
                    case "Block": cmbCriteria.SelectedIndex = 1; break;
                    case "Engine": cmbCriteria.SelectedIndex = 2; break;
                }

                if (pSchedule.PlannedDeparture == DateTime.MinValue)
                {
                    cmbDepartureDay.SelectedItem = "Current Day";
                    tmDeparture.EditValue = null;
                }
                else
                {
                    // Stored times are moved by the zone only when the cycle uses local time. For
                    // example, a stored 10:00 with a +3 zone shows as 13:00.
                    DateTime departure = pSchedule.PlannedDeparture.AddHours((pSchedule.UseLocalTime ? pSchedule.PlannedDepartureTZ : 0));
                    // The day selector is derived by comparing the day of year of the shown time
                    // with the operation date. For example, a departure shown one day after the
                    // operation date shows "Next Day".
                    if (departure.DayOfYear > _schedule.OperationDate.DayOfYear)
                        cmbDepartureDay.SelectedItem = "Next Day";
                    else if (departure.DayOfYear < _schedule.OperationDate.DayOfYear)
                        cmbDepartureDay.SelectedItem = "Previous Day";
                    else
                        cmbDepartureDay.SelectedItem = "Current Day";

                    tmDeparture.Time = departure;
                }
                cGeneralFunctions.SetTimezone(pSchedule.UseLocalTime ? pSchedule.PlannedDepartureTZ : 0, ref cmbDepartureTimezone);

                if (pSchedule.PlannedArrival == DateTime.MinValue)
                {
                    cmbArrivalDay.SelectedItem = "Current Day";
                    tmArrival.EditValue = null;
                }
                else
                {
                    // Same shift and day-selector rule as the departure, using the arrival zone.
                    DateTime arrival = pSchedule.PlannedArrival.AddHours((pSchedule.UseLocalTime ? pSchedule.PlannedArrivalTZ : 0));
                    if (arrival.DayOfYear > _schedule.OperationDate.DayOfYear)
                        cmbArrivalDay.SelectedItem = "Next Day";
                    else if (arrival.DayOfYear < _schedule.OperationDate.DayOfYear)
                        cmbArrivalDay.SelectedItem = "Previous Day";
                    else
                        cmbArrivalDay.SelectedItem = "Current Day";

                    tmArrival.Time = arrival;
                }
                cGeneralFunctions.SetTimezone(pSchedule.UseLocalTime ? pSchedule.PlannedArrivalTZ : 0, ref cmbArrivalTimezone);
                // With both times and zones shown, the duration is worked out again for this cycle.
                // It stays empty when a time is missing.
                txtFlightDuration.Text = "";
                // Called directly with null arguments, which it does not read. This re-pins the
                // departure to the operation date and recomputes the duration from the times just
                // shown.
                tmDeparture_EditValueChanged(null, null);

                cmbDepartureTimezone.Visible = chkLocalTime.Checked;
                cmbArrivalTimezone.Visible = chkLocalTime.Checked;

                txtFlightNo.Text = pSchedule.FlightNumber;
                // The proximity trigger is cast to decimal for the spin editor.
                spnApproach.Value = (decimal)pSchedule.ProximityTrigger;
                spnLateness.Value = pSchedule.ETALatenessTrigger;
                btnProximity.Text = pSchedule.ProximityType;

                txtEmail.Text = pSchedule.Email;
                txtSMS.Text = pSchedule.SMS;

                txtPaxManifest.Text = pSchedule.PaxManifest;
                spnPax.Value = pSchedule.Pax;
                txtCargoManifest.Text = pSchedule.CargoManifest;
                spnCargo.Value = Convert.ToDecimal(pSchedule.Cargo);
                txtCaptain.Text = pSchedule.Captain;
                txtFirstOfficer.Text = pSchedule.FirstOfficer;
                txtCrew.Text = pSchedule.Crew;

                // The waypoint grid is bound to the cycle's own list.
                grdWaypoints.DataSource = pSchedule.Waypoints;                
            }
            else
            {
                // With no cycle, every editor is reset, the zones are set to 0 and local time
                // takes the configured default.
                cmbOrigin.SelectedItem = null;
                cmbDestination.SelectedItem = null;
                txtCycleDescription.Text = "";
                cmbCriteria.SelectedIndex = 0;
                tmDeparture.EditValue = null;
                cGeneralFunctions.SetTimezone(0, ref cmbDepartureTimezone);
                tmArrival.EditValue = null;
                cGeneralFunctions.SetTimezone(0, ref cmbArrivalTimezone);
                chkLocalTime.Checked = Config.UseLocalTime;
                txtFlightNo.Text = "";
                spnApproach.Value = 0;
                spnLateness.Value = 0;
                txtEmail.Text = "";
                txtSMS.Text = "";
                txtPaxManifest.Text = "";
                spnPax.Value = 0;
                txtCargoManifest.Text = "";
                spnCargo.Value = 0;
                txtCaptain.Text = "";
                txtFirstOfficer.Text = "";
                txtCrew.Text = "";
                grdWaypoints.DataSource = null;
            }

            // Lowered only after all editors are filled, so the text handlers triggered above
            // skipped their lookups.
            _showingSchedule = false;
        }

        /// <summary>
        /// Keeps the entered hour and minute, drops the seconds, and moves the date to the
        /// operation date shifted by the day selector. For example, a 5 March operation date, "Next
        /// Day" and 23:30 give 6 March 23:30. The duration then compares both times after removing
        /// their shown zones.
        /// </summary>
        private void tmDeparture_EditValueChanged(object sender, EventArgs e)
        {
            if (tmDeparture.EditValue == null) return;
            var da = _schedule.OperationDate;
            if (cmbDepartureDay.SelectedItem.ToString() == "Previous Day")
                da = da.AddDays(-1);
            if (cmbDepartureDay.SelectedItem.ToString() == "Next Day")
                da = da.AddDays(1);
            tmDeparture.Time = new DateTime(da.Year, da.Month, da.Day, tmDeparture.Time.Hour, tmDeparture.Time.Minute, 0);

            if (tmDeparture.Time != DateTime.MinValue && tmArrival.Time != DateTime.MinValue)
            { 
                // With local time on, each zone is subtracted. For example, a 10:00 departure at
                // +2 becomes 08:00 and a 12:00 arrival at +1 becomes 11:00, which gives 180
                // minutes.
                DateTime dep = tmDeparture.Time.AddHours(chkLocalTime.Checked ? -cGeneralFunctions.ConvertCultureSingle(cGeneralFunctions.GetTimezone(ref cmbDepartureTimezone)) : 0);
                DateTime arr = tmArrival.Time.AddHours(chkLocalTime.Checked ? -cGeneralFunctions.ConvertCultureSingle(cGeneralFunctions.GetTimezone(ref cmbArrivalTimezone)) : 0);
                // When the arrival works out earlier than the departure, the duration text is left
                // unchanged. ShowSchedule empties it first, so a cycle shown that way displays no
                // duration.
                if (dep <= arr)
                {
                    var flightTime = arr - dep;
                    txtFlightDuration.Text = cGeneralFunctions.ConvertTimeSpan(Convert.ToInt32(flightTime.TotalMinutes), true);
                }
            }
        }
    }
}
