/*
 * Shows one aircraft's current unit and offers every other fleet aircraft as its replacement, then
 * sends the swap to the web service. The Aircraft setter must run before the form is used, since
 * it fills both the description box and the replacement list. Combo items and _units are appended
 * in the same order, so a combo index picks the matching aircraft.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace DordaVia
{
    // Swaps the tracking unit of an aircraft for another unit: the replacement aircraft record
    // takes over the airtime, licence and history chosen here. Returns Yes when the swap was made.
    public partial class frmSwapout : Form
    {
        private cAircraft _aircraft;
        /// <summary>
        /// Parallel to cmbNewUnit items by index. For example, with fleet A, B, C and B current,
        /// combo index 1 is C.
        /// </summary>
        private List<cAircraft> _units = new List<cAircraft>();

        public frmSwapout()
        {
            InitializeComponent();
            this.AutoScaleMode = AutoScaleMode.Dpi;
            // Both start dates default to today until the user changes them.
            dtLicenseStart.DateTime = cGeneralFunctions.Today();
            dtAirtimeStart.DateTime = cGeneralFunctions.Today();
        }

        public cAircraft Aircraft
        {
            set
            {
                _aircraft = value;
                txtCurrent.Text = _aircraft.MapRegistration + " - " + _aircraft.HardwareModel + " " + _aircraft.HardwareSerial;
                foreach (cAircraft unit in cGeneralFunctions.Subscription.Fleet)
                {
                    // The current aircraft is matched by AircraftId and skipped, so it can never
                    // be picked as its own replacement.
                    if (unit.AircraftId == _aircraft.AircraftId) { continue; }
                    _units.Add(unit);
                    cmbNewUnit.Properties.Items.Add(unit.MapRegistration + " - " + unit.HardwareModel + " " + unit.HardwareSerial + " (" + unit.Client + ")");
                }
            }
        }

        private void btnSwap_Click(object sender, EventArgs e)
        {
            try
            {
                // SelectedIndex is -1 until a unit is picked, and the combo's text editor is
                // disabled, so only listed units can be chosen.
                if (cmbNewUnit.SelectedIndex < 0) { MessageBox.Show(this, "Please select the replacement unit.", "No Unit Selected", MessageBoxButtons.OK, MessageBoxIcon.Information); return; }
                // No is the default button, so pressing Enter does not confirm the swap.
                if (MessageBox.Show(this, "Are you sure you want to swap out this unit?", "Hardware Swapout", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes) { return; }
                this.Cursor = Cursors.WaitCursor;
                // The dates are sent with the time of day dropped, and each checkbox maps to its
                // own transfer option.
                bool done = ApexServices.WS.setAircraftSwapoutNew(cGeneralFunctions.Subscription.Key.Token, _aircraft.AircraftId, _units[cmbNewUnit.SelectedIndex].AircraftId,
                    chkTransferAirtime.Checked, chkTransferLicense.Checked, chkBackToStock.Checked, dtLicenseStart.DateTime.Date, chkMigrateHistory.Checked, dtAirtimeStart.DateTime.Date);
                this.Cursor = Cursors.Default;
                // On a false result the form stays open, so the user can adjust the options and
                // try again.
                if (!done) { MessageBox.Show(this, "The unit could not be swapped out.", "Swapout Failed", MessageBoxButtons.OK, MessageBoxIcon.Error); return; }
                MessageBox.Show(this, "The unit has been swapped out.", "Swapout Successful", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.DialogResult = DialogResult.Yes;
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
            // Cancel tells the caller that no swap was made.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
