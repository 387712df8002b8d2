/*
 * Lets the logged-in user change their own password. The constructor shows the logon from
 * cGeneralFunctions.Subscription. Save runs CheckEntry, which returns the first refusal reason,
 * and shows it if there is one. Otherwise it sends the encrypted new password to the server, then
 * updates the in-memory subscription and the saved preferences, and closes with OK. A failure at
 * any step goes to cGeneralFunctions.ApplicationError and leaves the dialog open.
 */
using System;
using System.Windows.Forms;

namespace DordaVia
{
    public partial class frmPassword : Form
    {
        public frmPassword()
        {
            InitializeComponent();
            // Replaces the Font scaling mode that InitializeComponent sets.
            this.AutoScaleMode = AutoScaleMode.Dpi;
            // With no subscription the logon box stays blank, and Save later does nothing.
            if (cGeneralFunctions.Subscription != null)
            {
                txtLogon.Text = cGeneralFunctions.Subscription.Logon;
            }
        }

        // Checks the entry and returns the reason it is refused, or "" when the new password can
        // be saved. Passwords compare without case, as the login does.
        private string CheckEntry(cSubscription pSubscription)
        {
            string newPassword = txtNew.Text.Trim();
            // The current password is checked before anything else, so a wrong one is reported
            // even when the new fields are also bad. Both sides are trimmed and upper-cased, so
            // "Secret" matches " secret ".
            if (pSubscription.Password.ToUpper() != txtCurrent.Text.Trim().ToUpper())
            {
                return "The current password is not correct.";
            }
            if (newPassword == "")
            {
                return "Please enter the new password.";
            }
            // Unlike the other checks, this one is case-sensitive: "Abc1" and "abc1" do not
            // confirm each other.
            if (newPassword != txtConfirm.Text.Trim())
            {
                return "The new password and its confirmation do not match.";
            }
            // The case-insensitive compare also refuses a change of case only, e.g. current "pass"
            // and new "PASS".
            if (newPassword.ToUpper() == pSubscription.Password.ToUpper())
            {
                return "The new password must differ from the current password.";
            }
            // A password equal to the logon is the weak default that the start-up check asks the
            // user to change.
            if (newPassword.ToUpper() == pSubscription.Logon.ToUpper())
            {
                return "The new password must differ from the logon name.";
            }
            // The strength rule applies only when the subscription has a client object that asks
            // for it.
            if (pSubscription.ClientObj != null && pSubscription.ClientObj.RequireSecurePassword && !cGeneralFunctions.IsPasswordStrong(newPassword))
            {
                return "Your organization security policy requires a strong password (at least 8 characters, containing mixed-case, numbers and special characters).\r\n\r\nThe new password does not meet these requirements.";
            }
            return "";
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                cSubscription s = cGeneralFunctions.Subscription;
                // Returns without a message, and the dialog stays open.
                if (s == null)
                {
                    return;
                }
                string reason = CheckEntry(s);
                if (reason != "")
                {
                    MessageBox.Show(this, reason, cGeneralFunctions.ResourceString("Invalid Password"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                this.Cursor = Cursors.WaitCursor;
                // Same path as the user maintenance: the encrypted password goes to the server,
                // then the logged-in subscription and the local preferences take it over.
                string password = cGeneralFunctions.EncryptData(txtNew.Text.Trim());
                // The server is updated first. If this call throws, the catch runs before any
                // local state has changed.
                ApexServices.WS.maintSubscriptionPassword(s.Key, s.Id, password);
                s.Password = txtNew.Text.Trim();
                if (cGeneralFunctions.Preferences != null)
                {
                    // EncryptedPassword is read only after s.Password holds the new value on the
                    // line above.
                    cGeneralFunctions.Preferences.Password = s.EncryptedPassword;
                    cGeneralFunctions.Preferences.Persist();
                }
                this.Cursor = Cursors.Default;
                MessageBox.Show(this, cGeneralFunctions.ResourceString("The password has been successfully changed."), cGeneralFunctions.ResourceString("Password Changed"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                // Resets the wait cursor set before the server call, since the normal reset is
                // skipped when an exception is thrown.
                this.Cursor = Cursors.Default;
                cGeneralFunctions.ApplicationError(ex);
            }
        }

        /// <summary>
        /// Also bound as the form's CancelButton, so Esc runs this handler.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
