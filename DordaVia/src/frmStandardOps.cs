/*
 * Loads the current subscription client's exceedance list when the form opens and binds that
 * object straight to the grid. Save persists the same object and closes the form. Close discards
 * without persisting.
 */
using System;
using System.Windows.Forms;

namespace DordaVia
{
    // Standard operating procedure exceedances of the subscription's client, compared against
    // recorded Falcon data.
    public partial class frmStandardOps : Form
    {
        private cStandardOpsExceedances _exceedances;

        public frmStandardOps()
        {
            InitializeComponent();
            this.AutoScaleMode = AutoScaleMode.Dpi;
        }

        private void frmStandardOps_Load(object sender, EventArgs e)
        {
            try
            {
                _exceedances = new cStandardOpsExceedances(cGeneralFunctions.Subscription.ClientId);
                grdStandardOps.DataSource = _exceedances;
            }
            catch (Exception ex)
            {
                cGeneralFunctions.ApplicationError(ex);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // The wait cursor covers a possibly slow persist.
                _exceedances.Persist();
                this.Cursor = Cursors.Default;
                this.Close();
            }
            catch (Exception ex)
            {
                // An exception skips the reset above, so the cursor is restored here and the form
                // stays open.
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
