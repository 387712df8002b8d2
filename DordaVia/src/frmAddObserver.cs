/*
 * Lets the user link an observer, found by logon, to one aircraft of the current subscription's
 * fleet, and saves that link. The constructor copies the fleet into _fleet in the same order as it
 * adds registrations to cmbAircraft, so a combo index picks the matching aircraft. Add closes with
 * OK only after the link is persisted; missing input or an unknown logon shows a message and
 * leaves the dialog open.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace DordaVia
{
    // Gives an external observer (a subscription found by its logon) access to one aircraft.
    public partial class frmAddObserver : Form
    {
        /// <summary>
        /// Kept in step with cmbAircraft: item i shows _fleet[i].MapRegistration.
        /// </summary>
        private List<cAircraft> _fleet = new List<cAircraft>();

        public frmAddObserver()
        {
            InitializeComponent();
            this.AutoScaleMode = AutoScaleMode.Dpi;
            foreach (cAircraft aircraft in cGeneralFunctions.Subscription.Fleet)
            {
                _fleet.Add(aircraft);
                cmbAircraft.Properties.Items.Add(aircraft.MapRegistration);
            }
            // With an empty fleet SelectedIndex stays -1, so Add always stops at its input check.
            if (_fleet.Count > 0) { cmbAircraft.SelectedIndex = 0; }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // Trim makes a whitespace-only logon count as empty.
                if (cmbAircraft.SelectedIndex < 0 || txtLogon.Text.Trim() == "") { MessageBox.Show(this, "Please enter the observer's logon and select an aircraft.", "Missing Details", MessageBoxButtons.OK, MessageBoxIcon.Information); return; }
                this.Cursor = Cursors.WaitCursor;
                cSubscription observer = new cSubscription(txtLogon.Text.Trim());
                // An Id of zero or below means the logon matched no user.
                if (observer.Id <= 0)
                {
                    this.Cursor = Cursors.Default;
                    MessageBox.Show(this, "No user was found with this logon.", "Unknown Observer", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                cAircraft aircraft = _fleet[cmbAircraft.SelectedIndex];
                // The link is built as a new record from the chosen aircraft and the observer's id
                // and name.
                cExternalObserver link = new cExternalObserver(aircraft.AircraftId, aircraft.Registration, aircraft.AircraftType, "", observer.Id, observer.Name, eState.New);
                link.Persist();
                this.Cursor = Cursors.Default;
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                // The cursor is reset before reporting so it is not left waiting, and the dialog
                // stays open.
                this.Cursor = Cursors.Default;
                cGeneralFunctions.ApplicationError(ex);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
