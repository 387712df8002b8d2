/*
 * Builds and edits one aircraft's daily flight schedule (`_schedule`) and lets the user enter a
 * coordinate in one of three formats. Generation fills `_schedule.FlightScheduleItems` from one of
 * three sources, chosen by `rgGenerate`: a stored route's legs, another day's schedule or that
 * day's flown flights, or a third-party import. Any existing items are replaced, and the grid is
 * then bound to the result. The date handlers snap `dteDate` to noon before comparing it with
 * `_schedule.OperationDate`, then either reload the schedule for that day or shift every item's
 * planned times by whole days and persist. The coordinate handlers set `_coordinate`, open
 * `pnlCoordinates` and pass `CalcRemainingFields` the format group the user last typed in.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.LookAndFeel;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DordaVia
{
    public partial class frmFlightScheduleMaint : System.Windows.Forms.Form
    {
        /// <summary>
        /// Fills the open schedule from the source picked in `rgGenerate`, then re-enables the
        /// editing controls and hides `pnlGenerate`. Existing items are deleted in storage first,
        /// after a Yes/No prompt whose default button is No. On No, nothing changes and the
        /// generate panel stays open.
        /// </summary>
        private void btnGenerateOK_Click(object sender, System.EventArgs e)
        {
            if (_schedule.FlightScheduleItems != null && _schedule.FlightScheduleItems.Count > 0)
            {
                // The prompt appears only when the schedule already has items. An empty or null
                // item list skips straight to generation.
                if (MessageBox.Show(this, "There are existing scheduled cycles for this aircraft - this action will replace these items. Are you sure you want to continue?", "Replace Scheduled Route", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                {
                    return;
                }
                Cursor = Cursors.WaitCursor;
                // Every old item is marked `Deleted` and the collection is persisted, so the
                // removal reaches storage before new items are added. A fresh empty collection
                // then replaces the old one, so the generated items do not mix with the deleted
                // ones.
                foreach (cFlightScheduleItem schedule in _schedule.FlightScheduleItems)
                {
                    schedule.State = eState.Deleted;
                }
                _schedule.FlightScheduleItems.Persist(true, "");
                _schedule.FlightScheduleItems = new cFlightScheduleItems(_schedule);
            }
            // While `_loading` is true, `dteDate_ButtonClick` and `dteDate_EditValueChanged`
            // return without reloading. Date changes made during generation therefore do not
            // discard the items being built.
            _loading = true;
            DateTime t;
            // The selected index of `rgGenerate` is cast straight to `sGeneric.eFleetList`, so the
            // order of the radio items must match that enum.
            switch ((sGeneric.eFleetList)(rgGenerate.SelectedIndex))
            {
                case sGeneric.eFleetList.Route:
                    Cursor = Cursors.WaitCursor;
                    // The route list for the client is loaded on first use and reused on later
                    // generations.
                    if (_routes == null)
                    {
                        _routes = new cScheduledRoutes(_client.Id, "");
                    }
                    cScheduledRoute route = _routes[cmbRoute.EditValue.ToString()];
                    // Keeps any typed comment on its own line and appends the source route's
                    // description.
                    _schedule.Comments = (txtComments.Text == "" ? "" : txtComments.Text + "\r\n") + "Generated from: " + route.Description;
                    // A date picked with no time part (hour 0) is moved to noon. A date that
                    // already has an hour keeps it.
                    _schedule.OperationDate = dteDate.DateTime.AddHours(dteDate.DateTime.Hour == 0 ? 12 : 0);
                    // The aircraft combo text is expected as "callsign - ...". The text before " -
                    // " is looked up in the fleet by call sign.
                    _schedule.AircraftObj = cGeneralFunctions.Subscription.Fleet[cmbAircraft.SelectedItem.ToString().Substring(0, cmbAircraft.SelectedItem.ToString().IndexOf(" - ")), eAircraftLookup.Call_Sign];
                    _schedule.State = eState.NewItem;
                    // Midnight of the chosen day is the base from which each leg's planned times
                    // are built.
                    DateTime planned = new DateTime(dteDate.DateTime.Year, dteDate.DateTime.Month, dteDate.DateTime.Day, 0, 0, 0);
                    foreach (cScheduledRouteLeg leg in route.ScheduledRouteLegs)
                    {
                        // Each route leg becomes one new item with type "VFR". A planned time is
                        // midnight plus the leg's hour minus its zone offset, plus or minus 24
                        // hours for a previous-day or next-day flag, plus its minutes. Example: a
                        // leg at 08:30 with offset 2 and no day flag gives 00:00 + 6h + 30m =
                        // 06:30 on the chosen day. With offset 0 and the previous-day flag, 23:00
                        // gives 23:00 on the day before. A `MinValue` leg time stays `MinValue`.
                        _schedule.FlightScheduleItems.Add(new cFlightScheduleItem(0, System.DateTime.UtcNow, cGeneralFunctions.Subscription.Logon, _schedule.OperationDate, leg.CycleNumber, leg.FlightNumber, "VFR", _schedule.AircraftObj, leg.OriginObj, leg.DestinationObj, leg.Description, leg.Criteria, leg.PlannedDeparture == System.DateTime.MinValue ? System.DateTime.MinValue : planned.AddHours(leg.PlannedDeparture.Hour - leg.PlannedDepartureTZ + (leg.DeparturePreviousDay ? -24 : leg.DepartureNextDay ? 24 : 0)).AddMinutes(leg.PlannedDeparture.Minute), leg.PlannedDepartureTZ, System.DateTime.MinValue, leg.PlannedArrival == System.DateTime.MinValue ? System.DateTime.MinValue : planned.AddHours(leg.PlannedArrival.Hour - leg.PlannedArrivalTZ + (leg.ArrivalPreviousDay ? -24 : leg.ArrivalNextDay ? 24 : 0)).AddMinutes(leg.PlannedArrival.Minute), leg.PlannedArrivalTZ, System.DateTime.MinValue, "", "", leg.Crew, "", leg.ProximityTrigger, leg.ProximityType, leg.ETALatenessTrigger, eFlightScheduleStatus.None, leg.Email, leg.SMS, leg.Pax, "", leg.Cargo, "", true, -1, System.DateTime.MinValue, System.DateTime.MinValue, System.DateTime.MinValue, false, false, false, false, false, 0, "", 0, "", 0, 0, "", 0, 0, "", "", "", System.DateTime.MinValue, System.DateTime.MinValue, System.DateTime.MinValue, System.DateTime.MinValue, 0, eState.NewItem));
                    }
                    // Rebinding and refreshing make the grid show the new collection object rather
                    // than the old one.
                    grdSchedules.DataSource = _schedule.FlightScheduleItems;
                    grdSchedules.RefreshDataSource();
                    Cursor = Cursors.Default;
                    break;
                case sGeneric.eFleetList.Previous:
                    // In this case the combo text is used whole as the call sign, unlike the route
                    // case, which cuts it at " - ".
                    cAircraft ac = cGeneralFunctions.Subscription.Fleet[cmbPreviousAircraft.SelectedItem.ToString(), eAircraftLookup.Call_Sign];
                    // Loads the other day's schedule at noon for the chosen aircraft as the
                    // template.
                    cFlightSchedule schedule = new cFlightSchedule(dtPreviousDate.DateTime.AddHours(12), ac, "", "", null, eState.NewItem);
                    if (schedule != null && schedule.FlightScheduleItems.Count > 0)
                    {
                        foreach (cFlightScheduleItem item in schedule.FlightScheduleItems)
                        {
                            // Whole-day distance from the template day to this schedule's day.
                            // Example: noon on the 3rd to noon on the 10th gives 7. Each copied
                            // planned time moves by that many days and keeps its time of day.
                            int adjust = (int)(_schedule.OperationDate - schedule.OperationDate).TotalDays;
                            // Copies cycle, flight number, type, route, crew, comments and alert
                            // settings. The status is reset to `None`, and passenger and cargo
                            // values are not carried over.
                            _schedule.FlightScheduleItems.Add(new cFlightScheduleItem(0, System.DateTime.UtcNow, cGeneralFunctions.Subscription.Logon, _schedule.OperationDate, item.CycleNumber, item.FlightNumber, item.FlightType, _schedule.AircraftObj, item.OriginObj, item.DestinationObj, item.Description, item.Criteria, item.PlannedDeparture == System.DateTime.MinValue ? System.DateTime.MinValue : item.PlannedDeparture.AddDays(item.PlannedDeparture == System.DateTime.MinValue ? 0 : adjust), item.PlannedDepartureTZ, System.DateTime.MinValue, item.PlannedArrival == System.DateTime.MinValue ? System.DateTime.MinValue : item.PlannedArrival.AddDays(item.PlannedArrival == System.DateTime.MinValue ? 0 : adjust), item.PlannedArrivalTZ, System.DateTime.MinValue, item.Captain, item.FirstOfficer, item.Crew, item.Comments, item.ProximityTrigger, item.ProximityType, item.ETALatenessTrigger, eFlightScheduleStatus.None, item.Email, item.SMS, 0, "", 0, "", item.UseLocalTime, 0, System.DateTime.MinValue, System.DateTime.MinValue, System.DateTime.MinValue, false, false, false, false, false, 0, "", 0, "", 0, 0, "", 0, 0, "", "", "", System.DateTime.MinValue, System.DateTime.MinValue, System.DateTime.MinValue, System.DateTime.MinValue, 0, eState.NewItem));
                        }
                    }
                    // Falls back to the aircraft's recorded flights only when the template day
                    // gave no items. The date range covers that whole day, from midnight to one
                    // second before the next midnight.
                    if (_schedule.FlightScheduleItems.Count == 0)
                    {
                        cFlights flights = new cFlights(ac, dtPreviousDate.DateTime, dtPreviousDate.DateTime.AddDays(1).AddSeconds(-1), "");
                        if (flights != null && flights.Count > 0)
                        {
                            foreach (cFlight flight in flights)
                            {
                                cKnownLocation origin = cGeneralFunctions.Locations[flight.StartLocation];
                                cKnownLocation dest = cGeneralFunctions.Locations[flight.EndLocation];
                                // Flights whose start or end does not match a known location with
                                // a non-zero `Id` are skipped.
                                if (origin != null && origin.Id != 0 && dest != null && dest.Id != 0)
                                {
                                    // Only the hour and minute of the actual takeoff and landing
                                    // are kept, set on this schedule's day, so a flight copied
                                    // from any date keeps its clock times.
                                    DateTime departure = new DateTime(_schedule.OperationDate.Year, _schedule.OperationDate.Month, _schedule.OperationDate.Day, flight.TakeoffObj.Hour, flight.TakeoffObj.Minute, 0);
                                    DateTime arrival = new DateTime(_schedule.OperationDate.Year, _schedule.OperationDate.Month, _schedule.OperationDate.Day, flight.LandingObj.Hour, flight.LandingObj.Minute, 0);
                                    // Cycle numbers follow flight order, as count plus one: 1, 2,
                                    // 3 and so on. Each item gets type "VFR" and criteria
                                    // "Flight", and each time uses its location's time zone.
                                    _schedule.FlightScheduleItems.Add(new cFlightScheduleItem(0, System.DateTime.UtcNow, cGeneralFunctions.Subscription.Logon, _schedule.OperationDate, _schedule.FlightScheduleItems.Count + 1, "", "VFR", _schedule.AircraftObj, origin, dest, "", "Flight", departure, origin.Timezone, System.DateTime.MinValue, arrival, dest.Timezone, System.DateTime.MinValue, "", "", "", "", 0, "T", 0, eFlightScheduleStatus.None, "", "", 0, "", (float)0.0, "", true, 0, System.DateTime.MinValue, System.DateTime.MinValue, System.DateTime.MinValue, false, false, false, false, false, 0, "", (float)0.0, "", (float)0.0, (float)0.0, "", (float)0.0, (float)0.0, "", "", "", System.DateTime.MinValue, System.DateTime.MinValue, System.DateTime.MinValue, System.DateTime.MinValue, 0, eState.NewItem));
                                }
                            }
                        }
                    }
                    // Reached only when both the template schedule and the flight records gave
                    // nothing. The grid is still rebound, showing an empty list.
                    if (_schedule.FlightScheduleItems.Count == 0)
                    {
                        MessageBox.Show(this, "There were no previous schedules on this date, and no completed flights could be used to rebuild a flight schedule.", "No Schedule Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    grdSchedules.DataSource = _schedule.FlightScheduleItems;
                    grdSchedules.RefreshDataSource();
                    Cursor = Cursors.Default;
                    break;
                case sGeneric.eFleetList.DalraRo:
                    // `rg3rdParty` is cast to `sGeneric.eThirdPartyList` the same way. Only one
                    // provider has a branch, so any other index does nothing.
                    switch ((sGeneric.eThirdPartyList)rg3rdParty.SelectedIndex)
                    {
                        case sGeneric.eThirdPartyList.DalraRo:
                            // Import credentials come from the client that owns the aircraft. An
                            // empty id means the client is not set up, and the method returns
                            // before the controls are re-enabled.
                            cClient client = cGeneralFunctions.Clients[_schedule.AircraftObj.Client];
                            if (client.DalraRoId == "")
                            {
                                MessageBox.Show("This company has not been set up for DalraRo access - if you believe this is incorrect, please contact support@vendor.example.", "DalraRo Not Enabled", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return;
                            }
                            try
                            {
                                Cursor = Cursors.WaitCursor;
                                // The import date is moved to noon, while the schedules list is
                                // loaded for the unmodified operation date.
                                t = _schedule.OperationDate;
                                if (t.Hour != 12) t = t.AddHours(12 - t.Hour);
                                // Observers load by their subscription `Id` with client 0 and an
                                // empty group. Other users load by the client and its client
                                // group.
                                cFlightSchedules schedules = new cFlightSchedules(!cGeneralFunctions.Subscription.Observer ? _client.Id : 0, cGeneralFunctions.Subscription.Observer ? "" : cGeneralFunctions.Subscription.ClientGroup, cGeneralFunctions.Subscription.Observer ? cGeneralFunctions.Subscription.Id : 0, _schedule.OperationDate, true, "");
                                // The first attempt filters by registration, or by nothing when
                                // `chkDalraRoFleet` asks for the whole fleet. A "No records" reply
                                // triggers one retry with the call sign.
                                string registration = _schedule.AircraftObj.Registration;
                                string results;
                                do
                                {
                                    // The returned text decides the outcome. "OK" without "No
                                    // records" counts as success. Text without "No records" counts
                                    // as an error. "No records" after the call-sign attempt ends
                                    // the loop.
                                    results = cGeneralFunctions.DalraRoImport(schedules, client.Id == 28, client.Name, t, client.DalraRoId, client.DalraRoPwd, client.DalraRoTimezone, chkDalraRoFleet.Checked ? "" : registration, "", cGeneralFunctions.Subscription.Fleet, cGeneralFunctions.Locations, cGeneralFunctions.Subscription, "", "", null);
                                    if (results.IndexOf("OK") > -1 && results.IndexOf("No records") == -1)
                                    {
                                        MessageBox.Show(this, "The import of flight schedules from DalraRo has been successfuly completed.", "Schedules Imported", MessageBoxButtons.OK, MessageBoxIcon.Information);

                                        // After a successful import the schedule is reloaded from
                                        // storage for the same day and aircraft, so the grid shows
                                        // what the import saved.
                                        _schedule = new cFlightSchedule(_schedule.OperationDate, _schedule.AircraftObj, "Generated from DalraRo", "", null, eState.Changed);
                                        grdSchedules.DataSource = _schedule.FlightScheduleItems;
                                        grdSchedules.RefreshDataSource();
                                        break;
                                    }
                                    else if (results.IndexOf("No records") == -1)
                                    {
                                        // Debug mode appends the raw reply text to the message.
                                        MessageBox.Show(this, "An error was encountered when retrieving records from DalraRo." + (Config.DebugMode ? "\r\nDebug=" + results : ""), "No Schedule Imported", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                        break;
                                    }
                                    else if (registration == _schedule.AircraftObj.CallSign)
                                    {
                                        MessageBox.Show(this, "No records were available for import from DalraRo." + (Config.DebugMode ? "\r\nDebug=" + results : ""), "No Schedule Imported", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                        break;
                                    }
                                    else
                                    {
                                        // The second pass of the loop uses the call sign. Because
                                        // the check above compares `registration` with the call
                                        // sign, the loop runs at most twice.
                                        results = "";
                                        registration = _schedule.AircraftObj.CallSign;
                                    }
                                }
                                while (true);
                            }
                            catch (Exception ex)
                            {
                                // The cursor is reset before the error report, so the default
                                // cursor shows while the report is on screen. `finally` resets it
                                // again in every case.
                                Cursor = Cursors.Default;
                                cGeneralFunctions.ApplicationError(ex);
                            }
                            finally
                            {
                                Cursor = Cursors.Default;
                            }
                            break;
                    }
                    break;
            }
            // Restores the editing controls and closes the generate panel after any source. This
            // code is not reached when the user declines the replace prompt or the client is not
            // set up.
            dteDate.Enabled = true;
            cmbAircraft.Enabled = true;
            cmbClientGroup.Enabled = true;
            txtComments.Enabled = true;
            grdSchedules.Enabled = true;
            btnClose.Enabled = true;
            btnSave.Enabled = true;
            btnClear.Enabled = true;
            btnAddCycle.Enabled = true;
            btnGenerate.Enabled = true;
            pnlGenerate.Visible = false;
            btnGenerate.Enabled = true;
        }

        /// <summary>
        /// Moves the open schedule to the day in `dteDate` and saves it. It asks before deleting
        /// another schedule that the target day already holds for the aircraft.
        /// </summary>
        private void btnChangeAircraft_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (cmbAircraft.SelectedItem == null) return;
                // Snapping to noon matches how operation dates are stored. Without it, the same
                // day picked at another hour would not equal `OperationDate`, and the shift would
                // not be a whole number of days.
                if (dteDate.DateTime.Hour != 12) dteDate.DateTime = dteDate.DateTime.AddHours(12 - dteDate.DateTime.Hour);
                if (dteDate.DateTime == _schedule.OperationDate) return;
                // The day offset is rounded to the nearest whole number. Example: noon on the 3rd
                // to noon on the 5th gives 2.
                int adjust = Convert.ToInt32((dteDate.DateTime - _schedule.OperationDate).TotalDays);
                Cursor = Cursors.WaitCursor;
                string reg = cmbAircraft.SelectedItem.ToString();
                // The combo text is cut at " - " when present, and the aircraft is looked up by
                // registration.
                if (reg.IndexOf(" - ") > -1) reg = reg.Substring(0, reg.IndexOf(" - "));
                cAircraft aircraft = cGeneralFunctions.Subscription.Fleet[reg, eAircraftLookup.Registration];
                // Loads whatever is already stored for the target day and aircraft, so the move
                // does not create two schedules on one day.
                cFlightSchedule fs = new cFlightSchedule(dteDate.DateTime, aircraft, "", "", null, eState.NewItem);
                if (fs != null && fs.FlightScheduleItems != null && fs.FlightScheduleItems.Count > 0)
                {
                    Cursor = Cursors.Default;
                    if (MessageBox.Show(this, string.Format("There are existing flights scheduled for {0} on {1} - these will be overwritten by this change. Are you sure you want to continue?", aircraft.Registration, dteDate.DateTime.ToShortDateString()), "Existing Flight Schedules", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        Cursor = Cursors.WaitCursor;
                        fs.State = eState.Deleted;
                        fs.Persist(true, "");
                    }
                    else
                    {
                        // Declining resets the picker to the schedule's current day and leaves
                        // everything unchanged.
                        dteDate.DateTime = _schedule.OperationDate;
                        return;
                    }
                }
                foreach (cFlightScheduleItem item in _schedule.FlightScheduleItems)
                {
                    item.OperationDate = dteDate.DateTime;
                    // Planned times move by the same number of days. MinValue times stay MinValue
                    // and mean no planned time. Any exception is reported by the catch below.
                    item.PlannedDeparture = item.PlannedDeparture == System.DateTime.MinValue ? System.DateTime.MinValue : item.PlannedDeparture.AddDays(adjust);
                    item.PlannedArrival = item.PlannedArrival == System.DateTime.MinValue ? System.DateTime.MinValue : item.PlannedArrival.AddDays(adjust);
                }
                // The schedule's own date is updated after its items and saved once with them.
                // Assigning `FlightSchedule` then hands the moved schedule back to the form.
                _schedule.OperationDate = dteDate.DateTime;
                _schedule.Persist(true, "");
                Cursor = Cursors.Default;
                FlightSchedule = _schedule;
            }
            catch(Exception ex)
            {
                Cursor = Cursors.Default;
                cGeneralFunctions.ApplicationError(ex);
            }
        }

        /// <summary>
        /// Performs the same steps as `btnChangeAircraft_Click`: snap to noon, confirm overwriting
        /// the target day, shift every item by whole days, persist, then assign `FlightSchedule`.
        /// </summary>
        private void btnChangeDate_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (cmbAircraft.SelectedItem == null) return;
                if (dteDate.DateTime.Hour != 12) dteDate.DateTime = dteDate.DateTime.AddHours(12 - dteDate.DateTime.Hour);
                if (dteDate.DateTime == _schedule.OperationDate) return;
                // Example: moving from noon on the 10th to noon on the 8th gives -2, so each
                // planned time moves two days earlier.
                int adjust = Convert.ToInt32((dteDate.DateTime - _schedule.OperationDate).TotalDays);
                Cursor = Cursors.WaitCursor;
                string reg = cmbAircraft.SelectedItem.ToString();
                if (reg.IndexOf(" - ") > -1) reg = reg.Substring(0, reg.IndexOf(" - "));
                cAircraft aircraft = cGeneralFunctions.Subscription.Fleet[reg, eAircraftLookup.Registration];
                // Any schedule already stored for the target day is deleted only after the user
                // confirms.
                cFlightSchedule fs = new cFlightSchedule(dteDate.DateTime, aircraft, "", "", null, eState.NewItem);
                if (fs != null && fs.FlightScheduleItems != null && fs.FlightScheduleItems.Count > 0)
                {
                    Cursor = Cursors.Default;
                    if (MessageBox.Show(this, string.Format("There are existing flights scheduled for {0} on {1} - these will be overwritten by this change. Are you sure you want to continue?", aircraft.Registration, dteDate.DateTime.ToShortDateString()), "Existing Flight Schedules", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        Cursor = Cursors.WaitCursor;
                        fs.State = eState.Deleted;
                        fs.Persist(true, "");
                    }
                    else
                    {
                        dteDate.DateTime = _schedule.OperationDate;
                        return;
                    }
                }
                foreach (cFlightScheduleItem item in _schedule.FlightScheduleItems)
                {
                    item.OperationDate = dteDate.DateTime;
                    // `MinValue` marks an unset planned time and is left as it is.
                    item.PlannedDeparture = item.PlannedDeparture == System.DateTime.MinValue ? System.DateTime.MinValue : item.PlannedDeparture.AddDays(adjust);
                    item.PlannedArrival = item.PlannedArrival == System.DateTime.MinValue ? System.DateTime.MinValue : item.PlannedArrival.AddDays(adjust);
                }
                // Updated after the loop, so every item and the schedule carry the same new date
                // when persisted.
                _schedule.OperationDate = dteDate.DateTime;
                _schedule.Persist(true, "");
                Cursor = Cursors.Default;
                FlightSchedule = _schedule;
            }
            catch(Exception ex)
            {
                Cursor = Cursors.Default;
                cGeneralFunctions.ApplicationError(ex);
            }
        }

        /// <summary>
        /// Reloads the schedule for the picked day. It runs when the picker button with index 1 is
        /// pressed, or when called with null arguments from `dteDate_EditValueChanged`.
        /// </summary>
        private void dteDate_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                if (e == null || e.Button.Index == 1)
                {
                    // Skipped during generation and when no aircraft is selected. Unsaved changes
                    // need the user's Yes before they are discarded.
                    if (_loading == true) return;
                    if (cmbAircraft.SelectedItem == null) return;
                    if (_schedule != null && _schedule.AircraftObj != null && _schedule.HasChanges() && MessageBox.Show(this, "You have unsaved changes - are you sure you want to continue?", "Unsaved Changes", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                    {
                        return;
                    }
                    // Same noon snap as the change-date handlers, so the reload asks for the
                    // stored noon date.
                    if (dteDate.DateTime.Hour != 12) dteDate.DateTime = dteDate.DateTime.AddHours(12 - dteDate.DateTime.Hour);
                    // Reloads the schedule for the new date, keeping the aircraft and the schedule's
                    // comments. The comments box shows the loaded legs' comment, or keeps its text
                    // when none load.
                    _schedule = new cFlightSchedule(dteDate.DateTime, _schedule.AircraftObj, _schedule.Comments, "", null, eState.Changed);
                    grdSchedules.DataSource = _schedule.FlightScheduleItems;
                    grdSchedules.RefreshDataSource();
                    if (_schedule.FlightScheduleItems != null && _schedule.FlightScheduleItems.Count > 0)
                        txtComments.Text = ((cFlightScheduleItem)_schedule.FlightScheduleItems[0]).Comments;
                    // Save stays enabled when the item list is null. Otherwise it is enabled only
                    // if the reloaded day has at least one item.
                    btnSave.Enabled = _schedule.FlightScheduleItems == null ? true : _schedule.FlightScheduleItems.Count > 0;
                }
            }
            catch (Exception ex)
            {
                cGeneralFunctions.ApplicationError(ex);
            }
        }

        /// <summary>
        /// Reloads automatically only while the open schedule has an empty item list. When items
        /// exist, a new date is applied only through the picker button or the change-date action,
        /// so typed-in items are not lost.
        /// </summary>
        private void dteDate_EditValueChanged(object sender, System.EventArgs e)
        {
            if (_loading == false && dteDate.DateTime != _schedule.OperationDate && _schedule.FlightScheduleItems != null)
            {
                if (_schedule.FlightScheduleItems.Count == 0)
                {
                    dteDate_ButtonClick(null, null);
                }
            }
        }

        /// <summary>
        /// Opens the coordinate panel to set the cycle's origin. `_coordinate` records which end is
        /// being entered, and the cycle panel is disabled until the entry is finished.
        /// </summary>
        private void btnAddOrigin_Click(object sender, System.EventArgs e)
        {
            _coordinate = eAddCoordinate.Origin;
            pnlCycle.Enabled = false;
            txtLatitude.Text="";
            txtLongitude.Text="";
            txtCoordinateDescription.Text="";
            // Recalculating from the cleared decimal fields resets the other format groups as
            // well.
            CalcRemainingFields(eField.Decimal);
            grdLocations.DataSource = null;
            // Places the panel 86 pixels below the button that opened it.
            pnlCoordinates.Top = btnAddOrigin.Top + 2 + 84;
            pnlCoordinates.Visible = true;
            pnlCoordinates.BringToFront();
            txtLatitude.Focus();
        }

        /// <summary>
        /// Same as the origin entry, but records `Destination` and places the panel below this
        /// button.
        /// </summary>
        private void btnAddDestination_Click(object sender, System.EventArgs e)
        {
            _coordinate = eAddCoordinate.Destination;
            pnlCycle.Enabled = false;
            txtLatitude.Text="";
            txtLongitude.Text="";
            txtCoordinateDescription.Text="";
            CalcRemainingFields(eField.Decimal);
            grdLocations.DataSource = null;
            pnlCoordinates.Top = btnAddDestination.Top + 2 + 84;
            pnlCoordinates.Visible = true;
            pnlCoordinates.BringToFront();
            txtLatitude.Focus();
        }

        /// <summary>
        /// Toggles the longitude hemisphere between W and E, then recalculates from the decimal
        /// fields so the other formats follow the new sign.
        /// </summary>
        private void btnLongitude_Click(object sender, System.EventArgs e)
        {
            try
            {
                btnLongitude.Text=(btnLongitude.Text == "W" ? "E" : "W");
                CalcRemainingFields(eField.Decimal);
            }
            catch(Exception ex)
            {
                cGeneralFunctions.ApplicationError(ex);
            }
        }

        /// <summary>
        /// Toggles the latitude hemisphere between N and S and recalculates the same way as the
        /// longitude button.
        /// </summary>
        private void btnLatitude_Click(object sender, System.EventArgs e)
        {
            try
            {
                btnLatitude.Text=(btnLatitude.Text == "N" ? "S" : "N");
                CalcRemainingFields(eField.Decimal);
            }
            catch(Exception ex)
            {
                cGeneralFunctions.ApplicationError(ex);
            }

        }

        /// <summary>
        /// Each key-up handler below passes `CalcRemainingFields` the format group its box belongs
        /// to. That group is the source the other groups are computed from: `Decimal` for the plain
        /// latitude and longitude boxes, `DegDec` for degree and decimal boxes, and `DegMinSec` for
        /// degree, minute and second boxes.
        /// </summary>
        private void txtLatitude_KeyUp(object sender, KeyEventArgs e)
        {
            CalcRemainingFields(eField.Decimal);
        }

        private void txtLongitude_KeyUp(object sender, KeyEventArgs e)
        {
            CalcRemainingFields(eField.Decimal);
        }

        /// <summary>
        /// The latitude degree box of the degree-and-decimal group.
        /// </summary>
        private void txtLatDeg2_KeyUp(object sender, KeyEventArgs e)
        {
            CalcRemainingFields(eField.DegDec);
        }

        private void txtLatDec_KeyUp(object sender, KeyEventArgs e)
        {
            CalcRemainingFields(eField.DegDec);
        }

        /// <summary>
        /// The latitude degree box of the degree-minute-second group, which is separate from
        /// `txtLatDeg2`.
        /// </summary>
        private void txtLatDeg_KeyUp(object sender, KeyEventArgs e)
        {
            CalcRemainingFields(eField.DegMinSec);
        }

        private void txtLatMin_KeyUp(object sender, KeyEventArgs e)
        {
            CalcRemainingFields(eField.DegMinSec);
        }

        private void txtLatSec_KeyUp(object sender, KeyEventArgs e)
        {
            CalcRemainingFields(eField.DegMinSec);
        }

        /// <summary>
        /// The longitude boxes follow the same grouping as the latitude boxes above.
        /// </summary>
        private void txtLongDeg2_KeyUp(object sender, KeyEventArgs e)
        {
            CalcRemainingFields(eField.DegDec);
        }

        private void txtLongDec_KeyUp(object sender, KeyEventArgs e)
        {
            CalcRemainingFields(eField.DegDec);
        }

        private void txtLongDeg_KeyUp(object sender, KeyEventArgs e)
        {
            CalcRemainingFields(eField.DegMinSec);
        }

        private void txtLongMin_KeyUp(object sender, KeyEventArgs e)
        {
            CalcRemainingFields(eField.DegMinSec);
        }

        private void txtLongSec_KeyUp(object sender, KeyEventArgs e)
        {
            CalcRemainingFields(eField.DegMinSec);
        }
    }
}
