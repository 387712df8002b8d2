/*
 * Edits the installation settings held in the static Config class. The constructor copies every
 * setting into the controls, and the two checkboxes re-run EnableControls to disable fields that
 * the chosen mode ignores. Test and Save both run CheckEntries and then SaveSettings. Test
 * therefore writes the entries to Config before probing, so the tried settings stay in place even
 * if the dialog is later cancelled. Save closes with OK, while Cancel or Exit closes with Cancel
 * and writes nothing beyond what an earlier Test already saved.
 */
using System;
using System.Windows.Forms;

namespace DordaVia
{
    public partial class frmConfiguration : Form
    {
        // The database modes offered; a configured mode outside this list is added so that saving
        // keeps it.
        private static readonly eDatabaseMode[] _modes = { eDatabaseMode.eStandAlone, eDatabaseMode.eWorkstation, eDatabaseMode.eSharedServer, eDatabaseMode.eDedicatedServer };

        /// <summary>
        /// Backs AllowExit; setting the property, not this field, is what changes the button
        /// caption.
        /// </summary>
        private bool _allowExit = false;

        public frmConfiguration()
        {
            InitializeComponent();
            // Set after InitializeComponent, so it replaces whatever scaling mode that call left
            // on the form.
            this.AutoScaleMode = AutoScaleMode.Dpi;
            // ShowSettings appends the mode items rather than replacing them, so it must run only
            // once per form; a second call would list every mode twice.
            ShowSettings();
        }

        // With AllowExit the dismiss button reads Exit: the start-up checks end DordaVia when the
        // dialog returns Cancel.
        public bool AllowExit
        {
            get { return _allowExit; }
            set { _allowExit = value; btnCancel.Text = value ? "Exit" : "Cancel"; }
        }

        private void ShowSettings()
        {
            chkDirect.Checked = Config.DirectDataMode;
            // The fixed modes go in first, so their order in the list is the same on every
            // install.
            foreach (eDatabaseMode m in _modes)
            {
                cmbDatabaseMode.Properties.Items.Add(m);
            }
            if (Array.IndexOf(_modes, Config.DatabaseMode) < 0)
            {
                cmbDatabaseMode.Properties.Items.Add(Config.DatabaseMode);
            }
            cmbDatabaseMode.EditValue = Config.DatabaseMode;

            txtProxyServer.Text = Config.ProxyServer;
            txtProxyPort.Text = Config.ProxyPort;
            txtProxyUser.Text = Config.ProxyUser;
            txtProxyPassword.Text = Config.ProxyPassword;
            txtProxyDomain.Text = Config.ProxyDomain;
            chkSSL.Checked = Config.UseSSL;

            txtServiceAccount.Text = Config.ServiceAccount;
            txtServicePassword.Text = Config.ServicePassword;

            txtSqlServer.Text = Config.SqlServer;
            txtSqlDatabase.Text = Config.SqlDatabase;
            chkSqlTrusted.Checked = Config.SqlTrusted;
            txtSqlUser.Text = Config.SqlUser;
            txtSqlPassword.Text = Config.SqlPassword;
            chkSqlDBOTrusted.Checked = Config.SqlDBOTrusted;
            txtSqlDBOUser.Text = Config.SqlDBOUser;
            txtSqlDBOPassword.Text = Config.SqlDBOPassword;
            // Run after every checkbox is set, so the enabled states follow the loaded values
            // whether or not the change handlers fired while loading.
            EnableControls();
        }

        private void EnableControls()
        {
            // Direct data mode disables the service, SQL and database-mode entries, and
            // CheckEntries and btnTest skip them in that mode too, yet SaveSettings still writes
            // whatever they hold.
            grpService.Enabled = !chkDirect.Checked;
            grpSql.Enabled = !chkDirect.Checked;
            cmbDatabaseMode.Enabled = !chkDirect.Checked;
            // Each trusted checkbox disables only its own user and password pair; the boxes keep
            // their text, and that text is still saved.
            txtSqlUser.Enabled = !chkSqlTrusted.Checked;
            txtSqlPassword.Enabled = !chkSqlTrusted.Checked;
            txtSqlDBOUser.Enabled = !chkSqlDBOTrusted.Checked;
            txtSqlDBOPassword.Enabled = !chkSqlDBOTrusted.Checked;
        }

        // Returns the reason the entries cannot be saved, or "".
        private string CheckEntries()
        {
            int port;
            // The port is checked only when both server and port are filled. Example: server
            // filled and port "80a" fails TryParse and returns the message; no server with port
            // "80a" passes, and SaveSettings then stores an empty port.
            if (txtProxyServer.Text.Trim() != "" && txtProxyPort.Text.Trim() != "" && !int.TryParse(txtProxyPort.Text.Trim(), out port))
            {
                return "The proxy port must be a number.";
            }
            // In direct data mode only the proxy check applies, so the service and SQL fields may
            // be left empty.
            if (!chkDirect.Checked)
            {
                if (txtServiceAccount.Text.Trim() == "")
                {
                    return "Please enter the service account.";
                }
                if (txtSqlServer.Text.Trim() == "" || txtSqlDatabase.Text.Trim() == "")
                {
                    return "Please enter the SQL server and database.";
                }
            }
            // Callers treat the empty string as success and show any other value as a warning,
            // without saving.
            return "";
        }

        // Writes the entries to Config and drops the web-service connection so the next call uses
        // them.
        private void SaveSettings()
        {
            Config.DirectDataMode = chkDirect.Checked;
            // The type test skips the write when EditValue is null or not a mode, so the stored
            // mode stays as it was.
            if (cmbDatabaseMode.EditValue is eDatabaseMode)
            {
                Config.DatabaseMode = (eDatabaseMode)cmbDatabaseMode.EditValue;
            }

            Config.ProxyServer = txtProxyServer.Text.Trim();
            // A port is kept only together with a server, so a port entered without a server is
            // stored as empty.
            Config.ProxyPort = txtProxyServer.Text.Trim() == "" ? "" : txtProxyPort.Text.Trim();
            Config.ProxyUser = txtProxyUser.Text.Trim();
            Config.ProxyPassword = txtProxyPassword.Text.Trim();
            Config.ProxyDomain = txtProxyDomain.Text.Trim();
            Config.UseSSL = chkSSL.Checked;

            Config.ServiceAccount = txtServiceAccount.Text.Trim();
            Config.ServicePassword = txtServicePassword.Text.Trim();

            Config.SqlServer = txtSqlServer.Text.Trim();
            Config.SqlDatabase = txtSqlDatabase.Text.Trim();
            Config.SqlTrusted = chkSqlTrusted.Checked;
            Config.SqlUser = txtSqlUser.Text.Trim();
            // The SQL passwords are stored exactly as typed, without trimming, unlike every other
            // text entry.
            Config.SqlPassword = txtSqlPassword.Text;
            Config.SqlDBOTrusted = chkSqlDBOTrusted.Checked;
            Config.SqlDBOUser = txtSqlDBOUser.Text.Trim();
            Config.SqlDBOPassword = txtSqlDBOPassword.Text;

            // Backup, the service reset and the log entry follow the last assignment, so each one
            // sees the complete new settings.
            Config.Backup();
            ApexServices.Reset();
            cGeneralFunctions.ChangeLog("Configuration", "Installation settings saved");
        }

        private void chkDirect_CheckedChanged(object sender, EventArgs e)
        {
            EnableControls();
        }

        private void chkTrusted_CheckedChanged(object sender, EventArgs e)
        {
            EnableControls();
        }

        private void btnTest_Click(object sender, EventArgs e)
        {
            string reason = CheckEntries();
            if (reason != "")
            {
                MessageBox.Show(this, reason, "Configuration", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                // Settings are saved before testing because the web service and the data-access
                // tests read them from Config; they stay saved even if the dialog is then
                // cancelled.
                this.Cursor = Cursors.WaitCursor;
                SaveSettings();
                txtResult.Text = "Testing...";
                // DoEvents lets the form repaint "Testing..." before the blocking calls that
                // follow.
                Application.DoEvents();

                string result;
                // The inner catch turns a web-service failure into the reported text, so the SQL
                // tests below still run; only errors outside it reach ApplicationError.
                try
                {
                    result = ApexServices.WS.testService();
                }
                catch (Exception ex)
                {
                    result = ex.Message;
                    cGeneralFunctions.WriteDebugError("Configuration test of the web service failed - " + ex.ToString());
                }
                string text = "Web service" + " (" + ApexServices.Website + "): " + result;

                // The SQL tests run only outside direct data mode, matching the fields that
                // CheckEntries requires.
                if (!chkDirect.Checked)
                {
                    text += "\r\n" + "SQL Server (admin)" + ": " + IndigoTrackDataAccess.TestServer(true);
                    text += "\r\n" + "SQL Server (user)" + ": " + IndigoTrackDataAccess.TestServer(false);
                    text += "\r\n" + cGeneralFunctions.ResourceString("Database") + ": " + IndigoTrackDataAccess.TestDatabase();
                }
                txtResult.Text = text;
            }
            catch (Exception ex)
            {
                cGeneralFunctions.ApplicationError(ex);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            string reason = CheckEntries();
            if (reason != "")
            {
                MessageBox.Show(this, reason, "Configuration", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                SaveSettings();
                // DialogResult is set before Close so the caller receives OK; if SaveSettings
                // throws, the error is reported and the dialog stays open.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                cGeneralFunctions.ApplicationError(ex);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Nothing is written here, but settings saved by an earlier Test remain in Config.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
