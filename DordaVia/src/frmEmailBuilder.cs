/*
 * Edits a set of e-mail addresses held as ListBox items. `EmailAddressList` converts between those
 * items and a ';'-joined string. Add validates the typed address and skips exact duplicates. OK
 * first takes any address still typed in the box. It then validates every listed address again,
 * including those loaded through the setter, before closing with OK.
 */
using System;
using System.Windows.Forms;

namespace DordaVia
{
    public partial class frmEmailBuilder : Form
    {
        public frmEmailBuilder()
        {
            InitializeComponent();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
        }

        /// <summary>
        /// The ';'-separated list being edited: set before ShowDialog, read back after OK.
        /// </summary>
        public string EmailAddressList
        {
            get { return String.Join(";", GetAddresses()); }
            set
            {
                lstAddresses.Items.Clear();
                foreach (string address in (value ?? "").Split(';', ',', ' '))
                {
                    if (address.Trim() != "") { lstAddresses.Items.Add(address.Trim()); }
                }
            }
        }

        private string[] GetAddresses()
        {
            string[] addresses = new string[lstAddresses.Items.Count];
            // `CopyTo` into a string array works because every item added in this form is a
            // string.
            lstAddresses.Items.CopyTo(addresses, 0);
            return addresses;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            string address = txtAddress.Text.Trim();
            // Blank input is ignored without a message.
            if (address == "") { return; }
            // CheckEmailAddress returns true for an address that is not valid.
            if (cGeneralFunctions.CheckEmailAddress(address))
            {
                MessageBox.Show(this, cGeneralFunctions.ResourceString("Please enter a valid e-mail address."), cGeneralFunctions.ResourceString("Invalid E-mail Address"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (!lstAddresses.Items.Contains(address)) { lstAddresses.Items.Add(address); }
            // Clearing the box also signals success to the OK handler.
            txtAddress.Text = "";
            txtAddress.Focus();
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            // Does nothing when no item is selected.
            if (lstAddresses.SelectedIndex >= 0) { lstAddresses.Items.RemoveAt(lstAddresses.SelectedIndex); }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // An address typed but not yet added is taken too.
            if (txtAddress.Text.Trim() != "")
            {
                btnAdd_Click(sender, e);
                // The text stays in the box only if Add rejected it, so OK stops and the dialog
                // stays open.
                if (txtAddress.Text.Trim() != "") { return; }
            }
            foreach (string address in GetAddresses())
            {
                // Addresses loaded through the setter were never validated, so each one is checked
                // here.
                if (cGeneralFunctions.CheckEmailAddress(address))
                {
                    MessageBox.Show(this, cGeneralFunctions.ResourceString("This e-mail address is not valid: ") + address, cGeneralFunctions.ResourceString("Invalid E-mail Address"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
            // Setting `DialogResult` closes the modal dialog; Cancel below works the same way.
            this.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
