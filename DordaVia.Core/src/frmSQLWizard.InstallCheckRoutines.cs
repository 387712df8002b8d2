/*
 * Drives a setup wizard that installs SQL Server Express from removable media or a download, then
 * checks the server and the application database and steps the user toward the next fix.
 * Installation ends by calling btnRunWizard_Click, which re-runs the check. CheckSQL turns server
 * and database test results into an eCheckpoint that says which panel comes next. The test buttons
 * and BuildDB write the user's choices into the shared Config settings before calling the
 * data-access tests, and they read or set the form fields _checkpoint and _reattachDB. Each long
 * step turns the wait cursor on and locks the close controls, and must restore them on every exit
 * path.
 */
using System;
using System.Diagnostics;
using System.Data;
using System.Windows.Forms;
using System.Data.Sql;
using System.IO;
using System.Threading;
using Microsoft.Win32;
using DevExpress.XtraEditors;

namespace DordaVia
{
    public partial class frmSQLWizard : Form
    {

        #region "Installation"

        /// <summary>
        /// Installs SQL Server Express silently and then hands off to the wizard check. Option 0 of
        /// rgSQLPath means setup files on a CD, DVD or USB path in txtSQLPath; any other option
        /// downloads them. On a 64-bit OS, the native client MSI is run and awaited before the main
        /// setup. Every early return still reaches the finally block, so the form is always
        /// unlocked.
        /// </summary>
        private void btnInstallSQL_Click(System.Object sender, System.EventArgs e)
        {
            try
            {
                // The media option cannot go on without a folder to look in; an empty path stops
                // here before any UI is locked.
                if (rgSQLPath.SelectedIndex == 0 && txtSQLPath.Text == "")
                {
                    this.Cursor = Cursors.Default;
                    MessageBox.Show(this, "Unable to locate a CD/DVD/USB with SQL Server 2005 Express Setup.", "Installation CD Not Found", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                // Locks the form so it cannot be closed or re-run while setup child processes are
                // still going.
                this.Cursor = Cursors.WaitCursor;
                pnlInstalling.Visible = true;
                this.ControlBox = false;
                btnClose.Enabled = false;
                btnRunWizard.Enabled = false;

                // Config is filled before setup starts, so the later check connects to the new
                // named instance on this machine as sa with the password just chosen.
                Config.SqlServer = System.Environment.MachineName + @"\" + txtNewSQLInstance.Text;
                Config.SqlDBOUser = "sa";
                Config.SqlDBOPassword = txtNewSAPassword.Text;
                Config.SqlDBOTrusted = true;

                Process process;
                if (rgSQLPath.SelectedIndex == 0)
                {
                    if (cGeneralFunctions.OS64Bit)
                    {
                        // On 64-bit systems the native client package must sit next to the setup
                        // files. If it is missing, a download page opens and the method returns
                        // without starting any installer.
                        if (!File.Exists(txtSQLPath.Text + "\\sqlncli_x64.msi"))
                        {
                            this.Cursor = Cursors.Default;
                            MessageBox.Show(this, "64-bit operating systems require the SQL Native Client update [sqlncli_x64.msi] which cannot be located. Please ensure that it is downloaded and saved in the same location.", "Installation Resource Not Found", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            Process.Start("http://www.microsoft.com/downloads/details.aspx?familyid=d09c1d60-a13c-4479-9b91-9e8b9d835cdc&displaylang=en");
                            this.ControlBox = true;
                            btnRunWizard.Enabled = true;
                            btnClose.Enabled = true;
                            pnlInstalling.Visible = false;
                            return;
                        }

                        // Runs the MSI through the shell, because it is a package and not an
                        // executable. This call has to finish before the main setup starts.
                        process = Process.Start(txtSQLPath.Text + "\\sqlncli_x64.msi");
                        // Polls every half second and pumps messages so the window keeps painting.
                        // The bar steps by 10 and wraps to 0, so it only shows activity, not real
                        // progress.
                        while (!process.HasExited)
                        {
                            if (pbSQLInstall.Position <= 100)
                            {
                                pbSQLInstall.Position += 10;
                            }
                            else
                            {
                                pbSQLInstall.Position = 0;
                            }
                            Application.DoEvents();
                            System.Threading.Thread.Sleep(500);
                        }

                        if (File.Exists(txtSQLPath.Text + "\\SQLEXPR.EXE"))
                        {
                            // Quiet setup with basic UI: installs all features under the chosen
                            // instance name in SQL authentication mode, with the typed password
                            // passed as SAPWD.
                            process = Process.Start(txtSQLPath.Text + "\\SQLEXPR.EXE", "/qb addlocal=all InstanceName=" + txtNewSQLInstance.Text + " DisableNetworkProtocols=2 SECURITYMODE=SQL SAPWD=" + txtNewSAPassword.Text);
                        }
                        else
                        {
                            this.Cursor = Cursors.Default;
                            MessageBox.Show(this, "SQL Server Setup was not successfully located on the USB/CD - please use the download option.", "Installation Resource Not Found", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            this.ControlBox = true;
                            btnRunWizard.Enabled = true;
                            btnClose.Enabled = true;
                            pnlInstalling.Visible = false;
                            return;
                        }
                    }
                    else
                    {
                        // A 32-bit OS uses the separate 32-bit setup executable and skips the
                        // native client step.
                        if (File.Exists(txtSQLPath.Text + "\\SQLEXPR32.EXE"))
                        {
                            process = Process.Start(txtSQLPath.Text + "\\SQLEXPR32.EXE", "/qb addlocal=all InstanceName=" + txtNewSQLInstance.Text + " DisableNetworkProtocols=2 SECURITYMODE=SQL SAPWD=" + txtNewSAPassword.Text);
                        }
                        else
                        {
                            this.Cursor = Cursors.Default;
                            MessageBox.Show(this, "SQL Server Setup was not successfully located on the USB/CD - please use the download option.", "Installation Resource Not Found", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            this.ControlBox = true;
                            btnRunWizard.Enabled = true;
                            btnClose.Enabled = true;
                            pnlInstalling.Visible = false;
                            return;
                        }
                    }
                }
                else
                {
                    DialogResult _result;
                    Uri uri;
                    if (cGeneralFunctions.OS64Bit)
                    {
                        // The download branch saves each file under a bare name, so the
                        // File.Exists and Process.Start calls below look in the process's current
                        // directory.
                        uri = new Uri(ApexServices.FullWebsite + "/dl/sqlncli_x64.msi");
                        _result = frmProgress.Download(uri, "sqlncli_x64.msi");
                        // Any result other than OK, for example a cancelled download, quietly
                        // undoes the UI lock and returns without a message.
                        if (_result == DialogResult.OK)
                        {
                            if (!File.Exists("sqlncli_x64.msi"))
                            {
                                this.Cursor = Cursors.Default;
                                MessageBox.Show(this, "The SQL Native Client update [sqlncli_x64.msi] was not successfully located. Please ensure that it is downloaded and saved in the same location.", "Installation Resource Not Found", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                this.ControlBox = true;
                                btnRunWizard.Enabled = true;
                                btnClose.Enabled = true;
                                pnlInstalling.Visible = false;
                                return;
                            }
                            process = Process.Start("sqlncli_x64.msi");
                            while (!process.HasExited)
                            {
                                if (pbSQLInstall.Position <= 100)
                                {
                                    pbSQLInstall.Position += 10;
                                }
                                else
                                {
                                    pbSQLInstall.Position = 0;
                                }
                                Application.DoEvents();
                                System.Threading.Thread.Sleep(500);
                            }

                            // The main 64-bit setup is downloaded only after the native client
                            // install has finished.
                            uri = new Uri(ApexServices.FullWebsite + "/dl/SQLEXPR.EXE");
                            _result = frmProgress.Download(uri, "SQLEXPR.EXE");
                            if (_result == DialogResult.OK)
                            {
                                if (!File.Exists("SQLEXPR.EXE"))
                                {
                                    this.Cursor = Cursors.Default;
                                    MessageBox.Show(this, "SQL Server 64-bit Setup was not successfully located. Please ensure that it is downloaded and saved in the same location.", "Installation Resource Not Found", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    this.ControlBox = true;
                                    btnRunWizard.Enabled = true;
                                    btnClose.Enabled = true;
                                    pnlInstalling.Visible = false;
                                    return;
                                }
                                process = Process.Start("SQLEXPR.EXE", "/qb addlocal=all InstanceName=" + txtNewSQLInstance.Text + " DisableNetworkProtocols=2 SECURITYMODE=SQL SAPWD=" + txtNewSAPassword.Text);
                            }
                            else
                            {
                                this.ControlBox = true;
                                btnRunWizard.Enabled = true;
                                btnClose.Enabled = true;
                                pnlInstalling.Visible = false;
                                this.Cursor = Cursors.Default;
                                return;
                            }
                        }
                        else
                        {
                            this.ControlBox = true;
                            btnRunWizard.Enabled = true;
                            btnClose.Enabled = true;
                            pnlInstalling.Visible = false;
                            this.Cursor = Cursors.Default;
                            return;
                        }
                    }
                    else
                    {
                        // The 32-bit path downloads only the setup executable.
                        uri = new Uri(ApexServices.FullWebsite + "/dl/SQLEXPR32.EXE");
                        _result = frmProgress.Download(uri, "SQLEXPR32.EXE");
                        if (_result == DialogResult.OK)
                        {
                            if (!File.Exists("SQLEXPR32.EXE"))
                            {
                                this.Cursor = Cursors.Default;
                                MessageBox.Show(this, "SQL Server Setup was not successfully located. Please ensure that it is downloaded and saved in the same location.", "Installation Resource Not Found", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                this.ControlBox = true;
                                btnRunWizard.Enabled = true;
                                btnClose.Enabled = true;
                                pnlInstalling.Visible = false;
                                return;
                            }
                            process = Process.Start("SQLEXPR32.EXE", "/qb addlocal=all InstanceName=" + txtNewSQLInstance.Text + " DisableNetworkProtocols=2 SECURITYMODE=SQL SAPWD=" + txtNewSAPassword.Text);
                        }
                        else
                        {
                            this.ControlBox = true;
                            btnRunWizard.Enabled = true;
                            btnClose.Enabled = true;
                            pnlInstalling.Visible = false;
                            this.Cursor = Cursors.Default;
                            return;
                        }
                    }
                }

                // Every branch that gets here has just started the main setup in process; this
                // waits for it with the same half-second polling loop.
                while (!process.HasExited)
                {
                    if (pbSQLInstall.Position <= 100)
                    {
                        pbSQLInstall.Position += 10;
                    }
                    else
                    {
                        pbSQLInstall.Position = 0;
                    }
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(500);
                }
                this.Cursor = Cursors.Default;

                // _autoInstall only changes the wording of the message; both paths go on to the
                // same re-check.
                if (_autoInstall)
                {
                    MessageBox.Show(this, "Microsoft SQL Server installation has completed - the IndigoTrack database will now be built.", "SQL Server Completed", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    MessageBox.Show(this, "Microsoft SQL Server installation has completed - the Wizard will now recheck the installation.", "SQL Server Completed", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

                // Re-enters the wizard's run handler with null arguments, so the new instance is
                // checked at once.
                btnRunWizard_Click(null, null);
            }
            catch (Exception ex)
            {
                // Failures, including a missing file at Process.Start, go to the shared error
                // handler instead of leaving the form locked.
                this.Cursor = Cursors.Default;
                cGeneralFunctions.ApplicationError(ex);
            }
            finally
            {
                // Runs after every return and after exceptions, so the close box, buttons and
                // panel always come back.
                this.ControlBox = true;
                btnRunWizard.Enabled = true;
                btnClose.Enabled = true;
                pnlInstalling.Visible = false;
            }
        }

        #endregion

        #region "Checking Status"

        //*----------------------------------------------------------------------------
        //CheckSQL
        //*----------------------------------------------------------------------------
        private eCheckpoint CheckSQL()
        {
            // Works out the next wizard step. It starts from Done and moves to the first problem
            // found: server reachability first, then database presence, login, integrity, and
            // finally schema updates. Once _result is no longer Done, each later test is skipped.
            eCheckpoint _result;

            this.Cursor = Cursors.WaitCursor;

            pnlWelcome.Visible = true;
            btnRunWizard.Enabled = false;
            btnClose.Enabled = false;
            this.ControlBox = false;

            _result = eCheckpoint.Done;

            pgbProgress.Visible = true;
            pgbProgress.Position = 20;
            Application.DoEvents();

            // Clears feedback from any earlier run so stale errors do not show on the panel chosen
            // this time.
            lblUserFeedback.Text = "";

            lblCreateDBStatus.Text = "";

            lblRebuildFeedback.Text = "";

            btnTestDB.ToolTip = "";

            lblProgress.Text = "Searching for SQL Server instances...";
            Application.DoEvents();
            pgbProgress.Position = 40;

            lblProgress.Text = "Connecting to SQL Server...";
            Application.DoEvents();
            // When the sa connection test fails, the network enumeration decides between no server
            // at all (NoSQL) and a server that needs admin credentials (CheckSA). Any visible
            // instance counts, not just the configured one.
            if (_result == eCheckpoint.Done && IndigoTrackDataAccess.TestServer(true) != "SUCCESS")
            {
                SqlDataSourceEnumerator _sqlds = SqlDataSourceEnumerator.Instance;
                DataTable _dt = _sqlds.GetDataSources();

                this.Cursor = Cursors.Default;
                _result = _dt.Rows.Count == 0 ? eCheckpoint.NoSQL : eCheckpoint.CheckSA;
            }
            pgbProgress.Position = 60;

            lblProgress.Text = "Locating IndigoTrack local database...";
            Application.DoEvents();

            if (_result == eCheckpoint.Done)
            {
                // Different parts of the status string pick the branch below. A status containing
                // ERROR is handled first, then LOGIN; anything else not OK is handled last.
                string _status = IndigoTrackDataAccess.TestDatabase();
                if (Config.DebugMode) { MessageBox.Show("Result of TestDatabase:\r\n\r\n" + _status); }
                if (_status.IndexOf("ERROR") >= 0)
                {
                    // When the database cannot be opened, a path to leftover database files leads
                    // to ReattachDB; an empty path leads to CreateDB, with the error shown on that
                    // panel.
                    lblLocation.Text = FindExistingFilesPath();
                    if (lblLocation.Text == "")
                    {
                        this.Cursor = Cursors.Default;
                        _result = eCheckpoint.CreateDB;
                        lblCreateDBStatus.Text = _status;
                        btnTestDB.ToolTip = _status;
                    }
                    else
                    {
                        this.Cursor = Cursors.Default;
                        _result = eCheckpoint.ReattachDB;
                    }
                }
                pgbProgress.Position = 80;
                Application.DoEvents();

                // _reattachDB is set by BuildDB when creation hit existing files. A login failure
                // after that is sent to reattach rather than to the credentials panel.
                if (_result == eCheckpoint.Done && _status.IndexOf("LOGIN") >= 0 && _reattachDB)
                {
                    this.Cursor = Cursors.Default;
                    _result = eCheckpoint.ReattachDB;
                    lblUserFeedback.Text = _status;
                }

                // Skipped if the check above already chose ReattachDB, because _result is no
                // longer Done.
                if (_result == eCheckpoint.Done && _status.IndexOf("LOGIN") >= 0)
                {
                    this.Cursor = Cursors.Default;
                    _result = eCheckpoint.CheckDB;
                    lblUserFeedback.Text = _status;
                }

                if (_result == eCheckpoint.Done)
                {
                    // A status that is neither OK nor tagged [Map] means rebuild. OK or a [Map]
                    // status goes on to the in-place schema update.
                    if (_status != "OK" && _status.IndexOf("[Map]") == -1)
                    {
                        this.Cursor = Cursors.Default;
                        _result = eCheckpoint.RebuildDB;
                        lblRebuildFeedback.Text = _status;
                    }
                    else
                    {
                        this.Cursor = Cursors.WaitCursor;
                        // UpdateDatabase reports progress through the passed label and bar.
                        // Anything but OK shows the update panel and stops at UpdateDB.
                        _status = IndigoTrackDataAccess.UpdateDatabase(ref lblMessage, ref prgProgress);
                        if (_status != "OK")
                        {
                            pnlUpdateDB.Visible = true;
                            _result = eCheckpoint.UpdateDB;
                        }
                    }
                }
            }
            // Every path ends here and re-enables the controls, because this method has no
            // try/finally.
            pgbProgress.Position = 100;

            lblProgress.Text = "";
            btnRunWizard.Enabled = true;
            btnClose.Enabled = true;
            this.ControlBox = true;

            this.Cursor = Cursors.Default;
            return _result;
        }

        //*----------------------------------------------------------------------------
        //FindSQL()
        //*----------------------------------------------------------------------------
        private string FindSQL()
        {
            // Finds a folder holding the SQL Express setup file for this OS bitness. It tries the
            // stored installation source first, then scans removable drives, and returns an empty
            // string if neither has it.
            this.Cursor = Cursors.WaitCursor;
            string _return = "";

            // CreateSubKey opens the key or creates it if missing, so it needs write access to
            // HKLM. Even a fresh machine returns a key instead of null.
            RegistryKey _key = Registry.LocalMachine.CreateSubKey("SOFTWARE\\IndigoTrack");
            if (_key.GetValue("InstallationSource") != null)
            {
                _return = _key.GetValue("InstallationSource").ToString();
            }

            string _filename = cGeneralFunctions.OS64Bit ? "SQLEXPR.EXE" : "SQLEXPR32.EXE";
            // The stored path is used only if the expected file really exists there. Otherwise
            // every ready CD or removable drive is searched recursively.
            if (_return == "" || !File.Exists(_return + "\\" + _filename))
            {
                DriveInfo[] _drives = DriveInfo.GetDrives();
                foreach (DriveInfo _drive in _drives)
                {
                    if (_drive.IsReady)
                    {
                        if (_drive.DriveType == DriveType.CDRom || _drive.DriveType == DriveType.Removable)
                        {
                            System.IO.DirectoryInfo directory = _drive.RootDirectory;
                            System.IO.FileInfo[] foundFiles = directory.GetFiles(_filename, SearchOption.AllDirectories);

                            // GetUpperBound(0) is 0 only when the search returns exactly one file.
                            // Such a drive ends the scan; a drive with no match or with several
                            // matches is passed over.
                            if (foundFiles.GetUpperBound(0) == 0)
                            {
                                _return = foundFiles[0].DirectoryName;
                                break;
                            }
                        }
                    }
                }
            }
            this.Cursor = Cursors.Default;
            return _return;
        }

        //*----------------------------------------------------------------------------
        //DetectDB
        //*----------------------------------------------------------------------------
        private bool DetectDB()
        {
            // Returns true without doing any checks.
            return true;
        }

        //*----------------------------------------------------------------------------
        //BuildDB
        //
        //NOTE: We do not allow Application Error to handle these exceptions as we would rather step
        //      around them and get on with the build
        //*----------------------------------------------------------------------------
        private void BuildDB(bool pMapOnly, bool pOverwriteExisting, string vSQLPath)
        {
            // Creates the application database through the shared builder and sets the feedback or
            // reattach state from its status string. Exceptions are shown in a message box and not
            // sent on.
            try
            {
                this.Cursor = Cursors.WaitCursor;

                cmbSAServer.Text = Config.SqlServer;
                // Without a working sa connection nothing can be built, so the admin-credentials
                // panel is shown in place of the database panel.
                if (IndigoTrackDataAccess.TestServer(true) != "SUCCESS")
                {
                    this.Cursor = Cursors.Default;
                    pnlCheckSA.Visible = true;
                    pnlCheckDB.Visible = false;
                    return;
                }
                string _mapPath = "";
                // For a maps-only build, the first CD or removable drive with a Maps folder at its
                // root supplies the source path. If none has one, an empty path is passed on.
                if (pMapOnly)
                {
                    DriveInfo[] _drives = System.IO.DriveInfo.GetDrives();
                    foreach (DriveInfo _device in _drives)
                    {
                        if (_device.DriveType == DriveType.CDRom || _device.DriveType == DriveType.Removable)
                        {
                            if (Directory.Exists(_device.RootDirectory.ToString() + "\\Maps"))
                            {
                                _mapPath = _device.RootDirectory.ToString();
                                break;
                            }
                        }
                    }
                }
                // When overwriting, old data and log files in the SQL folder are deleted first.
                // Delete failures are ignored so the build still runs.
                if (pOverwriteExisting && vSQLPath != "")
                {
                    //The existing files may have been left in the folder but the service removed - this leaves them as read only
                    //  and they need to be deleted.
                    try
                    {
                        File.Delete(vSQLPath + "\\IndigoTrack_Local.mdf");
                        File.Delete(vSQLPath + "\\IndigoTrack_Local_log.ldf");
                    }
                    catch { }
                }
                // The returned status chooses what happens next; _reattachDB is cleared before it
                // is read, so only the already-exists case below turns it back on.
                string _status = cGeneralFunctions.BuildDB(pMapOnly, _mapPath);
                _reattachDB = false;
                // A CANCEL status is reported as success. The database mode becomes standalone
                // when the server is (local) or its name contains this host's name, for example
                // HOST1\INST on host HOST1; otherwise it becomes workstation.
                if (_status == "CANCEL")
                {
                    this.Cursor = Cursors.Default;
                    Config.DatabaseMode = Config.SqlServer.ToUpper() == "(LOCAL)" || Config.SqlServer.ToUpper().IndexOf(System.Net.Dns.GetHostName().ToUpper()) > -1 ? eDatabaseMode.eStandAlone : eDatabaseMode.eWorkstation;
                    lblUserFeedback.Text = "The IndigoTrack database has been successfully created on SQL Server " + Config.SqlServer + ".";
                }
                else if (_status.ToUpper().IndexOf("CREATE DATABASE") > -1 && _status.ToUpper().IndexOf("ALREADY EXISTS") > -1)
                {
                    this.Cursor = Cursors.Default;
                    MessageBox.Show(this, "IndigoTrack was unable to create the local database as there are existing database files in the installation location - you will need to decide whether to reattach them, or overwrite them with a new database.", "Database Build Failure", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    _reattachDB = true;
                    lblLocation.Text = FindExistingFilesPath();
                }
                else if (_status != "")
                {
                    this.Cursor = Cursors.Default;
                    lblUserFeedback.Text = "Unable to create the local IndigoTrack database on SQL Server " + Config.SqlServer + ". Please ensure that this instance is running and that you have DBO rights on the server to continue.\r\nERROR:\r\n" + _status;
                    lblUserFeedback.ToolTip = lblUserFeedback.Text;
                    MessageBox.Show(this, lblUserFeedback.Text, "Database Build Failure", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                // A file-creation failure is shown cut down to the text at that message; any other
                // exception is shown in full.
                if (ex.ToString().IndexOf("Cannot create file") > 0)
                {
                    string _err = ex.ToString().Substring(ex.ToString().IndexOf("Cannot create file '") + 1);
                    MessageBox.Show(this, _err, "FOUND ERROR");
                }
                else
                {
                    MessageBox.Show(this, ex.ToString(), "FOUND ERROR");
                }
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
        #endregion

        #region "Routines"

        /// <summary>
        /// A write-only switch that lets the caller show or hide the exit button.
        /// </summary>
        public bool AllowExit
        {
            set
            {
                btnExit.Visible = value;
            }
        }

        /// <summary>
        /// Copies the current Config values into the sa, create, connection and rebuild panels. On
        /// each panel a checked trusted box blanks and disables the user and password fields, so
        /// stored credentials show only for SQL logins.
        /// </summary>
        private void SetValues()
        {
            cmbSAProvider.SelectedItem = Config.SqlProvider;
            cmbSAServer.Properties.Items.Clear();
            cmbSAServer.Properties.Items.Add(Config.SqlServer);
            cmbSAServer.SelectedIndex = 0;
            chkSATrusted.Checked = Config.SqlDBOTrusted;
            // The sa password box is filled only when trusted mode is off, and is editable only
            // then.
            txtSAPassword.Text = chkSATrusted.Checked ? "" : Config.SqlDBOPassword;
            txtSAPassword.Enabled = !chkSATrusted.Checked;
            lblSQLResult.Text = "";

            txtCreateDBServer.Text = Config.SqlServer;
            chkCreateDBTrusted.Checked = Config.SqlTrusted;
            txtCreateDBUser.Enabled = !chkCreateDBTrusted.Checked;
            txtCreateDBPassword.Enabled = !chkCreateDBTrusted.Checked;
            txtCreateDBUser.Text = chkCreateDBTrusted.Checked ? "" : Config.SqlUser;
            txtCreateDBPassword.Text = chkCreateDBTrusted.Checked ? "" : Config.SqlPassword;
            lblCreateDBStatus.Text = "";

            txtServer.Text = Config.SqlServer;
            SetDBMode(cmbDBMode, Config.DatabaseMode);
            chkDBTrusted.Checked = Config.SqlTrusted;
            txtUser.Enabled = !chkDBTrusted.Checked;
            txtPassword.Enabled = !chkDBTrusted.Checked;
            txtUser.Text = chkDBTrusted.Checked ? "" : Config.SqlUser;
            txtPassword.Text = chkDBTrusted.Checked ? "" : Config.SqlPassword;

            txtRebuildServer.Text = Config.SqlServer;
            SetDBMode(cmbRebuildMode, Config.DatabaseMode);
            chkRebuildTrusted.Checked = Config.SqlTrusted;
            txtRebuildUser.Enabled = !chkRebuildTrusted.Checked;
            txtRebuildPassword.Enabled = !chkRebuildTrusted.Checked;
            txtRebuildUser.Text = chkRebuildTrusted.Checked ? "" : Config.SqlUser;
            txtRebuildPassword.Text = chkRebuildTrusted.Checked ? "" : Config.SqlPassword;
            lblRebuildFeedback.Text = "";
        }

        /// <summary>
        /// Selects the combo text that matches a database mode. Any mode not listed falls back to
        /// Standalone, the same as eStandAlone.
        /// </summary>
        private void SetDBMode(ComboBoxEdit cmb, eDatabaseMode pMode)
        {
            switch (pMode)
            {
                case eDatabaseMode.eDedicatedServer:
                    cmb.SelectedItem = "Dedicated Server";
                    break;
                case eDatabaseMode.eStandAlone:
                    cmb.SelectedItem = "Standalone";
                    break;
                case eDatabaseMode.eSharedServer:
                    cmb.SelectedItem = "Shared Server";
                    break;
                case eDatabaseMode.eWorkstation:
                    cmb.SelectedItem = "Workstation";
                    break;
                default:
                    cmb.SelectedItem = "Standalone";
                    break;
            }
        }
        #endregion

        #region "User Interface"

        /// <summary>
        /// Tests the database login typed on the user panel and sets _checkpoint from the outcome,
        /// which moves the wizard to another step. The typed values are stored in Config before
        /// TestDatabase runs.
        /// </summary>
        private void btnTestDBUser_Click(System.Object sender, System.EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            lblUserFeedback.Text = "Connecting to the IndigoTrack database...";
            Application.DoEvents();

            // The mode combo is reset from Config and not read from, so only the trusted flag and
            // credentials change here.
            SetDBMode(cmbDBMode, Config.DatabaseMode);
            Config.SqlTrusted = chkDBTrusted.Checked;
            Config.SqlUser = txtUser.Text;
            Config.SqlPassword = txtPassword.Text;
            string _status = IndigoTrackDataAccess.TestDatabase();
            this.Cursor = Cursors.Default;

            lblUserFeedback.ToolTip = "";
            // A Mismatched data status still counts as connected, and _checkpoint is left as it
            // was.
            if (_status == "OK" || _status.IndexOf("Mismatched data") >= 0)
            {
                lblUserFeedback.Text = "Successfully connected to the IndigoTrack database... Click on Check SQL to continue...";
            }
            else if (_status.IndexOf("LOGIN") >= 0 || _status.IndexOf("Invalid connection") >= 0)
            {
                lblUserFeedback.Text = "Unable to connect to the IndigoTrack database with these credentials...";
                lblUserFeedback.ToolTip = _status;
            }
            else if (_status.IndexOf("ERROR") >= 0)
            {
                this.Cursor = Cursors.Default;
                // Sends the wizard to a different step depending on the error text: server not
                // found goes back to the sa step, an unopenable database to the database check,
                // and any other error to rebuild.
                if (_status.IndexOf("Specified SQL server not found") >= 0)
                {
                    lblUserFeedback.Text = "The SQL Server specified cannot be located...";
                    _checkpoint = eCheckpoint.CheckSA;
                }
                else if (_status.IndexOf("Cannot open database") >= 0)
                {
                    lblUserFeedback.Text = "The IndigoTrack database cannot be opened...";
                    _checkpoint = eCheckpoint.CheckDB;
                }
                else
                {
                    lblUserFeedback.Text = "The IndigoTrack database has failed an integrity check...";
                    _checkpoint = eCheckpoint.RebuildDB;
                }
                lblUserFeedback.ToolTip = _status;
            }
            else
            {
                // A status with none of the recognised markers sends the wizard to database
                // creation.
                _checkpoint = eCheckpoint.CreateDB;
            }
        }

        /// <summary>
        /// Tests sa-level access to the chosen server with the panel's values, which are first
        /// stored in Config as the admin login. Only a SUCCESS result moves _checkpoint, back to
        /// Welcome so the full check can run again.
        /// </summary>
        private void btnTestDB_Click(System.Object sender, System.EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            lblSQLResult.Text = "Connecting to SQL Server...";
            Application.DoEvents();

            Config.SqlServer = cmbSAServer.Text;
            Config.SqlDBOUser = "sa";
            Config.SqlDBOTrusted = chkSATrusted.Checked;
            Config.SqlDBOPassword = txtSAPassword.Text;

            string _status = IndigoTrackDataAccess.TestServer(true);
            this.Cursor = Cursors.Default;

            lblSQLResult.ToolTip = "";
            if (_status == "SUCCESS")
            {
                lblSQLResult.Text = "Successfully connected to SQL Server... Click on Check SQL to continue...";
                _checkpoint = eCheckpoint.Welcome;
            }
            else if (_status == "NO SERVER")
            {
                lblSQLResult.Text = "This server cannot be found on the network...";
                lblSQLResult.ToolTip = _status;
            }
            else
            {
                lblSQLResult.Text = "Unable to connect to this SQL Server with these System Administrator credentials...";
                // When SQL authentication failed, the message also suggests trusted mode, which
                // the user has not yet tried.
                if (!chkSATrusted.Checked)
                {
                    lblSQLResult.Text += @"Try selecting Use Trusted...";
                }
                lblSQLResult.ToolTip = _status;
            }
            this.Cursor = Cursors.Default;
        }

        #endregion
    }
}
