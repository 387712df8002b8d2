/*
 * Event handlers for a multi-panel SQL Server setup wizard form. Most handlers move between steps
 * by setting `_checkpoint` and toggling panel visibility, and they use `Config.FreshInstall` to
 * label the main button. Database actions write connection settings into the shared `Config`
 * object before they do any work. The reset-login and reattach actions open a connection to master
 * with the server admin (DBO) credentials. A search of the SQL Server program folder fills
 * `lblLocation.Text`, and the reattach and overwrite handlers then read that label as the database
 * file folder, as an empty string, or as a fixed failure sentinel. After creating or reattaching,
 * the handlers call `btnRunWizard_Click` directly to move the wizard on.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using System.Configuration;
using System.Data.SqlClient;

#region DordaVia :. SQL Configuration Wizard

namespace DordaVia
{
    public partial class frmSQLWizard : Form
    {
        #region Events

        #region CreateDB

        /// <summary>
        /// Fixes the database name, copies the create-panel credentials into Config, builds the
        /// database, runs the webservice updates and then re-enters the wizard. The settings are in
        /// place before BuildDB and the update step run.
        /// </summary>
        private void btnCreateDB_Click(System.Object sender, System.EventArgs e)
        {
            try {
                this.Cursor = Cursors.WaitCursor;
                Config.SqlDatabase = "DordaVia_Local";
                Config.SqlTrusted = chkCreateDBTrusted.Checked;
                Config.SqlUser = txtCreateDBUser.Text;
                Config.SqlPassword = txtCreateDBPassword.Text;
                lblCreateDBStatus.Text = "Creating DordaVia database...";
                BuildDB(false, false, "");

                // The update stage has its own try blocks. A failure there is logged and shown in
                // the status label but does not abort the handler, so the wizard still continues
                // below. Only a failure from BuildDB or the settings block reaches the outer
                // catch.
                cSQLUpdates I = null;
                try {
                    lblCreateDBStatus.Text = "Checking for updates to the database...";
                    cGeneralFunctions.WriteDebug("Opening Initial SQL Updates Webservice.");
                    I = new cSQLUpdates();
                }
                catch (Exception error) {
                    cGeneralFunctions.WriteDebugError("Failure Opening Initial Webservice - error = " + error.ToString());
                    lblCreateDBStatus.Text = "An error occurred in running updates - check event log.";
                }
                try {
                    // The status label and progress bar are passed by ref so the update routine
                    // can report progress on this form's controls.
                    I.ProcessWebservice(ref lblCreateDBStatus, ref pbSQLInstall, true);
                }
                catch (Exception error) {
                    cGeneralFunctions.WriteDebugError("Failure Processing Initial SQL Updates Webservice - error = " + error.ToString());
                    lblCreateDBStatus.Text = "An error occurred in running updates - check event log.";
                }
                // The cursor is restored before control passes back to the wizard's main handler.
                this.Cursor = Cursors.Default;
                // Calls the main wizard handler directly with null sender and args, so that
                // handler has to cope with both being null. `btnReattachDB_Click` does the same.
                btnRunWizard_Click(null, null);
            }
            catch (Exception ex) {
                DordaVia.cGeneralFunctions.ApplicationError(ex);
            }
        }

        #endregion CreateDB

        #region ChangeServer

        /// <summary>
        /// Unlike the other navigation handlers, which toggle only two panels, this one hides every
        /// step panel so the admin-check panel is the only one shown, wherever the wizard was.
        /// </summary>
        private void btnChangeServer_Click(object sender, System.EventArgs e)
        {
            pnlCheckSA.Visible = true;
            pnlWelcome.Visible = false;
            pnlSQLInstall.Visible = false;
            pnlCreateDB.Visible = false;
            pnlReattachDB.Visible = false;
            pnlCheckDB.Visible = false;
            pnlRebuildDB.Visible = false;
            pnlUpdateDB.Visible = false;
            pnlDone.Visible = false;
            _checkpoint = eCheckpoint.CheckSA;
        }

        #endregion 

        #region chkCreateDBTrusted

        /// <summary>
        /// When checked, clears and disables the user and password boxes. When unchecked, refills
        /// them from the saved `Config` values, not from what was typed before checking.
        /// `chkRebuildTrusted_CheckedChanged` below applies the same rule to the rebuild panel.
        /// </summary>
        private void chkCreateDBTrusted_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            try {
                txtCreateDBUser.Text = chkCreateDBTrusted.Checked ? "" : Config.SqlUser;
                txtCreateDBPassword.Text = chkCreateDBTrusted.Checked ? "" : Config.SqlPassword;
                txtCreateDBUser.Enabled = !chkCreateDBTrusted.Checked;
                txtCreateDBPassword.Enabled = !chkCreateDBTrusted.Checked;
            }
            catch (Exception ex) {
                this.Cursor = Cursors.Default;
                DordaVia.cGeneralFunctions.ApplicationError(ex);
            }
        }

        #endregion 

        #region chkRebuildTrusted

        private void chkRebuildTrusted_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            try {
                txtRebuildUser.Text = chkRebuildTrusted.Checked ? "" : Config.SqlUser;
                txtRebuildPassword.Text = chkRebuildTrusted.Checked ? "" : Config.SqlPassword;
                txtRebuildUser.Enabled = !chkRebuildTrusted.Checked;
                txtRebuildPassword.Enabled = !chkRebuildTrusted.Checked;
            }
            catch (Exception ex) {
                this.Cursor = Cursors.Default;
                DordaVia.cGeneralFunctions.ApplicationError(ex);
            }
        }

        #endregion 

        #region RebuildReset

        /// <summary>
        /// Puts the default login back on the rebuild panel and in `Config`, then resets or creates
        /// that login on the server and aliases it to dbo in `DordaVia_Local`.
        /// </summary>
        private void btnRebuildReset_Click(object sender, System.EventArgs e)
        {
            try {
                this.Cursor = Cursors.WaitCursor;
                // Unchecking may raise `chkRebuildTrusted_CheckedChanged`, which refills the boxes
                // from `Config`. The next two lines run afterwards and overwrite them, so this
                // order must stay.
                chkRebuildTrusted.Checked = false;
                txtRebuildUser.Text = "DordaVia";
                txtRebuildPassword.Text = "<DEFAULT_DB_PASSWORD>";
                Config.SqlDatabase = "DordaVia_Local";
                Config.SqlTrusted = false;
                // `Config` takes its user and password from the text boxes just set, so `Config`
                // and the panel agree on the reset values.
                Config.SqlUser = txtRebuildUser.Text;
                Config.SqlPassword = txtRebuildPassword.Text;
                SqlDataAccess SqlClass;
                // This connects to master with the server admin (DBO) credentials, not the DordaVia
                // login being reset, because that login may not work yet.
                if (Config.SqlDBOTrusted) {
                    SqlClass = new SqlDataAccess(string.Format("Data Source={0};Initial Catalog=master;Integrated Security=SSPI;", Config.SqlServer));
                }
                else {
                    SqlClass = new SqlDataAccess(string.Format("Data Source={0};Initial Catalog=master;User ID={1};password={2};", Config.SqlServer, Config.SqlDBOUser, 
						Config.SqlDBOPassword));
                }
				// One batch, run in master with the admin connection. If the DordaVia login exists
				// its password is reset, otherwise the login is created. Then it switches to
				// DordaVia_Local and maps that login to dbo unless an alias already exists. The
				// login step must come first because sp_addalias needs an existing login.
				SqlClass.ExecuteNonQuery("use master if exists (select 1 from syslogins where name = 'DordaVia') " + " exec sp_password null, '<DEFAULT_LOGIN_PASSWORD>','DordaVia' else exec sp_addlogin 'DordaVia','<DEFAULT_LOGIN_PASSWORD>'" 
						+ " use DordaVia_Local if not exists (select 1 from sysusers where name = '\\DordaVia' and isaliased=1) " + " exec sp_addalias 'DordaVia','dbo'");
                // Reached only if the batch ran without throwing. Any SQL error goes to the catch,
                // which restores the cursor and reports the error instead.
                lblRebuildFeedback.Text = "Successfully recreated the username and password on the local database...";
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex) {
                this.Cursor = Cursors.Default;
                DordaVia.cGeneralFunctions.ApplicationError(ex);
            }
        }

        #endregion 

        #region InstallNew

        /// <summary>
        /// The SQL path is searched only when the box is empty, so a path the user typed or found
        /// earlier is kept.
        /// </summary>
        private void btnInstallNew_Click(object sender, System.EventArgs e)
        {
            _checkpoint = eCheckpoint.InstallSQL;
            pnlSQLInstall.Visible = true;
            pnlCheckSA.Visible = false;
            if (txtSQLPath.Text == "") {
                txtSQLPath.Text = FindSQL();
            }
        }

        #endregion 

        #region RebuildAnyway

        /// <summary>
        /// `SetDBMode` preselects the current `Config.DatabaseMode` in the rebuild combo, so the
        /// rebuild panel opens on the mode already in use. `btnDoneRebuild_Click` does the same.
        /// </summary>
        private void btnRebuildAnyway_Click(object sender, System.EventArgs e)
        {
            _checkpoint = eCheckpoint.RebuildDB;
            pnlRebuildDB.Visible = true;
            SetDBMode(cmbRebuildMode, Config.DatabaseMode);
            pnlCheckDB.Visible = false;
        }

        #endregion 

        #region ChangeSA

        /// <summary>
        /// Returns from the done panel to the admin check. The main button reads "Continue" on a
        /// fresh install and "Check SQL" otherwise, the same rule used by `btnChangeUser_Click`,
        /// `btnDoneRebuild_Click` and `btnUpdateDB_Click`.
        /// </summary>
        private void btnChangeSA_Click(object sender, System.EventArgs e)
        {
            _checkpoint = eCheckpoint.CheckSA;
            pnlCheckSA.Visible = true;
            pnlDone.Visible = false;
            btnRunWizard.Text = Config.FreshInstall ? "Continue" : "Check SQL";
        }

        #endregion 

        #region ChangeUser

        private void btnChangeUser_Click(object sender, System.EventArgs e)
        {
            _checkpoint = eCheckpoint.CheckDB;
            pnlCheckDB.Visible = true;
            pnlDone.Visible = false;
            btnRunWizard.Text = Config.FreshInstall ? "Continue" : "Check SQL";
        }

        #endregion 

        #region DoneRebuild

        private void btnDoneRebuild_Click(object sender, System.EventArgs e)
        {
            _checkpoint = eCheckpoint.RebuildDB;
            pnlRebuildDB.Visible = true;
            SetDBMode(cmbRebuildMode, Config.DatabaseMode);
            pnlDone.Visible = false;
            btnRunWizard.Text = Config.FreshInstall ? "Continue" : "Check SQL";
        }

        #endregion 

        #region ShowSummary

        /// <summary>
        /// Builds a fixed-layout text block from `Config`. Lines end in CRLF and tabs align the
        /// values. USER shows "Trusted" instead of a name when trusted authentication is on.
        /// `Substring(1)` drops the first character of the mode's enum name, so a name of one
        /// character shows as empty.
        /// </summary>
        private void ShowSummary()
        {
            txtSummary.Text = "SUMMARY OF SQL INSTALLATION" + "\r\n" + "\r\n" + "SERVER: " + "\t\t" + Config.SqlServer + "\r\n" + "SQL PROVIDER: " + "\t" + Config.SqlProvider + 
				"\r\n" + "DATABASE: " + "\t" + Config.SqlDatabase + "\r\n" + "USER: " + "\t\t" + (Config.SqlTrusted ? "Trusted" : Config.SqlUser) + "\r\n" + "DATABASE MODE: " +
				"\t" + Config.DatabaseMode.ToString().Substring(1);
        }
        #endregion 

        #region Exit

        /// <summary>
        /// The checkpoint is set to Done before `Close`, so it already reads Done while the form
        /// closes.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            _checkpoint = eCheckpoint.Done;
            Close();
        }

        #endregion 

        #region HelpRebuild

        /// <summary>
        /// Each Help handler shows fixed guidance text in a message box owned by this form, with
        /// only an OK button and no icon.
        /// </summary>
        private void btnHelpRebuild_Click(object sender, EventArgs e)
        {
            MessageBox.Show(this, "If you\'re sure you want to rebuild the local DordaVia database, enter the new SQL username and password (or click on [Reset to Defaults] for the standard DordaVia/<DEFAULT_LOGIN_PASSWORD>). Then click on [Rebuild Database] to start the process.", 
					"Help Me", MessageBoxButtons.OK, MessageBoxIcon.None);
        }

        #endregion 

        #region HelpUser

        private void btnHelpUser_Click(object sender, EventArgs e)
        {
            MessageBox.Show(this, "Enter the username and password for the local DordaVia database. Click on [Reset to Defaults] for the latest defaults, or try indigobackup/<LEGACY_DB_PASSWORD> for older standard installations. You can also try the [Use Trusted] option. Click on the [Test Connection] button, and once the connection is successful, click on the [Check SQL] button to continue.", 
					"Help Me", MessageBoxButtons.OK, MessageBoxIcon.None);
        }

        #endregion 

        #region HelpCreateDB

        private void btnHelpCreateDB_Click(object sender, EventArgs e)
        {
            MessageBox.Show(this, "This will recreate the entire local DordaVia SQL database - it will be created with the username/password combination you\'ve entered (default is DordaVia/<DEFAULT_LOGIN_PASSWORD>). Click on the [Create Database] button to continue.", 
					"Help Me", MessageBoxButtons.OK, MessageBoxIcon.None);
        }

        #endregion 

        #region HelpReattachDB

        private void btnHelpReattachDB_Click(object sender, EventArgs e)
        {
            MessageBox.Show(this, "As existing DordaVia local database files have been located on this computer, you can restore the database using this function. To create a new database anyway, click on the [Create DB] button.", 
					"Help Me", MessageBoxButtons.OK, MessageBoxIcon.None);
        }

        #endregion 

        #region HelpCheckSA

        private void btnHelpCheckSA_Click(object sender, EventArgs e)
        {
            MessageBox.Show(this, "In order to connect to a SQL Server, the correct SQL Admin details must be entered. Click on the [Test Connection] button after setting the values, and once successful, click on the [Check SQL] button to continue. You can also elect to install SQL Server on this computer [Install New], or find instances of SQL Server on the network [Auto Detect]. HINT: the default password can be obtained by clicking on [Reset to Defaults], but older installations used \'<LEGACY_SA_PASSWORD>\' as the password.", 
					"Help Me", MessageBoxButtons.OK, MessageBoxIcon.None);
        }

        #endregion 

        #region HelpComplete

        private void btnHelpComplete_Click(object sender, EventArgs e)
        {
            MessageBox.Show(this, "SQL Server is configured and working, so click on [Finish] to exit the wizard. Only click on [Change SQL], [Change User] or [Rebuild DB] if you\'re not happy with the current configuration (advanced users only).", 
					"Help Me", MessageBoxButtons.OK, MessageBoxIcon.None);
        }

        #endregion 

        #region HelpCreateSQL

        private void btnHelpCreateSQL_Click(object sender, EventArgs e)
        {
            MessageBox.Show(this, "SQL Server needs to be installed on this computer. You can set the SQL Instance name and Admin password, but we recommend leaving the default instance INDIGO and password \'<DEFAULT_SA_PASSWORD>\'. If you\'re installing from an DordaVia CD, USB or DVD, make sure it\'s inserted, or else choose to download the SQL setup via the Internet. Click on the [Install SQL] button to start the process.", 
					"Help Me", MessageBoxButtons.OK, MessageBoxIcon.None);
        }

        #endregion 

        #region HelpInstallClient

        private void btnHelpInstallClient_Click(object sender, EventArgs e)
        {
            MessageBox.Show(this, "Some computers may be missing an additional SQL Native Client installation that is usually available as part of the operating system. If you\'re installing from an DordaVia CD, USB or DVD, make sure it\'s inserted, or else choose to download the SQL setup via the Internet. Click on the [Install Native Client] button to start the process.", 
					"Help Me", MessageBoxButtons.OK, MessageBoxIcon.None);
        }

        #endregion 

        #region HelpUpdateDB

        private void btnHelpUpdateDB_Click(object sender, EventArgs e)
        {
            MessageBox.Show(this, "The DordaVia database occasionally requires updates to the data structure as new functionality is introduced. These changes are made automatically by the Data Service, but can also be applied during setup or normal operation by using this tool.", 
					"Help Me", MessageBoxButtons.OK, MessageBoxIcon.None);
        }

        #endregion

        #region SQLPath

        private void btnLocation_ButtonClick(System.Object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // When `FindSQL` returns an empty string, the editor shows "Internet Download" rather
            // than a blank path.
            btnLocation.Text = FindSQL();
            if (btnLocation.Text == "") {
                btnLocation.Text = "Internet Download";
            }
        }

        #endregion 

        #region ReattachDB

        /// <summary>
        /// Attaches the `.mdf` and `_log.ldf` files from the folder in `lblLocation` as
        /// `DordaVia_Local`, using the admin connection to master, then moves the wizard on.
        /// </summary>
        private void btnReattachDB_Click(object sender, System.EventArgs e)
        {
            try {
                // An empty label or the failure sentinel means no usable folder. The user may
                // search again, but the handler returns either way, so attaching needs a second
                // click once a folder is found.
                if (lblLocation.Text == "" || lblLocation.Text == "Unable to locate DB files.") {
                    if (MessageBox.Show(this, "The local database files for reattachment cannot be located. Would you like to search for them again?", 
							"Database Files Not Found", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes) {
                        lblLocation.Text = FindExistingFilesPath();
                    }
                    return;
                }
                this.Cursor = Cursors.WaitCursor;
                SqlDataAccess SqlClass;
                if (Config.SqlDBOTrusted) {
                    SqlClass = new SqlDataAccess(string.Format("Data Source={0};Initial Catalog=master;Integrated Security=SSPI;", Config.SqlServer));
                }
                else {
                    SqlClass = new SqlDataAccess(string.Format("Data Source={0};Initial Catalog=master;User ID={1};password={2};", Config.SqlServer, Config.SqlDBOUser, Config.SqlDBOPassword));
                }
				// The database name is fixed in the statement. The two file paths are built from
				// the label and sent as SQL parameters, with the log file name derived from the
				// data file name.
				SqlClass.ExecuteNonQuery("EXEC sp_attach_db @dbname = N\'DordaVia_Local\', @filename1 = @filename1, @filename2 = @filename2",
						new SqlParameter[] {
							new SqlParameter("@filename1", lblLocation.Text + "\\DordaVia_Local.mdf"),
							new SqlParameter("@filename2", lblLocation.Text + "\\DordaVia_Local_log.ldf")
						});
                this.Cursor = Cursors.Default;
                MessageBox.Show(this, "The database has successfully been reattached - the wizard will now continue.", 
						"Reattachment Successful", MessageBoxButtons.OK, MessageBoxIcon.Information);
                btnRunWizard_Click(null, null);
            }
            catch (Exception ex) {
                this.Cursor = Cursors.Default;
                DordaVia.cGeneralFunctions.ApplicationError(ex);
            }
        }

        /// <summary>
        /// Returns the folder holding DordaVia_Local.MDF under Program Files\Microsoft SQL Server.
        /// Empty means the folder tree was searched with no match or is missing. The sentinel text
        /// means the search threw.
        /// </summary>
        private string FindExistingFilesPath()
        {
            try {
				// Only the SQL Server tree under the process's Program Files folder is searched.
				// On a case-insensitive file system the `.MDF` spelling here matches the `.mdf`
				// used when attaching.
				string myPath = Environment.GetFolderPath(System.Environment.SpecialFolder.ProgramFiles) + "\\Microsoft SQL Server";
                if (System.IO.Directory.Exists(myPath)) {
                    return FindInDirectoryTree(myPath, "DordaVia_Local.MDF");
                }
                return "";
            }
            catch (Exception ex) {
                // The exact type is compared, so only an `UnauthorizedAccessException` itself gets
                // the admin-rights message. Any other exception, including subclasses, goes to
                // `ApplicationError`.
                if ((ex.GetType() == typeof(System.UnauthorizedAccessException))) {
                    MessageBox.Show("Unable to reattach DB files as Administrator permission is required - please restart DordaVia with Admin priviledges to complete this configuration." + "\r\n" + 
							"Note: Admin priviledges are not required for normal operation.", "Admin Access Required", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else {
                    DordaVia.cGeneralFunctions.ApplicationError(ex);
                }
                // Both catch branches return this sentinel. `btnReattachDB_Click` and
                // `btnCreateDB2_Click` compare `lblLocation` against the same literal, so the text
                // must stay identical in all three places.
                return "Unable to locate DB files.";
            }
        }

        /// <summary>
        /// Depth-first search. It checks the current folder first, then recurses into each
        /// subfolder in `GetDirectories` order and returns the first folder holding the file.
        /// Example: a file at `...\Microsoft SQL Server\A\Data\DordaVia_Local.MDF` returns
        /// `...\Microsoft SQL Server\A\Data`.
        /// </summary>
        private string FindInDirectoryTree(string pPath, string pFileName)
        {
            if (System.IO.Directory.Exists(pPath)) {
                string[] dirs;
                string returnVal;
                // Exceptions in one folder, such as denied access, become an empty result for that
                // folder only, so the search goes on with its siblings. Such errors never reach
                // the catch in `FindExistingFilesPath`.
                try {
					if (System.IO.File.Exists(pPath + "\\" + pFileName)) {
                        return pPath;
                    }
                    dirs = System.IO.Directory.GetDirectories(pPath);
                    if (dirs.Length > 0) {
                        foreach (String dir in dirs) {
                            returnVal = FindInDirectoryTree(dir, pFileName);
                            // An empty string means "not found below this folder", so the first
                            // non-empty result ends the search.
                            if (returnVal != "") {
                                return returnVal;
                            }
                        }
                    }
                    return "";
                }
                catch (Exception) {
                    return "";
                }
            }
            else {
                return "";
            }
        }

        #endregion 

        #region CreateDB2

        /// <summary>
        /// Lets the user replace files found on disk with a new database. It searches first if no
        /// folder is known yet, and stops with a message when the search threw.
        /// </summary>
        private void btnCreateDB2_Click(object sender, System.EventArgs e)
        {
            if (lblLocation.Text == "" || lblLocation.Text == "Unable to locate DB files.") {
                lblLocation.Text = FindExistingFilesPath();
            }
            // Only the sentinel stops the handler here. An empty result from a search with no
            // match still goes on to the confirmation.
            if (lblLocation.Text == "Unable to locate DB files.") {
                MessageBox.Show("Unable to locate DordaVia database files - please restart DordaVia with Admin access to allow reattachment of the database files.", 
						"Admin Privileges Required", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // No is the default button, so pressing Enter does not overwrite the files.
            if (MessageBox.Show(this, "Are you sure you want to overwrite these existing database files with a new DordaVia local database?", 
					"Overwrite Existing", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes) {
                // Delete failures are ignored, so after confirmation the wizard always moves on to
                // the create panel, whether or not the old files were removed.
                try {
                    System.IO.File.Delete(lblLocation.Text + "\\DordaVia_Local.mdf");
                    System.IO.File.Delete(lblLocation.Text + "\\DordaVia_Local_log.ldf");
                }
                catch (Exception) {
                    //forget it
                }
                this.Cursor = Cursors.Default;
                _checkpoint = eCheckpoint.CreateDB;
                pnlCreateDB.Visible = true;
                pnlReattachDB.Visible = false;
            }
        }

        #endregion 

        #region UpdateDB

        /// <summary>
        /// Runs the database updates and reports the outcome in `lblMessage`. The label and
        /// progress bar are passed by ref so the update routine can report progress on them.
        /// </summary>
        private void btnUpdateDB_Click(object sender, System.EventArgs e)
        {
            btnRunWizard.Text = Config.FreshInstall ? "Continue" : "Check SQL";
            string result = DordaViaDataAccess.UpdateDatabase(ref lblMessage, ref prgProgress);
            // The routine signals success with the exact string "OK". Any other result counts as
            // failure and is appended to the error message.
            if (result == "OK") {
                lblMessage.Text = "All updates have been successfully applied.";
            }
            else {
                lblMessage.Text = "There was an error applying some SQL updates - " + result;
            }
        }

        #endregion

        #region ContextHelp

        /// <summary>
        /// F1 opens a help article whose identifier is the form's Tag. Nothing happens when Tag is
        /// null.
        /// </summary>
        private void frmSQLWizard_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.F1) && Tag != null)
                Process.Start("http://help.example/hc/en-us/articles/" + Tag.ToString());
        }
        #endregion
        #endregion 

        #region IDisposable

        /// <summary>
        /// The designer's `components` container is disposed only on an explicit dispose, not
        /// during finalization. The base class disposes the form's own resources afterwards in both
        /// cases.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion 
    }
}

#endregion
