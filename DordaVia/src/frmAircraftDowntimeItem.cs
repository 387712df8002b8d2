/*
 * A dialog for entering or editing one downtime record for an aircraft in the subscription's
 * fleet. The constructor fills `_fleet` and the aircraft combo in the same order, so a combo index
 * is also an index into `_fleet`. The caller must set `AircraftDowntime` before showing the
 * dialog, because both buttons use `_downtime`. Save validates the inputs, writes every field back
 * to the record, persists it, adds a new record to the shared downtime list and closes with OK.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace DordaVia
{
    public partial class frmAircraftDowntimeItem : Form
    {
        /// <summary>
        /// Kept in step with `cmbAircraft` items: item i is `_fleet[i]`.
        /// </summary>
        private List<cAircraft> _fleet = new List<cAircraft>();
        private cAircraftDowntime _downtime;

        public frmAircraftDowntimeItem()
        {
            InitializeComponent();
            this.AutoScaleMode = AutoScaleMode.Dpi;
            foreach (cAircraft aircraft in cGeneralFunctions.Subscription.Fleet)
            {
                _fleet.Add(aircraft);
                cmbAircraft.Properties.Items.Add(aircraft.MapRegistration);
            }
        }

        // Setting the record fills the dialog. Downtime is kept in whole days: the end is stored
        // as midnight after the last day down, so the dialog shows the day before it.
        public cAircraftDowntime AircraftDowntime
        {
            set
            {
                _downtime = value;
                // New records leave the combo empty, so the user must pick an aircraft. If the
                // record's aircraft is not in the fleet, `IndexOf` gives -1 and no aircraft is
                // selected.
                if (_downtime.State != eState.New) { cmbAircraft.SelectedIndex = _fleet.IndexOf(_downtime.Aircraft); }
                dtStart.DateTime = (_downtime.StartDate == DateTime.MinValue ? cGeneralFunctions.Today() : _downtime.StartDate.Date);
                // Example: an end stored at midnight starting day 11 shows as day 10. An end that
                // has a time of day shows its own date. An unset end defaults to the start, which
                // is a one-day downtime.
                dtEnd.DateTime = (_downtime.EndDate == DateTime.MinValue ? dtStart.DateTime : (_downtime.EndDate.TimeOfDay == TimeSpan.Zero ? _downtime.EndDate.AddDays(-1) : _downtime.EndDate.Date));
                txtReason.Text = _downtime.Reason;
                // A blank reporter defaults to the subscription name.
                txtReportedBy.Text = (_downtime.ReportedBy == "" ? cGeneralFunctions.Subscription.Name : _downtime.ReportedBy);
                dtReported.DateTime = _downtime.ReportedDate;
                txtComments.Text = _downtime.Comments;
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (cmbAircraft.SelectedIndex < 0) { MessageBox.Show(this, "Please select an aircraft.", "Missing Aircraft", MessageBoxButtons.OK, MessageBoxIcon.Information); return; }
                // Only dates are compared, so an equal start and end is allowed and covers one
                // day.
                if (dtEnd.DateTime.Date < dtStart.DateTime.Date) { MessageBox.Show(this, "The end date cannot be before the start date.", "Invalid Date", MessageBoxButtons.OK, MessageBoxIcon.Information); return; }
                this.Cursor = Cursors.WaitCursor;
                // Read before anything is saved, so the list add below follows the state the
                // dialog opened with.
                bool isNew = (_downtime.State == eState.New);
                // Compared by reference. Only a change of aircraft marks an existing record Dirty
                // here.
                if (_downtime.Aircraft != _fleet[cmbAircraft.SelectedIndex])
                {
                    _downtime.Aircraft = _fleet[cmbAircraft.SelectedIndex];
                    if (!isNew) { _downtime.State = eState.Dirty; }
                }
                _downtime.StartDate = dtStart.DateTime.Date;
                // The reverse of the setter. A last day of 10 is stored as midnight starting day
                // 11.
                _downtime.EndDate = dtEnd.DateTime.Date.AddDays(1);
                _downtime.Reason = txtReason.Text.Trim();
                _downtime.ReportedBy = txtReportedBy.Text.Trim();
                _downtime.ReportedDate = dtReported.DateTime.Date;
                _downtime.Comments = txtComments.Text;
                // If this throws, the catch resets the cursor and the dialog stays open with OK
                // not returned.
                _downtime.Persist();
                // The list behind the downtime grid is not reloaded after an add, so a new record
                // is put into it here.
                if (isNew) { cGeneralFunctions.Downtimes.Add(_downtime); }
                this.Cursor = Cursors.Default;
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                cGeneralFunctions.ApplicationError(ex);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
