/*
 * Ends the contract of an aircraft picked from the subscription fleet. The fleet list and the
 * combo box are filled in the same order, so a combo index also indexes _fleet. Selecting an
 * aircraft loads its contract into _contract and shows its reference and start date. Save checks
 * the chosen end date, appends any reason to the contract's comments, and persists the contract.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace DordaVia
{
    public partial class frmContractEnd : Form
    {
        /// <summary>
        /// Parallel to cmbAircraft's items. Position i holds the aircraft shown at combo index i.
        /// </summary>
        private List<cAircraft> _fleet = new List<cAircraft>();
        /// <summary>
        /// The contract of the currently selected aircraft. It is reset on every selection change.
        /// </summary>
        private cAircraftContract _contract;

        public frmContractEnd()
        {
            InitializeComponent();
            this.AutoScaleMode = AutoScaleMode.Dpi;
            foreach (cAircraft aircraft in cGeneralFunctions.Subscription.Fleet)
            {
                _fleet.Add(aircraft);
                cmbAircraft.Properties.Items.Add(aircraft.MapRegistration);
            }
            // Default end date, kept unless the selected contract already has an end date later
            // than its start.
            dtEndDate.DateTime = cGeneralFunctions.Today();
        }

        // Preselects the aircraft whose contract is ended; the user may pick another.
        public cAircraft Aircraft
        {
            // An aircraft not in the fleet gives index -1, which leaves no selection and no
            // contract.
            set { cmbAircraft.SelectedIndex = _fleet.IndexOf(value); }
        }

        private void cmbAircraft_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // State is cleared first, so an empty selection or a failed lookup leaves nothing
                // that Save could persist.
                _contract = null;
                txtReference.Text = "";
                txtStartDate.Text = "";
                if (cmbAircraft.SelectedIndex < 0) { return; }
                this.Cursor = Cursors.WaitCursor;
                _contract = _fleet[cmbAircraft.SelectedIndex].Contract;
                this.Cursor = Cursors.Default;
                // A contract id of 0 means the aircraft has no stored contract to end.
                if (_contract.Id == 0) { txtReference.Text = "No contract on record"; return; }
                txtReference.Text = _contract.Reference;
                txtStartDate.Text = _contract.StartDate.ToString("dd MMM yyyy");
                // A stored end date on or before the start is ignored, and the current picker
                // value stays.
                if (_contract.EndDate > _contract.StartDate) { dtEndDate.DateTime = _contract.EndDate; }
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                cGeneralFunctions.ApplicationError(ex);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (_contract == null || _contract.Id == 0) { MessageBox.Show(this, "Please select an aircraft with contract details.", "No Contract", MessageBoxButtons.OK, MessageBoxIcon.Information); return; }
                // An end date on the contract's start day is accepted.
                if (dtEndDate.DateTime < _contract.StartDate) { MessageBox.Show(this, "The end date cannot be before the start of the contract.", "Invalid Date", MessageBoxButtons.OK, MessageBoxIcon.Information); return; }
                this.Cursor = Cursors.WaitCursor;
                // Only the date part is stored, so any time of day from the picker is dropped.
                _contract.EndDate = dtEndDate.DateTime.Date;
                // The outer Trim removes the leading line break when Comments was empty, so the
                // reason becomes the first line.
                if (txtReason.Text.Trim() != "") { _contract.Comments = (_contract.Comments + "\r\nContract ended " + dtEndDate.DateTime.ToString("dd MMM yyyy") + ": " + txtReason.Text.Trim()).Trim(); }
                _contract.Persist();
                this.Cursor = Cursors.Default;
                MessageBox.Show(this, cGeneralFunctions.ResourceString("Your changes have been saved to the DordaVia Dataserver."), cGeneralFunctions.ResourceString("Save Successful"), MessageBoxButtons.OK, MessageBoxIcon.Information);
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
