/*
 * Shows one flight schedule item for post-flight entry and writes the crew's figures back to it.
 * Setting FlightScheduleItem stores the item and fills the edits through ShowDetails. Save copies
 * the edits onto that same object, checks and converts the crew-reported times, persists it, then
 * calls ShowDetails again so the form shows the values as stored. Security functions of the
 * subscription decide at construction which groups can be edited, and the crew-time groups'
 * Enabled state later decides whether their times are saved or cleared.
 */
using System;
using System.Diagnostics;
using System.Timers;
using System.Web;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;


namespace DordaVia
{
    public partial class frmPostFlight : Form
    {
        /// <summary>
        /// The one item the form reads from and writes to; ShowDetails and btnSave_ItemClick do
        /// nothing while it is null.
        /// </summary>
        private cFlightScheduleItem _flightSchedule;
        private int _clientId;

        public frmPostFlight()
        {
            InitializeComponent();

            // HiDPI support
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;

            // Fuel log, cargo, pax, use code and flight rules are all gated by the same
            // DispatchFuelLog right.
            grpFuelLog.Enabled = cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.DispatchFuelLog);
            grpCargo.Enabled = cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.DispatchFuelLog);
            grpPax.Enabled = cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.DispatchFuelLog);
            cmbAUCode.Enabled = cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.DispatchFuelLog);
            cmbFlightRules.Enabled = cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.DispatchFuelLog);

            // The CheckedChanged handlers keep these permission results when they set the
            // group's Enabled from the checkbox.
            grpCrewDeparture.Enabled = cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.TimeImport);
            chkCrewDeparture.Enabled = cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.TimeImport);
            grpCrewArrival.Enabled = cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.TimeImport);
            chkCrewArrival.Enabled = cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.TimeImport);

            // Both timezone combos are filled here, before any item is set, so SetTimezone in
            // ShowDetails has entries to select from.
            cGeneralFunctions.PopulateTimezone(ref cmbManualTZDeparture);
            cGeneralFunctions.PopulateTimezone(ref cmbManualTZArrival);
        }

        /// <summary>
        /// Write-only; assigning the item immediately redraws every field, and assigning null keeps
        /// whatever is currently shown.
        /// </summary>
        public cFlightScheduleItem FlightScheduleItem
        {
            set
            {
                _flightSchedule = value;
                ShowDetails();
            }
        }

        public int  ClientId
        {
            set
            {
                _clientId = value;
            }
        }

        /// <summary>
        /// Float values from the item are cast to decimal for the spin edits, and each stored crew
        /// time is shifted by the TimezoneAdjustment preference for display.
        /// </summary>
        private void ShowDetails()
        {
            if (_flightSchedule == null)
                return;

            txtAircraft.Text = _flightSchedule.Registration;
            txtCallsign.Text = _flightSchedule.CallSign;
            txtStatus.Text = cGeneralFunctions.ConvertFlightScheduleStatus(_flightSchedule.Status, true);

            txtOrigin.Text = _flightSchedule.Origin;
            txtDestination.Text = _flightSchedule.Destination;

            cmbFlightRules.SelectedItem = _flightSchedule.FlightType;

            txtCycle.Text = _flightSchedule.CycleNumber.ToString();
            txtPlannedDeparture.Text = _flightSchedule.PlannedDepartureStr;
            txtPlannedArrival.Text = _flightSchedule.PlannedArrivalStr;
    
            cmbAUCode.SelectedItem = _flightSchedule.AircraftUseCode;
            spnFuelStarting.Value = (decimal)_flightSchedule.StartingFuel;
            spnFuelUplift.Value = (decimal)_flightSchedule.FuelUplift;
            txtFuelUpliftLocation.Text = _flightSchedule.UpliftLocation;
            spnFuelCost.Value = (decimal)_flightSchedule.FuelCost;
            spnFuelEnding.Value = (decimal)_flightSchedule.EndingFuel;
            txtFuelReceipt.Text = _flightSchedule.FuelReceipt;

            txtCaptain.Text = _flightSchedule.Captain;
            txtFirstOfficer.Text = _flightSchedule.FirstOfficer;
            txtCabinCrew.Text = _flightSchedule.Crew;

            spnPaxPlanned.Value = (decimal)_flightSchedule.Pax;
            txtPaxPlanned.Text = _flightSchedule.PaxManifest;
            spnPaxActual.Value = (decimal)_flightSchedule.ActualPax;
            txtPaxActual.Text = _flightSchedule.ActualPaxManifest;

            spnCargoPlanned.Value = (decimal)_flightSchedule.Cargo;
            txtCargoPlanned.Text = _flightSchedule.CargoManifest;
            spnCargoActual.Value = (decimal)_flightSchedule.ActualCargo;
            txtCargoActual.Text = _flightSchedule.ActualCargoManifest;

            // A time of exactly 00:00 reads as not reported, so the checkbox stays clear unless
            // some hour or minute is non-zero.
            chkCrewDeparture.Checked = (_flightSchedule.PilotBlockStart.Hour > 0 || _flightSchedule.PilotBlockStart.Minute > 0
                                        || _flightSchedule.PilotTakeoff.Hour > 0 || _flightSchedule.PilotTakeoff.Minute > 0);
            // MinValue is shown unshifted, because a negative adjustment added to
            // DateTime.MinValue would raise an out-of-range exception. With an adjustment of 2, a
            // stored 12:30 shows as 14:30.
            tmManualBlockStart.Time = (_flightSchedule.PilotBlockStart == DateTime.MinValue ? _flightSchedule.PilotBlockStart : _flightSchedule.PilotBlockStart.AddHours(cGeneralFunctions.Preferences.TimezoneAdjustment));
            tmManualTakeoff.Time = (_flightSchedule.PilotTakeoff == DateTime.MinValue ? _flightSchedule.PilotTakeoff : _flightSchedule.PilotTakeoff.AddHours(cGeneralFunctions.Preferences.TimezoneAdjustment));

            chkCrewArrival.Checked = (_flightSchedule.PilotBlockEnd.Hour > 0 || _flightSchedule.PilotBlockEnd.Minute > 0
                                        || _flightSchedule.PilotLanding.Hour > 0 || _flightSchedule.PilotLanding.Minute > 0);
            tmManualLanding.Time = (_flightSchedule.PilotLanding == DateTime.MinValue ? _flightSchedule.PilotLanding : _flightSchedule.PilotLanding.AddHours(cGeneralFunctions.Preferences.TimezoneAdjustment));
            tmManualBlockEnd.Time = (_flightSchedule.PilotBlockEnd == DateTime.MinValue ? _flightSchedule.PilotBlockEnd : _flightSchedule.PilotBlockEnd.AddHours(cGeneralFunctions.Preferences.TimezoneAdjustment));

            // The timezone combos are disabled and read-only, so they only show the planned
            // departure and arrival zones.
            cGeneralFunctions.SetTimezone(_flightSchedule.PlannedDepartureTZ, ref this.cmbManualTZDeparture);
            cGeneralFunctions.SetTimezone(_flightSchedule.PlannedArrivalTZ, ref this.cmbManualTZArrival);
        }

        /// <summary>
        /// Checking the box enables the departure times only when the user also holds TimeImport.
        /// </summary>
        private void chkCrewDeparture_CheckedChanged(object sender, EventArgs e)
        {
            grpCrewDeparture.Enabled = chkCrewDeparture.Checked && cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.TimeImport);
        }

        private void chkCrewArrival_CheckedChanged(object sender, EventArgs e)
        {
            grpCrewArrival.Enabled = chkCrewArrival.Checked && cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.TimeImport);
        }


        private void btnSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Focus moves before the null check so that a pending edit is committed even when
            // nothing is saved.
            label1.Focus();      // Commits any pending changes in the edits

            if (_flightSchedule == null)
                return;

            _flightSchedule.ActualPax = (int)spnPaxActual.Value;
            _flightSchedule.ActualPaxManifest = txtPaxActual.Text;

            // The decimal is truncated to int before becoming a float, so 12.7 kg is saved as 12.
            _flightSchedule.ActualCargo = (float)(int)spnCargoActual.Value;
            _flightSchedule.ActualCargoManifest = txtCargoActual.Text;

            // An empty use-code selection saves as an empty string, whereas an empty flight-rules
            // selection keeps the item's previous FlightType.
            _flightSchedule.AircraftUseCode = (cmbAUCode.SelectedItem == null ? "" : cmbAUCode.SelectedItem.ToString());
            _flightSchedule.StartingFuel = (float)spnFuelStarting.Value;
            _flightSchedule.FuelUplift = (float)spnFuelUplift.Value;
            _flightSchedule.FuelCost = (float)spnFuelCost.Value;
            _flightSchedule.FuelReceipt = txtFuelReceipt.Text;
            // Set on every save, whether or not the fuel fields changed.
            _flightSchedule.FuelLogCompletedBy = cGeneralFunctions.Subscription.Name;
            _flightSchedule.EndingFuel = (float)spnFuelEnding.Value;
            _flightSchedule.UpliftLocation = txtFuelUpliftLocation.Text;
            _flightSchedule.FlightType = (cmbFlightRules.SelectedItem == null ? _flightSchedule.FlightType : cmbFlightRules.SelectedItem.ToString());

            // Compute the operation date to which the planned departure time is relative - we use this for the manual crew times too
            DateTime operationDate = _flightSchedule.OperationDate.AddHours(-12);
            // Crew times carry no date. When both groups are reported and the block end is earlier
            // in the day than the block start, the block spans midnight, and each time earlier in
            // the day than the block start falls on the day after: takeoff 23:50, landing 00:40.
            bool spansMidnight = grpCrewDeparture.Enabled && grpCrewArrival.Enabled && tmManualBlockEnd.Time.TimeOfDay < tmManualBlockStart.Time.TimeOfDay;
            // Maps a time edit to its time of day, plus one day when the block crosses midnight
            // and the time is earlier than block start. Block start 23:30, takeoff 23:50, landing
            // 00:40, block end 01:00 give 23:50, 1.00:40 and 1.01:00, so every comparison below
            // passes. If only one group is enabled there is no wrap, and takeoff 00:10 after block
            // start 23:50 is rejected.
            Func<TimeEdit, TimeSpan> crewTime = t => t.Time.TimeOfDay.Add(TimeSpan.FromDays(spansMidnight && t.Time.TimeOfDay < tmManualBlockStart.Time.TimeOfDay ? 1 : 0));

            // The group's Enabled state decides between saving and clearing. It follows the
            // checkbox for users with the time-import right, so unchecking discards entered
            // times by writing MinValue on save.
            if (grpCrewDeparture.Enabled)
            {
                // Validate departure times
                if (crewTime(tmManualBlockStart) > crewTime(tmManualTakeoff))
                {
                    MessageBox.Show(this, "The crew-reported takeoff time cannot be before the block start time - please reconfirm.", 
                        "Invalid Departure Times", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    tmManualTakeoff.Focus();
                    // This return, and the two in the arrival checks, leave the fields already
                    // copied onto the item changed in memory but not persisted, and ShowDetails is
                    // not rerun.
                    return;
                }

                // The reverse of the display shift. The edit's hour and minute go onto the
                // operation date (or the day after, as above), then the adjustment is
                // subtracted. With an adjustment of 2, an entry of 14:30 is stored as 12:30 on
                // the same date, or 23:30 on the day before for an entry of 01:30.
                _flightSchedule.PilotBlockStart = new DateTime(operationDate.Year, operationDate.Month, operationDate.Day,
                    tmManualBlockStart.Time.Hour, tmManualBlockStart.Time.Minute,0).AddHours(-cGeneralFunctions.Preferences.TimezoneAdjustment);

                // Block start is never moved to the next day, because it is the reference point;
                // the other three times add the day count that crewTime gives them.
                _flightSchedule.PilotTakeoff = new DateTime(operationDate.Year, operationDate.Month, operationDate.Day,
                    tmManualTakeoff.Time.Hour, tmManualTakeoff.Time.Minute, 0).AddDays(crewTime(tmManualTakeoff).Days).AddHours(-cGeneralFunctions.Preferences.TimezoneAdjustment);
            }
            else if (cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.TimeImport))
            {
                // Reached only when the group is disabled for a user who holds TimeImport. Users
                // without it fall through both branches and keep their stored times.
                _flightSchedule.PilotBlockStart = DateTime.MinValue;
                _flightSchedule.PilotTakeoff = DateTime.MinValue;
            }

            if (grpCrewArrival.Enabled)
            {
                // Validate landing times
                if (crewTime(tmManualTakeoff) > crewTime(tmManualLanding))
                {
                    MessageBox.Show(this, "The crew-reported landing time cannot be before the takeoff time - please reconfirm.",
                        "Invalid Arrival Times", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    tmManualLanding.Focus();
                    return;
                }

                if (crewTime(tmManualBlockEnd) < crewTime(tmManualLanding))
                {
                    MessageBox.Show(this, "The crew-reported landing time cannot be after the block end time - please reconfirm.",
                        "Invalid Arrival Times", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    tmManualLanding.Focus();
                    return;
                }

                // Built the same way as departure: the operation date, then the wrap day, then the
                // subtracted adjustment.
                _flightSchedule.PilotLanding = new DateTime(operationDate.Year, operationDate.Month, operationDate.Day,
                    tmManualLanding.Time.Hour, tmManualLanding.Time.Minute, 0).AddDays(crewTime(tmManualLanding).Days).AddHours(-cGeneralFunctions.Preferences.TimezoneAdjustment);

                _flightSchedule.PilotBlockEnd = new DateTime(operationDate.Year, operationDate.Month, operationDate.Day,
                    tmManualBlockEnd.Time.Hour, tmManualBlockEnd.Time.Minute, 0).AddDays(crewTime(tmManualBlockEnd).Days).AddHours(-cGeneralFunctions.Preferences.TimezoneAdjustment);
            }
            else if (cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.TimeImport))
            {
                _flightSchedule.PilotLanding = DateTime.MinValue;
                _flightSchedule.PilotBlockEnd = DateTime.MinValue;
            }
       
            _flightSchedule.ActualPax = (int)spnPaxActual.Value;
            _flightSchedule.ActualCargo = (float)(int)spnCargoActual.Value;

            // The single write of the item. Everything assigned above reaches storage only through
            // this call.
            _flightSchedule.Persist(true, "");

            MessageBox.Show(this, cGeneralFunctions.ResourceString("Your changes have been saved to the IndigoTrack Dataserver."), cGeneralFunctions.ResourceString("Save Successful"), MessageBoxButtons.OK, MessageBoxIcon.Information);

            // Redraws from the saved object, so conversions such as truncated cargo and timezone
            // shifts become visible at once.
            ShowDetails();
        }

        private void btnRefresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Rewrites every field from the item the form holds, overwriting any edits not yet
            // saved.
            ShowDetails();
        }

        private void btnClose_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// KeyPreview is set on the form, so F1 reaches here even while an edit has focus. The help
        /// page opened is keyed by the form's Tag.
        /// </summary>
        private void frmPostFlight_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F1 && (Tag != null))
                System.Diagnostics.Process.Start("http://helpdesk.example/hc/en-us/articles/" + Tag.ToString());
        }
    }

}
