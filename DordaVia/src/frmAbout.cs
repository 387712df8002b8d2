/*
 * Fills the about dialog's labels once, in the constructor, from application, assembly,
 * configuration and session values; btnOK closes it with an OK result.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

namespace DordaVia
{
    public partial class frmAbout : Form
    {
        public frmAbout()
        {
            InitializeComponent();
            // Runs after InitializeComponent, so it replaces the Font scaling mode that the
            // designer sets.
            this.AutoScaleMode = AutoScaleMode.Dpi;
            try
            {
                Assembly program = Assembly.GetExecutingAssembly();
                lblProduct.Text = Application.ProductName;
                // Shows two numbers: cGeneralFunctions.Version first, then the executing
                // assembly's own version as the build.
                lblVersion.Text = String.Format("Version {0} (build {1})", cGeneralFunctions.Version, program.GetName().Version);
                lblMode.Text = Config.DirectDataMode ? cGeneralFunctions.ResourceString("DordaVia Cloud") : cGeneralFunctions.DatabaseMode;
                lblServer.Text = ApexServices.Location + " - " + ApexServices.Website;
                // Left blank when no subscription is loaded.
                lblUser.Text = cGeneralFunctions.Subscription != null ? cGeneralFunctions.Subscription.Logon : "";
                lblPath.Text = Application.ExecutablePath;
            }
            catch (Exception ex)
            {
                // A failure stops filling the remaining labels, but the dialog still opens.
                cGeneralFunctions.ApplicationError(ex);
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
