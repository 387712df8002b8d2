/*
 * Shows a supplied cAlerts list in a read-only grid and acknowledges alerts one at a time or all
 * together. Both paths go through Acknowledge, which stamps, persists and removes each alert from
 * the shared list, so the grid shrinks and the form closes once none remain.
 */
using System;
using System.Windows.Forms;

namespace DordaVia
{
    /// <summary>
    /// Lists the open alerts and records who acknowledged them, with an optional comment.
    /// </summary>
    public partial class frmAcknowledgeAlert : Form
    {
        private cAlerts _alerts = null;

        public frmAcknowledgeAlert()
        {
            InitializeComponent();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
        }

        /// <summary>
        /// The grid binds to this same list object, so removals made by Acknowledge show up after
        /// RefreshDataSource.
        /// </summary>
        public cAlerts Alerts
        {
            set
            {
                _alerts = value;
                grdAlerts.DataSource = _alerts;
                grdAlerts.RefreshDataSource();
            }
        }

        private void Acknowledge(cAlert pAlert)
        {
            pAlert.SubscriptionId = cGeneralFunctions.Subscription.Id;
            pAlert.UserDetails = cGeneralFunctions.Subscription.Name;
            pAlert.Comments = txtComments.Text.Trim();
            pAlert.Acknowledged = DateTime.UtcNow;
            // Persist runs before Remove, so if it throws, the alert stays in the list.
            pAlert.Persist(false);
            _alerts.Remove(pAlert);
        }

        private void btnAcknowledge_Click(object sender, EventArgs e)
        {
            try
            {
                // Returns early when no row is focused, for example on an empty grid.
                cAlert alert = gvAlerts.GetRow(gvAlerts.FocusedRowHandle) as cAlert;
                if (alert == null) { return; }
                this.Cursor = Cursors.WaitCursor;
                Acknowledge(alert);
                grdAlerts.RefreshDataSource();
                // Cleared so the next alert does not inherit this comment.
                txtComments.Text = "";
                this.Cursor = Cursors.Default;
                if (_alerts.Count == 0) { this.Close(); }
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                cGeneralFunctions.ApplicationError(ex);
            }
        }

        private void btnAcknowledgeAll_Click(object sender, EventArgs e)
        {
            try
            {
                if (_alerts == null || _alerts.Count == 0) { return; }
                this.Cursor = Cursors.WaitCursor;
                // Acknowledge removes each alert, so the list is walked from a copy.
                foreach (cAlert alert in _alerts.ToArray())
                {
                    // Every alert gets the same comment text, since txtComments is not cleared
                    // inside the loop.
                    Acknowledge(alert);
                }
                this.Cursor = Cursors.Default;
                this.Close();
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                // Alerts handled before the failure are already removed, so the refresh leaves
                // only the rest visible.
                grdAlerts.RefreshDataSource();
                cGeneralFunctions.ApplicationError(ex);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
