/*
 * Lets a user shift the planned times of one cycle of a daily flight schedule, optionally together
 * with later cycles, and save the result. Setting FlightSchedule fills the read-only header fields
 * and lists the non-cancelled cycles; choosing a cycle sets _currentCycle and resets the offset
 * spinners. The hour and minute spinners, together with the direction held only in the btnDelay
 * caption, drive a preview of the new departure time through UpdateETA. Choosing a reason class
 * fills the reason code list, and a chosen code fills the free-text reason that is appended to
 * each shifted cycle's comments on save. Saving edits the schedule's items in place and persists
 * only when the schedule reports changes.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;

namespace DordaVia
{
    public partial class frmFlightScheduleDelay : Form
    {
        /// <summary>
        /// Set only through the FlightSchedule property. The cycle list is filled only when it is
        /// non-null, so the handlers that follow a cycle selection run with it set.
        /// </summary>
        private cFlightSchedule _schedule = null;
        /// <summary>
        /// Cycle chosen in cmbCycles, matched by its cycle number. It anchors the preview in
        /// UpdateETA and sets the lowest cycle number shifted on save.
        /// </summary>
        private cFlightScheduleItem _currentCycle = null;

        public frmFlightScheduleDelay()
        {
            InitializeComponent();
            // Replaces the Font scaling mode set inside InitializeComponent with DPI scaling. It
            // has to come after that call, or the designer value would be the one left in place.
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            // Each class text must match a case label in cmbReasonClass_SelectedIndexChanged
            // exactly, or choosing that class leaves the code list empty.
            cmbReasonClass.Properties.Items.Add("General");
            cmbReasonClass.Properties.Items.Add("Passenger/Baggage");
            cmbReasonClass.Properties.Items.Add("Cargo");
            cmbReasonClass.Properties.Items.Add("Mail");
            cmbReasonClass.Properties.Items.Add("Handling");
            cmbReasonClass.Properties.Items.Add("Technical");
            cmbReasonClass.Properties.Items.Add("Damage/Failure");
            cmbReasonClass.Properties.Items.Add("Operations/Crew");
            cmbReasonClass.Properties.Items.Add("Weather");
            cmbReasonClass.Properties.Items.Add("Air Traffic Control");
            cmbReasonClass.Properties.Items.Add("Airport or Governmental Authorities");
            cmbReasonClass.Properties.Items.Add("Miscellaneous");
        }

        /// <summary>
        /// Write-only. Assigning a schedule fills the form at once through ShowDetails.
        /// </summary>
        public cFlightSchedule FlightSchedule { set { _schedule = value; ShowDetails(); } }
       
        private void ShowDetails()
        {
            if (_schedule == null) { return; }
            txtDate.Text = _schedule.OperationDate.ToString("dd MMM yyyy");
            txtAircraft.Text = _schedule.AircraftObj.MapRegistration;
            // The client group is optional; when it is absent the box is cleared rather than left
            // with old text.
            if (_schedule.AircraftObj.ClientGroup != null) { txtClientGroup.Text = _schedule.AircraftObj.ClientGroup.ToString(); } else { txtClientGroup.Text = ""; }
            _currentCycle = null;
            // Cancelled cycles are left out. Each entry reads "<cycle> - <origin> to
            // <destination>". cmbCycles_SelectedIndexChanged parses the cycle number from the text
            // before " - ", so this format must stay in step with it; for example "3 - A to B"
            // yields cycle 3.
            foreach (cFlightScheduleItem f in _schedule.FlightScheduleItems)
            {
                if (f.Status != eFlightScheduleStatus.Cancelled) { cmbCycles.Properties.Items.Add(f.CycleNumber.ToString() + " - " + f.Origin + " to " + f.Destination); }    
            }
            // Selecting the first entry raises SelectedIndexChanged, which sets _currentCycle and
            // the ETD boxes. With no active cycles nothing is selected and _currentCycle stays
            // null.
            if (cmbCycles.Properties.Items.Count > 0) { cmbCycles.SelectedIndex = 0; }
        }
        
        private void btnClose_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (_schedule != null)
            {
                // The default button is No. Answering No returns and keeps the form open; Yes sets
                // a Cancel result and closes without persisting.
                if (_schedule.HasChanges())
                {
                    if (MessageBox.Show(this, cGeneralFunctions.ResourceString("There are unsaved changes to these records - are you sure you want to close and lose these changes?"), cGeneralFunctions.ResourceString("Unsaved Changes"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes) { this.DialogResult = DialogResult.Cancel; }
                    else { return; }
                }
            }
            this.Close();
        }

        private void btnSave_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // A zero offset is rejected first, so any shift applied below is at least one
                // minute.
                if (spnHours.Value == 0 && spnMinutes.Value == 0) { MessageBox.Show(this, "There is no delay to be saved - please adjust the schedule to account for the required delay.", "No Delay Scheduled", MessageBoxButtons.OK, MessageBoxIcon.Information); return; }
                // MinValue marks an unset time. The cycle is refused only when both departure and
                // arrival are unset; one set time is enough to go on.
                if (_currentCycle.PlannedDeparture == DateTime.MinValue)
                {
                    if (_currentCycle.PlannedArrival == DateTime.MinValue) { MessageBox.Show(this, "This cycle has no planned times to be adjusted.", "No Scheduled ETD or ETA", MessageBoxButtons.OK, MessageBoxIcon.Information); return; }
                }
                this.Cursor = Cursors.WaitCursor;
                // Direction comes from the button caption: "Delay By" gives +1 and any other
                // caption gives -1. For example, 1 hour 30 minutes brought forward moves each set
                // time back by 1 hour and then by 30 minutes.
                int factor = (btnDelay.Text == "Delay By" ? 1 : -1);
                // Walks the items in collection order. Every item whose cycle number is at or
                // above the selected one is shifted, including cancelled ones. When Delay
                // Subsequent is unticked, the loop stops after the first such item it meets.
                foreach (cFlightScheduleItem f in _schedule.FlightScheduleItems)
                {
                    if (f.CycleNumber >= _currentCycle.CycleNumber)
                    {
                        // Unset times are left at MinValue, so a cycle with only an arrival still
                        // has that arrival shifted.
                        if (f.PlannedDeparture != DateTime.MinValue) { f.PlannedDeparture = f.PlannedDeparture.AddHours(Convert.ToInt32(spnHours.Value) * factor).AddMinutes(Convert.ToInt32(spnMinutes.Value) * factor); }
                        if (f.PlannedArrival != DateTime.MinValue) { f.PlannedArrival = f.PlannedArrival.AddHours(Convert.ToInt32(spnHours.Value) * factor).AddMinutes(Convert.ToInt32(spnMinutes.Value) * factor); }
                        // Appends an audit line to every shifted cycle. For example, a delay of 1
                        // hour 30 minutes gives "Schedule Delayed: 1 hour 30 minutes", and 0 hours
                        // 45 minutes brought forward gives "Schedule Brought Forward: 45 minutes".
                        // Zero parts are left out, the plural "s" is added only above 1, and a
                        // non-blank trimmed reason follows on a new line.
                        f.Comments += "\r\nSchedule " + (factor == 1 ? "Delayed" : "Brought Forward") + ":" + (spnHours.Value > 0 ? " " + spnHours.Value.ToString() + " hour" + (spnHours.Value > 1 ? "s" : "") : "") + (spnMinutes.Value > 0 ? " " + spnMinutes.Value.ToString() + " minute" + (spnMinutes.Value > 1 ? "s" : "") : "") + (txtReason.Text.Trim() != "" ? "\r\n" + txtReason.Text.Trim() : "");
                        if (!chkSubsequent.Checked) { break; }
                    }
                }
                // Persist is called only when the schedule reports changes. Either way, the form
                // closes after the loop completes without an exception.
                if (_schedule.HasChanges())
                {
                    _schedule.Persist(true, "");
                    this.Cursor = Cursors.Default;
                    MessageBox.Show(this, cGeneralFunctions.ResourceString("Your changes have been saved to the DordaVia Dataserver."), cGeneralFunctions.ResourceString("Save Successful"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                this.Cursor = Cursors.Default;
                this.Close();
            }
            catch (Exception ex)
            {
                // On any exception the cursor is restored and the error goes to ApplicationError.
                // The form stays open, but items already shifted in memory keep their new times
                // and comments.
                this.Cursor = Cursors.Default;
                cGeneralFunctions.ApplicationError(ex);
            }
        }

        /// <summary>
        /// Previews the selected cycle's planned departure moved by the signed spinner offset,
        /// formatted for display. It returns an empty string when there is no selected cycle or no
        /// planned departure.
        /// </summary>
        private string UpdateETA()
        {
            if (_currentCycle == null || _currentCycle.PlannedDeparture == DateTime.MinValue) { return ""; }
            DateTime newDT = _currentCycle.PlannedDeparture;
            // Uses the same caption test as btnSave_ItemClick, so the preview and the saved shift
            // move in the same direction.
            bool addOffsets = (btnDelay.Text == "Delay By");
            newDT = newDT.AddHours((addOffsets ? 1 : -1) * Convert.ToInt32(spnHours.Value));
            newDT = newDT.AddMinutes((addOffsets ? 1 : -1) * Convert.ToInt32(spnMinutes.Value));
            // A shifted time earlier than a fixed lower bound produces an empty preview instead of
            // a time.
            if (newDT < new DateTime(2007, 1, 1)) { return ""; }
            // A cycle without an origin object is formatted with a zero timezone offset. The
            // offset, operation date and local-time flag are all passed to the shared formatter.
            double timezone = (_currentCycle.OriginObj == null ? 0 : _currentCycle.OriginObj.Timezone);
            return cGeneralFunctions.GetFlightScheduleTime(newDT, timezone, _currentCycle.OperationDate, _currentCycle.UseLocalTime, true);
        }

        /// <summary>
        /// Each change to either spinner recomputes the preview.
        /// </summary>
        private void spnHours_EditValueChanged(object sender, EventArgs e) { txtNewETD.Text = UpdateETA(); }

        private void spnMinutes_EditValueChanged(object sender, EventArgs e) { txtNewETD.Text = UpdateETA(); }

        private void cmbCycles_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Reads the cycle number from the entry text up to the first " - ", which relies on
            // the format built in ShowDetails.
            int iCycle = Convert.ToInt32(cmbCycles.EditValue.ToString().Substring(0, cmbCycles.EditValue.ToString().IndexOf(" - ")));
            _currentCycle = null;
            // Linear search by cycle number; the first item found with that number is used.
            foreach (cFlightScheduleItem f in _schedule.FlightScheduleItems)
            {
                if (f.CycleNumber == iCycle) { _currentCycle = f; break; }
            }
            if (_currentCycle != null)
            {
                txtCurrentETD.Text = _currentCycle.PlannedDepartureTimeStr;
                // The preview starts equal to the current ETD because the offsets are reset to
                // zero next.
                txtNewETD.Text = txtCurrentETD.Text;
                spnHours.Value = 0;
                spnMinutes.Value = 0;
                chkSubsequent.Enabled = _currentCycle.CycleNumber < _schedule.FlightScheduleItems.Count + 1;
            }
            else
            {
                // No item carries the parsed number, so the time boxes and offsets are cleared and
                // Delay Subsequent is unticked.
                txtCurrentETD.Text = "";
                txtNewETD.Text = ""; 
                spnHours.Value = 0;
                spnMinutes.Value = 0;
                chkSubsequent.Checked = false;
            }
        }

        private void btnDelay_Click(object sender, EventArgs e)
        {
            // Flips the caption between the two directions. UpdateETA and btnSave_ItemClick read
            // direction only by comparing against "Delay By", so a caption change must be mirrored
            // in both places.
            btnDelay.Text = (btnDelay.Text == "Bring Forward By" ? "Delay By" : "Bring Forward By");
        }

        private void cmbReasonCode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Choosing a code overwrites any typed reason with the full code text. A null
            // selection, as after the list is cleared, leaves the reason unchanged.
            if (cmbReasonCode.SelectedItem != null) { txtReason.Text = cmbReasonCode.SelectedItem.ToString(); }
        }

        private void cmbReasonClass_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The code list is rebuilt on every class change, so an earlier code choice is dropped
            // while txtReason keeps its text.
            cmbReasonCode.Properties.Items.Clear();
            // Class text that matches no case leaves the code list empty.
            switch (cmbReasonClass.SelectedItem.ToString())
            {
                case "General":
                    cmbReasonCode.Properties.Items.Add("06: No gate/stand availability due to own airline activity");
                    cmbReasonCode.Properties.Items.Add("07: Aircraft connection by maintenance");
                    cmbReasonCode.Properties.Items.Add("08: Aircraft connection by miscellaneous, traffic, marketing flight operations, ground handling, cabin services, etc.");
                    cmbReasonCode.Properties.Items.Add("09: Scheduled ground time less than declared minimum ground time");
                    break;
                case "Passenger/Baggage":
                    cmbReasonCode.Properties.Items.Add("11: Late check-in, acceptance of passengers after deadline");
                    cmbReasonCode.Properties.Items.Add("12: Late Check-in, congestion in check-in area");
                    cmbReasonCode.Properties.Items.Add("13: Check-in error ");
                    cmbReasonCode.Properties.Items.Add("14: Overbooking, booking errors ");
                    cmbReasonCode.Properties.Items.Add("15: Boarding, discrepancies and paging, missing checked-in passenger at gate ");
                    cmbReasonCode.Properties.Items.Add("16: Commercial Publicity, Passenger Convenience, VIP, Press, Ground meals and missing personal items ");
                    cmbReasonCode.Properties.Items.Add("17: Catering order, late or incorrect order given to supplier ");
                    cmbReasonCode.Properties.Items.Add("18: Baggage processing, sorting, etc. ");
                    break;
                case "Cargo":
                    cmbReasonCode.Properties.Items.Add("21: A Documentation, errors, etc. ");
                    cmbReasonCode.Properties.Items.Add("22: Late positioning ");
                    cmbReasonCode.Properties.Items.Add("23: Late acceptance ");
                    cmbReasonCode.Properties.Items.Add("24: Inadequate packing ");
                    cmbReasonCode.Properties.Items.Add("25: Overbooking, booking errors ");
                    cmbReasonCode.Properties.Items.Add("26: Late preparation in warehouse ");
                    break;
                case "Mail":
                    cmbReasonCode.Properties.Items.Add("27: Mail Oversales, packing, etc. ");
                    cmbReasonCode.Properties.Items.Add("28: Mail Late positioning ");
                    cmbReasonCode.Properties.Items.Add("29: Mail Late acceptance ");
                    break;
                case "Handling":
                    cmbReasonCode.Properties.Items.Add("31: Aircraft documentation late or inaccurate, weight and balance (Loadsheet), general declaration, passenger manifest, etc. ");
                    cmbReasonCode.Properties.Items.Add("32: Loading, Unloading, bulky/special load, cabin load, lack of loading staff ");
                    cmbReasonCode.Properties.Items.Add("33: Loading Equipment, lack of or breakdown, e.g. container pallet loader, lack of staff ");
                    cmbReasonCode.Properties.Items.Add("34: Servicing Equipment, lack of or breakdown, lack of staff, e.g. steps ");
                    cmbReasonCode.Properties.Items.Add("35: Aircraft Cleaning ");
                    cmbReasonCode.Properties.Items.Add("36: Fuelling, Defuelling, fuel supplier ");
                    cmbReasonCode.Properties.Items.Add("37: Catering, late delivery or loading ");
                    cmbReasonCode.Properties.Items.Add("38: ULD, Containers, pallets, lack of or breakdown ");
                    cmbReasonCode.Properties.Items.Add("39: Technical equipment, lack of or breakdown, lack of staff, e.g. pushback ");
                    break;
                 case "Technical":
                    cmbReasonCode.Properties.Items.Add("41: Aircraft defects ");
                    cmbReasonCode.Properties.Items.Add("42: Scheduled maintenance, late release ");
                    cmbReasonCode.Properties.Items.Add("43: Non-scheduled maintenance, special checks and / or additional works beyond normal maintenance ");
                    cmbReasonCode.Properties.Items.Add("44: Spares and maintenance equipment, lack of or breakdown ");
                    cmbReasonCode.Properties.Items.Add("45: AOG (Aircraft on ground for technical reasons) Spares, to be carried to another station ");
                    cmbReasonCode.Properties.Items.Add("46: Aircraft change for technical reasons ");
                    cmbReasonCode.Properties.Items.Add("47: Standby aircraft, lack of planned standby aircraft for technical reasons ");
                    cmbReasonCode.Properties.Items.Add("48: Scheduled cabin configuration and version adjustment ");
                    break; 
                case "Damage/Failure":
                    cmbReasonCode.Properties.Items.Add("51: Damage during flight operations, bird or lightning strike, turbulence, heavy or overweight landing ");
                    cmbReasonCode.Properties.Items.Add("52: Damage during ground operations, collisions (other than during taxiing, loading/offloading damage, contamination, towing, extreme weather conditions ");
                    cmbReasonCode.Properties.Items.Add("55: Departure Control System, Check-in, weight and balance (loadcontrol), computer system error, baggage sorting, gate-reader error or problems ");
                    cmbReasonCode.Properties.Items.Add("56: Cargo preparation/documentation system ");
                    cmbReasonCode.Properties.Items.Add("57: Flight plans ");
                    cmbReasonCode.Properties.Items.Add("58: Other computer systems ");
                    break;
                case "Operations/Crew":
                    cmbReasonCode.Properties.Items.Add("61: Flight plan, late completion or change of flight documentation ");
                    cmbReasonCode.Properties.Items.Add("62: Operational requirements, fuel, load alteration ");
                    cmbReasonCode.Properties.Items.Add("63: Late crew boarding or departure procedures ");
                    cmbReasonCode.Properties.Items.Add("64: Flight deck crew shortage, Crew rest ");
                    cmbReasonCode.Properties.Items.Add("65: Flight deck crew special request or error ");
                    cmbReasonCode.Properties.Items.Add("66: Late cabin crew boarding or departure procedures ");
                    cmbReasonCode.Properties.Items.Add("67: Cabin crew shortage ");
                    cmbReasonCode.Properties.Items.Add("68: Cabin crew error or special request ");
                    cmbReasonCode.Properties.Items.Add("69: Captain request for security check, extraordinary ");
                    break;
                case "Weather":
                    cmbReasonCode.Properties.Items.Add("71: Departure station ");
                    cmbReasonCode.Properties.Items.Add("72: Destination station ");
                    cmbReasonCode.Properties.Items.Add("73: Enroute or Alternate ");
                    cmbReasonCode.Properties.Items.Add("75: De-Icing of aircraft, removal of ice/snow, frost prevention ");
                    cmbReasonCode.Properties.Items.Add("76: Removal of snow/ice/water/sand from airport/runway ");
                    cmbReasonCode.Properties.Items.Add("77: Aircraft ground handling impaired by adverse weather conditions ");
                    break;
                case "Air Traffic Control":
                    cmbReasonCode.Properties.Items.Add("81: ATC restriction en-route or capacity  ");
                    cmbReasonCode.Properties.Items.Add("82: ATC restriction due to staff shortage or equipment failure en-route  ");
                    cmbReasonCode.Properties.Items.Add("83: ATC restriction at destination  ");
                    cmbReasonCode.Properties.Items.Add("84: ATC restriction due to weather at destination  ");
                    break;
                case "Airport or Governmental Authorities":
                    cmbReasonCode.Properties.Items.Add("85: Mandatory security  ");
                    cmbReasonCode.Properties.Items.Add("86: Immigration, Customs, Health  ");
                    cmbReasonCode.Properties.Items.Add("87: Airport Facilities, parking stands, ramp congestion, buildings, gate limitations, ...  ");
                    cmbReasonCode.Properties.Items.Add("88: Restrictions at airport of destination, airport/runway closed due obstruction, industrial action, staff shortage, political unrest, noise abatement, night curfew, special flights, ...  ");
                    cmbReasonCode.Properties.Items.Add("89: Restrictions at airport of departure, airport/runway closed due obstruction, industrial action, staff shortage, political unrest, noise abatement, night curfew, special flights, start-up and pushback, ...  ");
                    break;
                case "Miscellaneous":
                    cmbReasonCode.Properties.Items.Add("91: Passenger or Load Connection, awaiting load or passengers from another flight. Protection of stranded passengers onto a new flight. ");
                    cmbReasonCode.Properties.Items.Add("92: Through Check-in error, passenger and bagage ");
                    cmbReasonCode.Properties.Items.Add("93: Aircraft rotation ");
                    cmbReasonCode.Properties.Items.Add("94: Cabin crew rotation ");
                    cmbReasonCode.Properties.Items.Add("95: Crew rotation (entire or cockpit crew) ");
                    cmbReasonCode.Properties.Items.Add("96: Operations control, rerouting, diversion, consolidation, aircraft change for reasons other than technical ");
                    cmbReasonCode.Properties.Items.Add("97: Industrial action within own airline ");
                    cmbReasonCode.Properties.Items.Add("98: Industrial action outside own airline ");
                    cmbReasonCode.Properties.Items.Add("99: Miscellaneous, not elsewhere specified");
                    break;
            }
        }

        private void frmFlightScheduleDelay_KeyDown(object sender, KeyEventArgs e)
        {
            // F1 asks the shell to open a help page addressed by the form's Tag. KeyPreview on the
            // form lets this handler see the key even when a child control has focus.
            if (e.KeyCode == Keys.F1 && this.Tag != null) { Process.Start("http://help.vendor.example/hc/en-us/articles/" + this.Tag.ToString()); }
        }
    }
}
