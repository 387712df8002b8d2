/*
 * Confirms and deletes one aircraft through the eraseAircraft service call, optionally moving its
 * history to another fleet aircraft. The Aircraft setter must run first: it fills the display
 * fields and builds cmbTransfer with a "(do not transfer)" entry at index 0 followed by every
 * other fleet aircraft, mirrored in _fleet. Because of that leading entry, combo index i maps to
 * _fleet[i - 1]. A false result shows an error and keeps the dialog open.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace DordaVia
{
    public partial class frmAircraftDelete : Form
    {
        private cAircraftMaint _aircraft;
        /// <summary>
        /// Excludes the aircraft being deleted and sits one position behind the combo items.
        /// </summary>
        private List<cAircraft> _fleet = new List<cAircraft>();

        public frmAircraftDelete()
        {
            InitializeComponent();
            this.AutoScaleMode = AutoScaleMode.Dpi;
        }

        // Setting the aircraft fills the list of aircraft that may take over its history.
        public cAircraftMaint Aircraft
        {
            set
            {
                _aircraft = value;
                txtRegistration.Text = _aircraft.Registration;
                txtHardware.Text = _aircraft.HardwareType + " " + _aircraft.HardwareSerial;
                cmbTransfer.Properties.Items.Add("(do not transfer)");
                foreach (cAircraft aircraft in cGeneralFunctions.Subscription.Fleet)
                {
                    // Skips the aircraft being deleted, matching the fleet AircraftId against the
                    // maintenance Id.
                    if (aircraft.AircraftId == _aircraft.Id) { continue; }
                    _fleet.Add(aircraft);
                    cmbTransfer.Properties.Items.Add(aircraft.MapRegistration);
                }
                // Defaults to not transferring history.
                cmbTransfer.SelectedIndex = 0;
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                // Button2 makes No the default, and any answer but Yes leaves everything
                // unchanged.
                if (MessageBox.Show(this, "WARNING: Are you sure you want to delete this aircraft?" + "\n" + _aircraft.Registration, "Delete Aircraft", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes) { return; }
                this.Cursor = Cursors.WaitCursor;
                // Transfer id 0 deletes the aircraft with its history.
                int transferId = (cmbTransfer.SelectedIndex > 0 ? _fleet[cmbTransfer.SelectedIndex - 1].AircraftId : 0);
                // Example: with combo index 2 selected, transferId is _fleet[1].AircraftId; with
                // index 0 it is 0.
                bool deleted = ApexServices.WS.eraseAircraft(cGeneralFunctions.Subscription.Key, _aircraft.Id, transferId);
                this.Cursor = Cursors.Default;
                // The wait cursor is already reset, so the error box appears with a normal cursor.
                if (!deleted) { MessageBox.Show(this, "The aircraft could not be deleted.", "Delete Failed", MessageBoxButtons.OK, MessageBoxIcon.Error); return; }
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
            this.Close();
        }
    }
}
