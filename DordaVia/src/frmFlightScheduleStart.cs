/*
 * Marks a flight schedule leg as in flight by hand. The caller sets FlightScheduleItem before
 * showing the dialog, and the setter fills the fields from that item. btnSave_Click then checks
 * the entry, converts it back to UTC, writes the departure, crew, passenger count and InFlight
 * status onto the same item, and persists it. The caller gets OK only after a successful save, and
 * Cancel on Close or when no item was set.
 */
using System;
using System.Windows.Forms;

namespace DordaVia
{
    /// <summary>
    /// Starts a schedule cycle by hand: records the actual departure and the crew and passengers
    /// on board, the counterpart of frmFlightScheduleClose.
    /// </summary>
    public partial class frmFlightScheduleStart : Form
    {
        /// <summary>
        /// btnSave_Click writes its changes onto this item; it stays null until FlightScheduleItem
        /// is set.
        /// </summary>
        private cFlightScheduleItem _fsi;

        public frmFlightScheduleStart()
        {
            InitializeComponent();
            // This overrides the Font scaling that InitializeComponent sets, so it has to run
            // after that call.
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            cGeneralFunctions.PopulateTimezone(ref cmbDepartureTimezone);
        }

        public cFlightScheduleItem FlightScheduleItem
        {
            set
            {
                _fsi = value;
                // When there is no OriginObj, the origin is treated as offset 0.
                double timezone = _fsi.OriginObj == null ? 0 : _fsi.OriginObj.Timezone;
                txtOrigin.Text = _fsi.Origin;
                txtDestination.Text = _fsi.Destination;
                // Stored actuals are UTC; the origin's offset is added to show local time. With no
                // departure yet the default is now at the origin.
                DateTime departure = _fsi.ActualDeparture != DateTime.MinValue ? _fsi.ActualDeparture : DateTime.UtcNow;
                dtDeparture.DateTime = departure.AddHours(timezone).Date;
                tmDeparture.Time = departure.AddHours(timezone);
                cGeneralFunctions.SetTimezone(timezone, ref cmbDepartureTimezone);
                txtCaptain.Text = _fsi.Captain;
                txtFirstOfficer.Text = _fsi.FirstOfficer;
                // If no actual count above zero is recorded, the scheduled Pax is used.
                spnPax.Value = _fsi.ActualPax > 0 ? _fsi.ActualPax : _fsi.Pax;
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // With no item there is nothing to save, so the dialog closes as cancelled.
                if (_fsi == null) { this.DialogResult = DialogResult.Cancel; return; }
                if (cmbDepartureTimezone.SelectedItem == null)
                {
                    MessageBox.Show(this, cGeneralFunctions.ResourceString("You must select a timezone for this departure."), cGeneralFunctions.ResourceString("Invalid Departure Timezone"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // The date comes from dtDeparture and only the hour and minute from tmDeparture,
                // so seconds are dropped.
                DateTime departure = new DateTime(dtDeparture.DateTime.Year, dtDeparture.DateTime.Month, dtDeparture.DateTime.Day, tmDeparture.Time.Hour, tmDeparture.Time.Minute, 0);
                // The entry is local at the chosen offset, so it is compared with, and stored as,
                // UTC. Example: 14:30 at +5.5 is saved as 09:00 UTC.
                double timezone = cGeneralFunctions.GetTimezone(ref cmbDepartureTimezone);
                // Now is shifted into the same offset before the comparison. Example: at -3, a
                // 10:00 entry is rejected while UTC is still before 13:00.
                if (departure > DateTime.UtcNow.AddHours(timezone))
                {
                    MessageBox.Show(this, cGeneralFunctions.ResourceString("You cannot enter a future time for an actual departure."), cGeneralFunctions.ResourceString("Invalid Actual Departure"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                this.Cursor = Cursors.WaitCursor;
                _fsi.ActualDeparture = departure.AddHours(-timezone);
                _fsi.Captain = txtCaptain.Text.Trim();
                _fsi.FirstOfficer = txtFirstOfficer.Text.Trim();
                _fsi.ActualPax = Convert.ToInt32(spnPax.Value);
                _fsi.Status = eFlightScheduleStatus.InFlight;
                _fsi.Persist(true, "");
                this.Cursor = Cursors.Default;
                MessageBox.Show(this, cGeneralFunctions.ResourceString("Flight Schedule has been started manually."), cGeneralFunctions.ResourceString("Details Saved"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                // This is reached only if Persist returned without throwing.
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                // An exception after the wait cursor was set would skip the normal reset.
                // DialogResult is left unset here, so the dialog stays open.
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
