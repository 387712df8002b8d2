/*
 * The `Aircraft` setter shows the aircraft and its current client, and lists every other client as
 * a transfer target. Transfer checks that a client is chosen and asks for confirmation. It then
 * makes one synchronous web-service call with the subscription token, the aircraft and client ids,
 * the expire-access flag and the airtime date. The setter should be called once before showing,
 * because each call appends more clients to the list.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace DordaVia
{
    // Moves an aircraft to another client. Returns Yes when the transfer was made.
    public partial class frmAircraftTransfer : Form
    {
        private cAircraft _aircraft;
        /// <summary>
        /// Kept in step with `cmbNewClient` items, so the selected index picks the target client.
        /// </summary>
        private List<cClient> _clients = new List<cClient>();

        public frmAircraftTransfer()
        {
            InitializeComponent();
            this.AutoScaleMode = AutoScaleMode.Dpi;
            // The airtime start defaults to today.
            dtAirtime.DateTime = cGeneralFunctions.Today();
        }

        public cAircraft Aircraft
        {
            set
            {
                _aircraft = value;
                txtAircraft.Text = _aircraft.MapRegistration;
                txtClient.Text = _aircraft.Client;
                foreach (cClient client in cGeneralFunctions.AllClients)
                {
                    // Skipping the current owner in both lists together keeps their indices
                    // aligned and rules out a transfer to the same client.
                    if (client.Id == _aircraft.ClientId) { continue; }
                    _clients.Add(client);
                    cmbNewClient.Properties.Items.Add(client.Name);
                }
            }
        }

        private void btnTransfer_Click(object sender, EventArgs e)
        {
            try
            {
                if (cmbNewClient.SelectedIndex < 0) { MessageBox.Show(this, "Please select the client to transfer the aircraft to.", "No Client Selected", MessageBoxButtons.OK, MessageBoxIcon.Information); return; }
                cClient client = _clients[cmbNewClient.SelectedIndex];
                // No is the default button, so pressing Enter does not confirm the transfer.
                if (MessageBox.Show(this, "Are you sure you want to transfer this aircraft to" + " " + client.Name + "?", "Transfer Aircraft", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes) { return; }
                this.Cursor = Cursors.WaitCursor;
                // Only the date part of the airtime field is sent. The call runs on the UI thread,
                // and the wait cursor shows it is blocking.
                bool done = ApexServices.WS.setAircraftTransfer(cGeneralFunctions.Subscription.Key.Token, _aircraft.AircraftId, client.Id, chkExpireSubscription.Checked, dtAirtime.DateTime.Date);
                this.Cursor = Cursors.Default;
                // A false result leaves the dialog open so the user can try again.
                if (!done) { MessageBox.Show(this, "The aircraft could not be transferred.", "Transfer Failed", MessageBoxButtons.OK, MessageBoxIcon.Error); return; }
                MessageBox.Show(this, "The aircraft has been transferred.", "Transfer Successful", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.DialogResult = DialogResult.Yes;
                this.Close();
            }
            catch (Exception ex)
            {
                // Exceptions from the service call land here as well. The dialog stays open.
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
