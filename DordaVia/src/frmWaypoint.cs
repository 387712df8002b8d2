/*
 * Lets the user record the status, actual arrival and notes of one schedule waypoint and write
 * them back to it. The caller must assign Waypoint before showing the form: the setter fills the
 * fields, and btnSave_Click reads them back, checks the arrival time, updates that same object and
 * persists it only when it reports changes. Status items, selection and parsing all go through
 * ConvertWaypointStatus, so they line up.
 */
using System;
using System.Windows.Forms;

namespace DordaVia
{
    /// <summary>
    /// Records what happened at one schedule waypoint: its status, actual arrival and notes.
    /// Returns OK once the waypoint has been saved.
    /// </summary>
    public partial class frmWaypoint : Form
    {
        /// <summary>
        /// Set only through the Waypoint property; while it is null, Save just cancels the dialog.
        /// </summary>
        private cFlightScheduleWaypoint _waypoint = null;

        public frmWaypoint()
        {
            InitializeComponent();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            // Items come from ConvertWaypointStatus with false, the same call the setter uses to
            // select one, so a status converted to other text would select nothing.
            cmbStatus.Properties.Items.Add(cGeneralFunctions.ConvertWaypointStatus(eWaypointStatus.Planned, false));
            cmbStatus.Properties.Items.Add(cGeneralFunctions.ConvertWaypointStatus(eWaypointStatus.Enroute, false));
            cmbStatus.Properties.Items.Add(cGeneralFunctions.ConvertWaypointStatus(eWaypointStatus.Arrived, false));
            cmbStatus.Properties.Items.Add(cGeneralFunctions.ConvertWaypointStatus(eWaypointStatus.Missed, false));
            cmbStatus.Properties.Items.Add(cGeneralFunctions.ConvertWaypointStatus(eWaypointStatus.Cancelled, false));
        }

        public cFlightScheduleWaypoint Waypoint
        {
            set
            {
                _waypoint = value;
                txtWaypoint.Text = "WP" + _waypoint.Sequence.ToString() + ": " + _waypoint.Waypoint;
                txtPlanned.Text = _waypoint.PlannedArrivalTimeStr;
                cmbStatus.SelectedItem = cGeneralFunctions.ConvertWaypointStatus(_waypoint.Status, false);
                // Times are entered in UTC; a waypoint not reached yet defaults to now.
                dtArrival.DateTime = _waypoint.ActualArrival < new DateTime(2007, 1, 1) ? DateTime.UtcNow : _waypoint.ActualArrival;
                txtNotes.Text = _waypoint.Notes;
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (_waypoint == null) { this.DialogResult = DialogResult.Cancel; return; }
                // The editor blocks typing, so the text is always one of the listed items.
                eWaypointStatus status = cGeneralFunctions.ConvertWaypointStatus(cmbStatus.Text);
                // Only an arrived waypoint keeps an actual arrival time.
                if (status == eWaypointStatus.Arrived)
                {
                    // Checked before the seconds are dropped, and against UtcNow because the field
                    // is entered in UTC.
                    if (dtArrival.DateTime > DateTime.UtcNow)
                    {
                        MessageBox.Show(this, cGeneralFunctions.ResourceString("You cannot enter a future time for an actual arrival."), cGeneralFunctions.ResourceString("Invalid Actual Arrival"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    // Drops seconds and smaller parts, so 14:37:52 is stored as 14:37:00.
                    _waypoint.ActualArrival = new DateTime(dtArrival.DateTime.Year, dtArrival.DateTime.Month, dtArrival.DateTime.Day, dtArrival.DateTime.Hour, dtArrival.DateTime.Minute, 0);
                }
                else
                {
                    _waypoint.ActualArrival = DateTime.MinValue;
                }
                _waypoint.Status = status;
                _waypoint.Notes = txtNotes.Text;
                // The dialog still returns OK when nothing changed, so an unchanged waypoint
                // closes as saved.
                if (_waypoint.HasChanges())
                {
                    this.Cursor = Cursors.WaitCursor;
                    _waypoint.Persist(true, "");
                    this.Cursor = Cursors.Default;
                }
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                // On failure DialogResult stays unset, so the form remains open with the entered
                // values.
                this.Cursor = Cursors.Default;
                cGeneralFunctions.ApplicationError(ex);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
