/*
 * Fills a combo with the default profiles of the subscription's client and, on Apply, copies the
 * chosen profile's functions onto the cSubscription passed to the constructor, changing it in
 * place. The combo's items follow the order in which _profiles enumerates, and Apply relies on
 * this to map the selected index back to a profile. Cancel leaves the subscription untouched and
 * closes with DialogResult.Cancel.
 */
using System;
using System.Windows.Forms;

namespace DordaVia
{
    public partial class frmSecurityProfile : Form
    {
        private cSubscription _subscription;
        private cDefaultProfiles _profiles;

        public frmSecurityProfile(cSubscription pSubscription)
        {
            InitializeComponent();
            this.AutoScaleMode = AutoScaleMode.Dpi;
            _subscription = pSubscription;
            txtUser.Text = _subscription.Name;
        }

        private void frmSecurityProfile_Load(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                _profiles = new cDefaultProfiles(_subscription.ClientId);
                foreach (cDefaultProfile profile in _profiles)
                {
                    cmbProfile.Properties.Items.Add(profile.Description);
                }
                // With no profiles the combo stays empty, its index stays at -1, and Apply only
                // shows the select message.
                if (cmbProfile.Properties.Items.Count > 0) { cmbProfile.SelectedIndex = 0; }
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                cGeneralFunctions.ApplicationError(ex);
            }
        }

        // The chosen profile replaces every security function of the subscription; the caller
        // saves the subscription.
        private void btnApply_Click(object sender, EventArgs e)
        {
            if (cmbProfile.SelectedIndex < 0) { MessageBox.Show(this, "Please select a security profile.", "No Profile", MessageBoxButtons.OK, MessageBoxIcon.Information); return; }
            // The index matches because items were added in the order _profiles enumerates them.
            cDefaultProfile profile = (cDefaultProfile)_profiles[cmbProfile.SelectedIndex];
            // Clearing first matters because the loop only grants: a function the subscription had
            // but the profile lacks, say number 5, ends up off.
            _subscription.ClearSecurityAccess();
            // Functions are numbered 1 to 180 across the six security words.
            for (int fn = 1; fn <= 180; fn++)
            {
                if (profile.HasSecurityFunction((eSecurity)fn)) { _subscription.SetSecurityAccess((eSecurity)fn, true); }
            }
            // ShowDialog returns OK to the caller only on this path.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
