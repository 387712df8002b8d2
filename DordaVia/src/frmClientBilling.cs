/*
 * Shows one client billing record in a fixed dialog and writes the edited values back to it. The
 * caller must assign Billing before Save is clicked, because the setter is the only place the
 * record is stored. Save copies every field back, persists the record and closes with
 * DialogResult.OK; on any exception the dialog stays open and the error is reported.
 */
using System;
using System.Windows.Forms;

namespace DordaVia
{
    public partial class frmClientBilling : Form
    {
        private cClientBilling _billing;

        public frmClientBilling()
        {
            InitializeComponent();
            // Set after InitializeComponent so it replaces the Font scaling mode the designer code
            // assigns.
            this.AutoScaleMode = AutoScaleMode.Dpi;
        }

        // Setting the billing record fills the fields; the caller sets the caption.
        public cClientBilling Billing
        {
            set
            {
                _billing = value;
                txtCompany.Text = _billing.Company;
                // A missing type, terms or currency is shown as PREPAID, COD or USD. Save reads
                // the controls, so these defaults are written into the record even if the user
                // changes nothing.
                cmbBillingType.EditValue = (_billing.BillingType ?? "PREPAID");
                txtTerms.Text = (_billing.Terms ?? "COD");
                txtCurrency.Text = (_billing.BillingCurrency ?? "USD");
                txtCountry.Text = _billing.Country;
                txtTaxNumber.Text = _billing.TaxNumber;
                txtContact.Text = _billing.ContactPerson;
                txtEmail.Text = _billing.EmailAddress;
                txtTelephone.Text = _billing.Telephone;
                txtFax.Text = _billing.Fax;
                txtAddress.Text = _billing.BillingAddress;
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                _billing.Company = txtCompany.Text.Trim();
                // Convert.ToString turns a null EditValue into an empty string, so an empty combo
                // saves "" rather than throwing.
                _billing.BillingType = Convert.ToString(cmbBillingType.EditValue).Trim();
                _billing.Terms = txtTerms.Text.Trim();
                _billing.BillingCurrency = txtCurrency.Text.Trim();
                _billing.Country = txtCountry.Text.Trim();
                _billing.TaxNumber = txtTaxNumber.Text.Trim();
                _billing.ContactPerson = txtContact.Text.Trim();
                _billing.EmailAddress = txtEmail.Text.Trim();
                _billing.Telephone = txtTelephone.Text.Trim();
                _billing.Fax = txtFax.Text.Trim();
                _billing.BillingAddress = txtAddress.Text.Trim();
                _billing.Persist("");
                this.Cursor = Cursors.Default;
                // Reached only if Persist did not throw, so OK means the record was stored.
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
