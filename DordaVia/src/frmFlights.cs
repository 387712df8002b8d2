using System;
using System.Windows.Forms;

namespace DordaVia
{
    /// <summary>
    /// The flight history of one aircraft between two dates, one row per flight folio.
    /// </summary>
    public partial class frmFlights : Form
    {
        private cAircraft _aircraft = null;

        public frmFlights()
        {
            InitializeComponent();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            // The last 30 days are shown first.
            dtTo.DateTime = cGeneralFunctions.Today();
            dtFrom.DateTime = dtTo.DateTime.AddDays(-30);
        }

        public cAircraft Aircraft
        {
            set
            {
                _aircraft = value;
                this.Text = cGeneralFunctions.ResourceString("Flight History") + " - " + _aircraft.MapRegistration;
            }
        }

        /// <summary>
        /// Set when the application is offline: in DordaVia Cloud mode there is then nothing to
        /// read the history from.
        /// </summary>
        public bool WorkOffline { get; set; }

        private void LoadFlights()
        {
            try
            {
                if (_aircraft == null) { return; }
                if (WorkOffline && Config.DirectDataMode)
                {
                    MessageBox.Show(this, cGeneralFunctions.ResourceString("The flight history cannot be read while working offline."), cGeneralFunctions.ResourceString("Working Offline"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                this.Cursor = Cursors.WaitCursor;
                // The end date is inclusive, so the search runs to the end of that day.
                grdFlights.DataSource = new cFlights(_aircraft, dtFrom.DateTime.Date, dtTo.DateTime.Date.AddDays(1).AddSeconds(-1), "");
                grdFlights.RefreshDataSource();
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                cGeneralFunctions.ApplicationError(ex);
            }
        }

        private void frmFlights_Shown(object sender, EventArgs e)
        {
            LoadFlights();
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            LoadFlights();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
