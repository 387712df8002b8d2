/*
 * A dialog that edits a list of SMS phone numbers. SMSList loads the list from a separated string
 * before the dialog is shown, and joins it back with ';' after OK. Add strips spaces, checks the
 * number with cGeneralFunctions.CheckSMSList and skips duplicates. OK first adds any number still
 * in the text box, then checks every listed number again.
 */
using System;
using System.Windows.Forms;

namespace DordaVia
{
    public partial class frmPhoneNumberBuilder : Form
    {
        public frmPhoneNumberBuilder()
        {
            InitializeComponent();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
        }

        /// <summary>
        /// The ';'-separated list of SMS numbers being edited: set before ShowDialog, read back
        /// after OK.
        /// </summary>
        public string SMSList
        {
            get { return String.Join(";", GetNumbers()); }
            set
            {
                // Splits on ';', ',' or ':', trims each part and drops empty ones. For example, "
                // +611;, +442 " loads "+611" and "+442", and the getter returns "+611;+442".
                // Duplicates and invalid numbers are not filtered here.
                lstNumbers.Items.Clear();
                foreach (string number in (value ?? "").Split(';', ',', ':'))
                {
                    if (number.Trim() != "") { lstNumbers.Items.Add(number.Trim()); }
                }
            }
        }

        private string[] GetNumbers()
        {
            string[] numbers = new string[lstNumbers.Items.Count];
            lstNumbers.Items.CopyTo(numbers, 0);
            return numbers;
        }

        // The same rule as cGeneralFunctions.CheckSMSList: an international number starting "+"
        // and a digit.
        private static bool IsValid(string pNumber)
        {
            // The ref argument is this method's own parameter, so any rewrite by CheckSMSList
            // never reaches the caller's string.
            return cGeneralFunctions.CheckSMSList(ref pNumber) == "";
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Removes every space, so "+61 412 345 678" is stored as "+61412345678". Add is the
            // AcceptButton, so Enter runs this handler too.
            string number = txtNumber.Text.Trim().Replace(" ", "");
            if (number == "") { return; }
            if (!IsValid(number))
            {
                MessageBox.Show(this, cGeneralFunctions.ResourceString("Please enter the phone number in international format, starting with + and the country code (e.g. +61412345678)."), cGeneralFunctions.ResourceString("Invalid Phone Number"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // An exact duplicate is skipped without a message, but the box is still cleared.
            if (!lstNumbers.Items.Contains(number)) { lstNumbers.Items.Add(number); }
            txtNumber.Text = "";
            txtNumber.Focus();
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            if (lstNumbers.SelectedIndex >= 0) { lstNumbers.Items.RemoveAt(lstNumbers.SelectedIndex); }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // A number typed but not yet added is taken too.
            if (txtNumber.Text.Trim() != "")
            {
                btnAdd_Click(sender, e);
                // Text left in the box means the add was refused, so the dialog stays open.
                if (txtNumber.Text.Trim() != "") { return; }
            }
            // Numbers loaded through SMSList skipped validation, so every entry is checked here.
            // The first invalid one stops the OK.
            foreach (string number in GetNumbers())
            {
                if (!IsValid(number))
                {
                    MessageBox.Show(this, cGeneralFunctions.ResourceString("This phone number is not valid: ") + number, cGeneralFunctions.ResourceString("Invalid Phone Number"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
            this.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
