/*
 * A step-by-step setup wizard that gets a SQL Server instance and the application's local database
 * ready, one panel per step, and writes the connection settings it collects into the shared Config
 * object. The current step is kept in _checkpoint. Each click of the main button either moves it
 * forward on a fixed path (automatic fresh install) or asks CheckSQL for it, then shows only the
 * matching panel. Buttons on each panel change server credentials, recreate the database login or
 * rebuild the database, and some then call the main button's handler again to move on. A hidden
 * shortcut list can jump straight to any step, and closing the form before the Welcome or Done
 * step asks for confirmation.
 */
namespace DordaVia
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Data.SqlClient;
    using System.Windows.Forms;

    using DevExpress.XtraEditors;
    using System.Data.Sql;

    public partial class frmSQLWizard : System.Windows.Forms.Form
    {

        #region Members - etc

        /// <summary>
        /// Current wizard step. It picks which panel is shown and whether closing needs
        /// confirmation, and automatic mode moves it forward one step per run.
        /// </summary>
        private eCheckpoint _checkpoint;
        /// <summary>
        /// Worked out again on each run of the wizard, so changing the fresh-install option between
        /// clicks takes effect on the next click.
        /// </summary>
        private bool _autoInstall;
        private bool _reattachDB;

        #endregion

        #region Controls

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.Panel pnlWelcome;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SimpleButton btnRunWizard;
        private DevExpress.XtraEditors.LabelControl lblProgress;
        private DevExpress.XtraEditors.ProgressBarControl pgbProgress;
        private System.Windows.Forms.Panel pnlCheckSA;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.ComboBoxEdit cmbSAProvider;
        private DevExpress.XtraEditors.ComboBoxEdit cmbSAServer;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label7;
        private DevExpress.XtraEditors.SimpleButton btnAutoDetect;
        private DevExpress.XtraEditors.LabelControl lblSQLResult;
        private DevExpress.XtraEditors.CheckEdit chkSATrusted;
        private DevExpress.XtraEditors.TextEdit txtSAPassword;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Panel pnlCheckDB;
        private DevExpress.XtraEditors.CheckEdit chkDBTrusted;
        private DevExpress.XtraEditors.TextEdit txtServer;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.LabelControl lblUserFeedback;
        private DevExpress.XtraEditors.SimpleButton btnDBReset;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit txtPassword;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraEditors.TextEdit txtUser;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.ComboBoxEdit cmbDBMode;
        private System.Windows.Forms.Label label4;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private System.Windows.Forms.Panel pnlSQLInstall;
        private DevExpress.XtraEditors.TextEdit txtNewSAPassword;
        private System.Windows.Forms.Label label19;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.TextEdit txtNewSQLInstance;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevExpress.XtraEditors.RadioGroup rgSQLPath;
        private DevExpress.XtraEditors.ButtonEdit txtSQLPath;
        private DevExpress.XtraEditors.PanelControl pnlInstalling;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.ProgressBarControl pbSQLInstall;
        private DevExpress.XtraEditors.LabelControl lblDebug;
        private System.Windows.Forms.Panel pnlCreateDB;
        private DevExpress.XtraEditors.TextEdit txtCreateDBPassword;
        private System.Windows.Forms.Label label21;
        private DevExpress.XtraEditors.TextEdit txtCreateDBUser;
        private System.Windows.Forms.Label label23;
        private DevExpress.XtraEditors.TextEdit txtCreateDBServer;
        private System.Windows.Forms.Label label24;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.ComboBoxEdit cmbShortcut;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private System.Windows.Forms.Panel pnlRebuildDB;
        private DevExpress.XtraEditors.ComboBoxEdit cmbRebuildMode;
        private System.Windows.Forms.Label label5;
        private DevExpress.XtraEditors.CheckEdit chkRebuildTrusted;
        private DevExpress.XtraEditors.TextEdit txtRebuildPassword;
        private System.Windows.Forms.Label label6;
        private DevExpress.XtraEditors.TextEdit txtRebuildUser;
        private System.Windows.Forms.Label label8;
        private DevExpress.XtraEditors.TextEdit txtRebuildServer;
        private System.Windows.Forms.Label label9;
        private DevExpress.XtraEditors.LabelControl lblRebuildFeedback;
        private DevExpress.XtraEditors.SimpleButton btnRebuildDB;
        private DevExpress.XtraEditors.SimpleButton btnRebuildReset;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private System.Windows.Forms.Panel pnlDone;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.SimpleButton btnTestDBUser;
        private DevExpress.XtraEditors.SimpleButton btnTestDB;
        private DevExpress.XtraEditors.SimpleButton btnInstallSQL;
        private DevExpress.XtraEditors.SimpleButton btnCreateDB;
        private System.Windows.Forms.Label lblCreateDBStatus;
        private DevExpress.XtraEditors.CheckEdit chkCreateDBTrusted;
        private DevExpress.XtraEditors.SimpleButton btnSAReset;
        private DevExpress.XtraEditors.SimpleButton btnInstallNew;
        private DevExpress.XtraEditors.SimpleButton btnRebuildAnyway;
        private DevExpress.XtraEditors.SimpleButton btnDoneRebuild;
        private DevExpress.XtraEditors.SimpleButton btnChangeUser;
        private DevExpress.XtraEditors.SimpleButton btnChangeSA;
        private DevExpress.XtraEditors.MemoEdit txtSummary;
        private DevExpress.XtraEditors.SimpleButton btnExit;
        private DevExpress.XtraEditors.SimpleButton btnHelpRebuild;
        private DevExpress.XtraEditors.SimpleButton btnHelpUser;
        private DevExpress.XtraEditors.SimpleButton btnHelpCreateDB;
        private DevExpress.XtraEditors.SimpleButton btnHelpCheckSA;
        private DevExpress.XtraEditors.SimpleButton btnHelpComplete;
        private DevExpress.XtraEditors.SimpleButton btnHelpCreateSQL;
        private System.Windows.Forms.OpenFileDialog dlgFindSQL;
        private DevExpress.XtraEditors.LabelControl lbl64;
        private DevExpress.XtraEditors.SimpleButton btnChangeServer;
        private DevExpress.XtraEditors.RadioGroup rgAdvanced;
        private System.Windows.Forms.Panel pnlFreshInstall;
        private DevExpress.XtraEditors.ButtonEdit btnLocation;
        private System.Windows.Forms.Panel pnlReattachDB;
        private DevExpress.XtraEditors.SimpleButton btnHelpReattachDB;
        private System.Windows.Forms.Label label10;
        private DevExpress.XtraEditors.SimpleButton btnChangeServer2;
        private DevExpress.XtraEditors.SimpleButton btnReattachDB;
        private DevExpress.XtraEditors.TextEdit textEdit3;
        private System.Windows.Forms.Label label15;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private System.Windows.Forms.Label lblLocation;
        private System.Windows.Forms.Label label12;
        private DevExpress.XtraEditors.SimpleButton btnCreateDB2;
        private System.Windows.Forms.Panel pnlUpdateDB;
        private DevExpress.XtraEditors.SimpleButton btnHelpUpdateDB;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.SimpleButton btnUpdateDB;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.ProgressBarControl prgProgress;
        private System.Windows.Forms.Label lblMessage;
        private System.Windows.Forms.PictureBox pictureBox3;

        #endregion

        #region Designer Created

        public frmSQLWizard()
        {
            InitializeComponent();
            // Set after InitializeComponent so the scaling mode the designer chose is replaced by
            // DPI scaling.
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;

            // Default All Optional Panels
            SetValues();

            // Show OS64BIt
            lbl64.Visible = cGeneralFunctions.OS64Bit;

            // Show Debug
            lblDebug.Visible = Config.DebugMode;

            // Optional Panels
            pnlFreshInstall.Visible = Config.FreshInstall && Config.DatabaseMode != eDatabaseMode.eWorkstation;
            // The caption depends only on the fresh-install flag, unlike pnlFreshInstall just
            // above, which is also hidden in workstation mode.
            btnRunWizard.Text = Config.FreshInstall ? "Install SQL" : "Check SQL";
            
            // Clear any orphaned Database File (fresh install only)
            if (Config.FreshInstall && Config.DatabaseMode != eDatabaseMode.eWorkstation)
            {
                // Shift to <Internet>
                btnLocation_ButtonClick(null, null);
                // An empty result means no existing file location was found, so nothing is
                // deleted.
                string loc = FindExistingFilesPath();
                if (loc != "")
                {
                    // Try and delete local database from here
                    try
                    {
                        // Deletes the data file and log of any local database left from an earlier
                        // install. Any exception, such as a file still in use, is swallowed so the
                        // form still opens.
                        System.IO.File.Delete(loc + "\\IndigoTrack_Local.mdf");
                        System.IO.File.Delete(loc + "\\IndigoTrack_Local_log.ldf");
                    }
                    catch { }
                }
            }

        }

        #endregion

        /// <summary>
        /// Drives the wizard. A "Finish" caption means the Done step is showing, so the form
        /// closes; otherwise the next checkpoint is chosen and only its panel is shown.
        /// </summary>
        private void btnRunWizard_Click(object sender, System.EventArgs e)
        {
            if (btnRunWizard.Text == "Finish")
            {
                // Set before Close so the caller of ShowDialog receives OK. FormClosing will not
                // prompt when the checkpoint is already Done.
                this.DialogResult = DialogResult.OK;
                Close();
                Config.Backup();

                // Show Networking Screen if required
                if (Config.DatabaseMode == eDatabaseMode.eDedicatedServer || Config.DatabaseMode == eDatabaseMode.eSharedServer)
                {
                    MessageBox.Show(this, "In order to share this database amongst multiple Workstations, you will need to configure SQL Server - please refer to the Network guide on the Online Help on our website www.vendor.example",
                                          "Database Sharing", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                return;
            }

            // Layout stays suspended while panels are swapped, and also while any automatic
            // install or database-creation step started below runs, until ResumeLayout at the end.
            this.SuspendLayout();

            // Hide all Panels
            pnlWelcome.Visible = false;
            pnlSQLInstall.Visible = false;
            pnlCheckSA.Visible = false;
            pnlCreateDB.Visible = false;
            pnlReattachDB.Visible = false;
            pnlCheckDB.Visible = false;
            pnlRebuildDB.Visible = false;
            pnlUpdateDB.Visible = false;
            pnlDone.Visible = false;

            // Determine Mode - running wizard is Automatic
            _autoInstall = Config.FreshInstall && Config.DatabaseMode != eDatabaseMode.eWorkstation && rgAdvanced.SelectedIndex == 0;

            // Automatic path, traced: Welcome → InstallSQL → CreateDB → UpdateDB → Done, one step
            // per call. FreshInstall and CheckSA stay put, and any checkpoint not listed keeps its
            // value.
            if (_autoInstall)           // Override Checkpoint
            {
                switch (_checkpoint)
                {
                    case eCheckpoint.FreshInstall:
                        break;      // do nothing

                    case eCheckpoint.CheckSA:
                        break;      // do nothing

                    case eCheckpoint.Welcome:
                        _checkpoint = eCheckpoint.InstallSQL;
                        break;

                    case eCheckpoint.InstallSQL:
                        _checkpoint = eCheckpoint.CreateDB;
                        break;

                    case eCheckpoint.CreateDB:
                        _checkpoint = eCheckpoint.UpdateDB;
                        break;

                    case eCheckpoint.UpdateDB:
                        _checkpoint = eCheckpoint.Done;
                        break;
                }
            }
            else
            {
                // Manual mode ignores the stored step and lets CheckSQL work out from the current
                // SQL state which step applies.
                _checkpoint = CheckSQL();           // Auto-determine the checkpoint
            }

            // Show appropriate panel for the checkpoint
            pnlWelcome.Visible = false;
            switch (_checkpoint)
            {
                case eCheckpoint.Welcome:
                    pnlWelcome.Visible = true;
                    break;

                case eCheckpoint.InstallSQL:
                    pnlSQLInstall.Visible = true;
                    if (_autoInstall)           // Start the installation
                    {
                        // Example: a location caption of "Internet Download" selects radio index 1
                        // (download). Any other caption is treated as a local folder, so index 0
                        // is selected and the caption is copied into the setup path.
                        if (btnLocation.Text == "Internet Download")
                            rgSQLPath.SelectedIndex = 1;
                        else
                        {
                            rgSQLPath.SelectedIndex = 0;
                            txtSQLPath.Text = btnLocation.Text;
                        }
                        // Started directly from here with null arguments, so the install begins
                        // without the user pressing the button on the panel.
                        btnInstallSQL_Click(null, null);
                    }
                    else if (txtSQLPath.Text == "")
                        txtSQLPath.Text = FindSQL();
                    // In manual mode the setup path is filled from FindSQL only when empty, so a
                    // path the user typed is kept.
                    break;

                case eCheckpoint.CheckSA:
                    pnlCheckSA.Visible = true;
                    break;

                case eCheckpoint.CreateDB:
                    pnlCreateDB.Visible = true;
                    if (_autoInstall)
                    {
                        btnCreateDB_Click(null, null);          // Proceed with next step
                    }
                    break;

                case eCheckpoint.ReattachDB:        // Orphaned Database
                    pnlReattachDB.Visible = true;
                    break;

                case eCheckpoint.CheckDB:
                    pnlCheckDB.Visible = true;
                    break;

                case eCheckpoint.RebuildDB:
                    pnlRebuildDB.Visible = true;
                    SetDBMode(cmbRebuildMode, Config.DatabaseMode);
                    break;

                case eCheckpoint.UpdateDB:
                    pnlUpdateDB.Visible = true;
                    break;

                case eCheckpoint.Done:
                    pnlDone.Visible = true;
                    ShowSummary();
                    // The caption switches to "Finish", so the next click takes the close branch
                    // at the top of this method.
                    btnRunWizard.Text = "Finish";
                    break;
            }

            SetValues();    // Write Software Config
            this.ResumeLayout();

            // Update Backup if primary change checkpoint
            if (_checkpoint == eCheckpoint.Done)
            {
                Config.Backup();
            }

        }

        // Attempts Auto-Detection
        private void btnAutoDetect_Click(object sender, System.EventArgs e)
        {
            // Scans the network for SQL Server instances and fills the server list. When none are
            // found, it switches to the install-SQL step instead.
            try
            {
                this.Cursor = Cursors.WaitCursor;
                lblSQLResult.Text = "Searching for SQL Server installations on your network...";
                // Lets the status label repaint before the blocking network scan starts.
                Application.DoEvents();

                // Clear Item List
                cmbSAServer.Properties.Items.Clear();
                cmbSAServer.Text = "";

                // GetDataSources returns one row per visible instance, with the server name in
                // column 0 and the instance name in column 1.
                SqlDataSourceEnumerator instance = SqlDataSourceEnumerator.Instance;
                DataTable table = instance.GetDataSources();
                if (table.Rows.Count == 0)      // Run SQL Server Setup
                {
                    pnlSQLInstall.Visible = true;
                    pnlCheckSA.Visible = false;
                    if (txtSQLPath.Text == "")
                        txtSQLPath.Text = FindSQL();
                    lblSQLResult.Text = "No SQL Server installations found...";
                    _checkpoint = eCheckpoint.InstallSQL;
                    this.Cursor = Cursors.Default;
                }
                else
                {
                    foreach (DataRow dr in table.Rows)
                    {
                        // A default instance has an empty instance name and is listed as "SERVER";
                        // a named instance is listed as "SERVER\INSTANCE".
                        cmbSAServer.Properties.Items.Add(dr[0].ToString() + (dr[1].ToString() == "" ? "" : "\\" + dr[1].ToString()));
                    }
                    // Both cursor resets sit inside the try, so an exception goes straight to the
                    // error handler without them.
                    lblSQLResult.Text = "Found " + table.Rows.Count.ToString() + " SQL Server installations...";
                    this.Cursor = Cursors.Default;
                }
            }
            catch (Exception ex)
            {
                cGeneralFunctions.ApplicationError(ex);
            }
        }

        /// <summary>
        /// Asks for confirmation only on intermediate steps. Button2 (No) is the default, so
        /// pressing Enter answers No, which cancels the close.
        /// </summary>
        private void frmSQLWizard_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            if (_checkpoint != eCheckpoint.Welcome && _checkpoint != eCheckpoint.Done)     
            {
                e.Cancel = MessageBox.Show(this, "WARNING: The wizard has not completed, are you sure you want to close?",
                                                 "Close Wizard", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                                 MessageBoxDefaultButton.Button2) == DialogResult.No;
            }
        }

        private void chkSATrusted_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecking refills the box from the stored DBO password, not from what was typed
            // before; checking it clears and locks the box because Windows authentication needs no
            // password.
            txtSAPassword.Text = chkSATrusted.Checked ? "" : Config.SqlDBOPassword;
            txtSAPassword.Enabled = !chkSATrusted.Checked;
        }

        /// <summary>
        /// Rebuilds the local database after a confirmation that defaults to No, then checks for
        /// updates and moves the wizard on.
        /// </summary>
        private void btnRebuildDB_Click(object sender, EventArgs e)
        {
            try
            {
                // Everything below runs only on Yes; answering No leaves the checkpoint and the
                // settings unchanged.
                if (MessageBox.Show(this, "WARNING: This will rebuild the entire IndigoTrack database - all history will be lost. Are you sure you want to continue?",
                                          "Rebuild IndigoTrack Database", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    // Record Checkpoint
                    _checkpoint = eCheckpoint.Done;

                    // Set Database
                    Config.SqlDatabase = "IndigoTrack_Local";
                    // The rebuild panel's credentials are written into Config before BuildDB,
                    // which reads the connection settings from there.
                    Config.SqlTrusted = chkRebuildTrusted.Checked;
                    Config.SqlUser = txtRebuildUser.Text;
                    Config.SqlPassword = txtRebuildPassword.Text;

                    lblRebuildFeedback.Text = "Rebuilding IndigoTrack database...";

                    BuildDB(false, false, "");          // Do not populate dynamic values - we would lose our start ID's

                    // Updates per SQL Webservice
                    cSQLUpdates Updates = null;
                    // Getting the update service and running it are wrapped separately, so each
                    // failure is logged and shown on its own while the rebuild still finishes and
                    // the wizard moves on.
                    try
                    {
                        lblRebuildFeedback.Text = "Checking for updates to the database...";

                        cGeneralFunctions.WriteDebug("Opening Initial SQL Updates Webservice.");
                        Updates = new cSQLUpdates();
                    }
                    catch (Exception ex)        
                    {
                        cGeneralFunctions.WriteDebugError("Failure Opening Initial Webservice - error = " + ex.ToString());
                        lblRebuildFeedback.Text = "An error occurred in running updates - check event log.";
                    }
                    try
                    {
                        Updates.ProcessWebservice(ref lblCreateDBStatus, ref pbSQLInstall, true);
                    }
                    catch ( Exception ex)
                    {
                        cGeneralFunctions.WriteDebugError("Failure Processing Initial SQL Updates Webservice - error = " + ex.ToString());
                        lblRebuildFeedback.Text = "An error occurred in running updates - check event log.";
                    }

                    // Set Status
                    this.Cursor = Cursors.Default;

                    // Show Next Panel
                    btnRunWizard_Click(null, null);
                }
            }
            catch (Exception ex)
            {
                cGeneralFunctions.ApplicationError(ex);
            }
        }

        private void btnDBReset_Click(object sender, EventArgs e)
        {
            try
            {
                // Restores the default database login and makes sure it maps to dbo in the local
                // database, connecting to master with the DBO credentials.
                this.Cursor = Cursors.WaitCursor;
                // Unchecking first raises chkDBTrusted_CheckedChanged, which would refill the
                // boxes from Config. The defaults are written after it so they win.
                chkDBTrusted.Checked = false;
                txtUser.Text = "IndigoTrack";
                txtPassword.Text = "<db-password>";

                // The server is not set here; the connection below uses whatever Config.SqlServer
                // already holds.
                Config.SqlDatabase = "IndigoTrack_Local";
                Config.SqlTrusted = false;
                Config.SqlUser = txtUser.Text;
                Config.SqlPassword = txtPassword.Text;
                SqlDataAccess sql;
                // The admin connection uses Windows authentication or the stored DBO user and
                // password, depending on the DBO trusted flag.
                if (Config.SqlDBOTrusted)
                {
                    sql = new SqlDataAccess(string.Format("Data Source={0};Initial Catalog=master;Integrated Security=SSPI;", Config.SqlServer));
                }
                else
                {
                    sql = new SqlDataAccess(string.Format("Data Source={0};Initial Catalog=master;User ID={1};password={2};", Config.SqlServer, Config.SqlDBOUser, Config.SqlDBOPassword));
                }
                // One batch that resets the password when the login exists, or creates the login
                // when it does not. It then switches database and adds a dbo alias only if none
                // exists. The C# "\\" reaches SQL as a single backslash in the sysusers name
                // check.
                sql.ExecuteNonQuery("use master if exists (select 1 from syslogins where name = @user)" +
                                             " exec sp_password null, @password, @user else" +
                                             " exec sp_addlogin @user, @password" +
                                    " use IndigoTrack_Local if not exists (select 1 from sysusers where name = '\\' + @user and isaliased=1)" +
                                             " exec sp_addalias @user, 'dbo'",
                                    new SqlParameter("@user", txtUser.Text),
                                    new SqlParameter("@password", txtPassword.Text));
                lblUserFeedback.Text = "Successfully recreated the username and password on the local database...";
                this.Cursor = Cursors.Default;

            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                cGeneralFunctions.ApplicationError(ex);
            }
        }

        /// <summary>
        /// Restores the default SQL admin credentials in both the panel and Config.
        /// </summary>
        private void btnSAReset_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            // Unchecking raises chkSATrusted_CheckedChanged, which reloads the old stored
            // password. The default password is set after it so it replaces that value.
            chkSATrusted.Checked = false;
            txtSAPassword.Text = "<sa-password>";

            Config.SqlDBOTrusted = false;
            Config.SqlDBOUser = "sa";
            Config.SqlDBOPassword = txtSAPassword.Text;

            this.Cursor = Cursors.Default;

        }

        /// <summary>
        /// Same pattern as the admin checkbox, but for the application login: trusted mode clears
        /// and disables both boxes, and untrusted mode reloads the stored user and password.
        /// </summary>
        private void chkDBTrusted_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                txtUser.Text = chkDBTrusted.Checked ? "" : Config.SqlUser;
                txtPassword.Text = chkDBTrusted.Checked ? "" : Config.SqlPassword;
                txtUser.Enabled = !chkDBTrusted.Checked;
                txtPassword.Enabled = !chkDBTrusted.Checked;
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                cGeneralFunctions.ApplicationError(ex);
            }
        }

        private void btnClose_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        private void txtSQLPath_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Button 0 runs the automatic FindSQL search. Any other button opens a file picker for
            // the setup executable.
            if (e.Button.Index == 0)        // Standard
                txtSQLPath.Text = FindSQL();
            else
            {
                dlgFindSQL.Filter = "SQL Server Setup|SQLEXPR*.EXE";
                if (dlgFindSQL.ShowDialog(this) != DialogResult.Cancel)
                {
                    System.IO.FileInfo fi = new System.IO.FileInfo(dlgFindSQL.FileName);
                    // Only the containing folder is kept, so the path field always holds a
                    // directory rather than the chosen file.
                    txtSQLPath.Text = fi.Directory.ToString();
                }
            }
        }

        /// <summary>
        /// Double-clicking the form toggles the debug label and saves that state as the global
        /// debug mode, so it applies outside this form too.
        /// </summary>
        private void frmSQLWizard_DoubleClick(object sender, EventArgs e)
        {
            lblDebug.Visible = !lblDebug.Visible;
            Config.DebugMode = lblDebug.Visible;
        }

        /// <summary>
        /// Double-clicking this panel shows or hides the step shortcut list used to jump between
        /// steps.
        /// </summary>
        private void panelControl1_DoubleClick(object sender, EventArgs e)
        {
            cmbShortcut.Visible = !cmbShortcut.Visible;
        }
        
        /// <summary>
        /// Jumps straight to a step by list index, setting _checkpoint as the main button would but
        /// skipping CheckSQL and SetValues.
        /// </summary>
        private void cmbShortcut_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Hide all Panels
            pnlWelcome.Visible = false;
            // pnlFreshInstall is hidden here too, unlike in btnRunWizard_Click, because index 1
            // shows it on top of the Welcome panel.
            pnlFreshInstall.Visible = false;
            pnlSQLInstall.Visible = false;
            pnlCheckSA.Visible = false;
            pnlCreateDB.Visible = false;
            pnlReattachDB.Visible = false;
            pnlCheckDB.Visible = false;
            pnlRebuildDB.Visible = false;
            pnlUpdateDB.Visible = false;
            pnlDone.Visible = false;
            
            // Show Selection
            switch(cmbShortcut.SelectedIndex)
            {
                // Index order: 0 Welcome, 1 Fresh Install, 2 Install SQL, 3 Check SA, 4 Create DB,
                // 5 Reattach DB, 6 Check DB, 7 Rebuild DB, 8 Update DB, 9 Done. An index outside
                // this range leaves every panel hidden and the checkpoint unchanged.
                case 0:         // Welcome
                    pnlWelcome.Visible = true;
                    _checkpoint = eCheckpoint.Welcome;
                    break;
                case 1:         // Fresh Install
                    pnlWelcome.Visible = true;
                    pnlFreshInstall.Visible = true;
                    _checkpoint = eCheckpoint.FreshInstall;
                    break;
                case 2:         // Install  SQL
                    pnlSQLInstall.Visible = true;
                    _checkpoint = eCheckpoint.InstallSQL;
                    if (txtSQLPath.Text == "")
                        txtSQLPath.Text = FindSQL();
                    break;
                case 3:         // Check SA
                    pnlCheckSA.Visible = true;
                    _checkpoint = eCheckpoint.CheckSA;
                    break;
                case 4:         // Create DB
                    pnlCreateDB.Visible = true;
                    _checkpoint = eCheckpoint.CreateDB;
                    break;
                case 5:         // Reattach DB
                    pnlReattachDB.Visible = true;
                    _checkpoint = eCheckpoint.ReattachDB;
                    break;
                case 6:         // Check DB
                    pnlCheckDB.Visible = true;
                    _checkpoint = eCheckpoint.CheckDB;
                    break;
                case 7:         // Rebuild DB
                    pnlRebuildDB.Visible = true;
                    // The rebuild mode list is preset from the configured database mode, as on the
                    // normal path to this step.
                    SetDBMode(cmbRebuildMode, Config.DatabaseMode);                    
                    _checkpoint = eCheckpoint.RebuildDB;
                    break;
                case 8:         // Update DB
                    pnlUpdateDB.Visible = true;
                    _checkpoint = eCheckpoint.UpdateDB;
                    break;
                case 9:         // Done
                    pnlDone.Visible = true;
                    ShowSummary();
                    _checkpoint = eCheckpoint.Done;
                    // Like the normal Done step, this makes the next main-button click close the
                    // wizard.
                    btnRunWizard.Text = "Finish";
                    break;
            }
            
        }


    }
}
