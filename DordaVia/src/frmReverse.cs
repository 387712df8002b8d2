/*
 * Parameterless cWebsitePurchases fills the grid with the default list. A reference, typed in or
 * taken from a double-clicked row, loads a single purchase through Find. Find keeps what it loaded
 * in _purchase, which both action buttons require and act on. A request reloads the same
 * reference, while a completed reversal drops _purchase and reloads the default list. Each handler
 * restores the cursor before passing failures to cGeneralFunctions.ApplicationError.
 */
using System;
using System.Windows.Forms;

namespace DordaVia
{
    // Reverses website purchases. The list opens with the pending reversal requests; finding a
    // transaction reference shows that purchase, whose reversal can then be requested or, with
    // the reverse-import right, completed.
    public partial class frmReverse : Form
    {
        /// <summary>
        /// Holds the collection loaded by the last Find that matched. It is null before any search,
        /// after a blank reference, a miss or a failed lookup, and after a reversal, so both action
        /// buttons then refuse to run.
        /// </summary>
        private cWebsitePurchases _purchase;

        public frmReverse()
        {
            InitializeComponent();
            this.AutoScaleMode = AutoScaleMode.Dpi;
            // Completing a reversal needs the reverse-import right of the subscription held by
            // cGeneralFunctions, checked once when the form is built; requesting a reversal has no
            // such check.
            btnReverse.Enabled = cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.eSecDordaViaReverseImport);
        }

        private void frmReverse_Load(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                grdPurchases.DataSource = new cWebsitePurchases();
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                // Reset here too, since an exception skips the reset after loading.
                this.Cursor = Cursors.Default;
                cGeneralFunctions.ApplicationError(ex);
            }
        }

        private void gvPurchases_DoubleClick(object sender, EventArgs e)
        {
            // The as cast gives null when no row is focused or the row is not a purchase, and then
            // nothing happens; otherwise the reference goes into the box so Find searches for it.
            cWebsitePurchase purchase = gvPurchases.GetRow(gvPurchases.FocusedRowHandle) as cWebsitePurchase;
            if (purchase != null) { txtReference.Text = purchase.TxnReference; Find(); }
        }

        private void btnFind_Click(object sender, EventArgs e)
        {
            Find();
        }

        private void Find()
        {
            try
            {
                // Cleared before anything else so a blank reference or a failing lookup leaves no
                // earlier purchase for Request or Reverse to act on.
                _purchase = null;
                if (txtReference.Text.Trim() == "") { return; }
                this.Cursor = Cursors.WaitCursor;
                _purchase = new cWebsitePurchases(txtReference.Text.Trim());
                grdPurchases.DataSource = _purchase;
                this.Cursor = Cursors.Default;
                // The grid already shows the empty result; dropping _purchase makes the buttons
                // ask for a new search.
                if (_purchase.Count == 0) { _purchase = null; MessageBox.Show(this, "No purchase was found with this transaction reference.", "Not Found", MessageBoxButtons.OK, MessageBoxIcon.Information); }
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                cGeneralFunctions.ApplicationError(ex);
            }
        }

        private void btnRequest_Click(object sender, EventArgs e)
        {
            try
            {
                if (_purchase == null) { MessageBox.Show(this, "Please find the purchase first.", "No Purchase", MessageBoxButtons.OK, MessageBoxIcon.Information); return; }
                if (txtReason.Text.Trim() == "") { MessageBox.Show(this, "Please give a reason for the reversal.", "Missing Reason", MessageBoxButtons.OK, MessageBoxIcon.Information); return; }
                this.Cursor = Cursors.WaitCursor;
                _purchase.RequestReversal(txtReason.Text.Trim());
                this.Cursor = Cursors.Default;
                MessageBox.Show(this, "The reversal has been requested.", "Reversal Requested", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Reloads the grid from the text in the reference box so the purchase shows its
                // new state.
                Find();
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                cGeneralFunctions.ApplicationError(ex);
            }
        }

        private void btnReverse_Click(object sender, EventArgs e)
        {
            try
            {
                if (_purchase == null) { MessageBox.Show(this, "Please find the purchase first.", "No Purchase", MessageBoxButtons.OK, MessageBoxIcon.Information); return; }
                // No is the default button, so pressing Enter cancels the reversal.
                if (MessageBox.Show(this, "WARNING: This will permanently reverse the purchase. Are you sure you want to proceed?", "Reverse Transaction", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes) { return; }
                this.Cursor = Cursors.WaitCursor;
                _purchase.ReversePurchase();
                // Cleared so any further request or reversal needs a new search, and the grid
                // returns to the default list.
                _purchase = null;
                grdPurchases.DataSource = new cWebsitePurchases();
                this.Cursor = Cursors.Default;
                MessageBox.Show(this, "The purchase has been reversed.", "Reversal Complete", MessageBoxButtons.OK, MessageBoxIcon.Information);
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
