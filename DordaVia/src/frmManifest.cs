/*
 * Shows the flight schedule items of one aircraft for a chosen operation date in a read-only grid.
 * The Aircraft setter has to be called before the form is shown: the Shown handler closes the form
 * with a message when it was not, and otherwise loads the manifest for the default date. Show
 * reloads for whatever date the editor then holds.
 */
using System;
using System.Windows.Forms;

namespace DordaVia
{
    /// <summary>
    /// The flight manifest of one aircraft for an operation date: each scheduled cycle with its
    /// passengers, cargo and crew.
    /// </summary>
    public partial class frmManifest : Form
    {
        private cAircraft _aircraft = null;

        public frmManifest()
        {
            InitializeComponent();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            // The first load in the Shown handler uses this starting date.
            dtOperation.DateTime = cGeneralFunctions.Today();
        }

        public cAircraft Aircraft
        {
            set
            {
                _aircraft = value;
                this.Text = cGeneralFunctions.ResourceString("Flight Manifest") + " - " + _aircraft.MapRegistration;
            }
        }

        /// <summary>
        /// Each call builds a new cFlightScheduleItems from the date in dtOperation and replaces
        /// the grid's source with it.
        /// </summary>
        private void LoadManifest()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // Schedules are keyed on noon of the operation date, as in cAircraft.
                grdManifest.DataSource = new cFlightScheduleItems(null, _aircraft, dtOperation.DateTime.Date.AddHours(12), cGeneralFunctions.Locations, "");
                grdManifest.RefreshDataSource();
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                cGeneralFunctions.ApplicationError(ex);
            }
        }

        private void frmManifest_Shown(object sender, EventArgs e)
        {
            if (_aircraft == null)
            {
                MessageBox.Show(this, cGeneralFunctions.ResourceString("Please select an aircraft from the fleet list first."), cGeneralFunctions.ResourceString("No Aircraft Selected"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.Close();
                return;
            }
            LoadManifest();
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            if (_aircraft != null) { LoadManifest(); }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
