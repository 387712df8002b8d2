/*
 * A modal installation-check wizard that shows one of four panels at a time: welcome, automated
 * checks, quick settings and a summary. Next and Previous swap panel visibility, then work out
 * which navigation buttons are enabled from the panel now showing. Entering the check panel runs
 * RunChecks. RunChecks tests connectivity, the web service, the database and the map data in
 * order, and opens a repair wizard for each failure. Settings are read from and written back to
 * the shared static Config, and Finish backs that configuration up after the form closes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using System.Data.Common;
using System.Diagnostics;

namespace DordaVia
{
    public partial class frmWizard : Form
    {
        /// <summary>
        /// Win32 call that RunChecks uses to ask whether any Internet connection is present; the
        /// flags written to Description are never read.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("wininet.dll")]
        private extern static bool InternetGetConnectedState(out int Description, int ReservedValue);

       
        public frmWizard()
        {
            // InitializeComponent must run first, because the lines below read BackgroundImage and
            // lblDebug, which it creates.
            InitializeComponent();

            // Switching to DPI scaling after the designer layout makes CurrentAutoScaleDimensions
            // report the screen DPI, which the check below relies on.
            this.AutoScaleMode = AutoScaleMode.Dpi;

            // The debug banner starts out matching the shared flag, which a double-click on the
            // form can later toggle.
            lblDebug.Visible = Config.DebugMode;
        
            Image oImage = this.BackgroundImage;
            Size scaleSize;

            // A width of 120 means a 120 DPI display, which is 125% of the 96 DPI baseline, so the
            // background is enlarged by the same factor; a 400 x 300 image becomes 500 x 375. At
            // any other DPI the image is left as designed.
            if (this.CurrentAutoScaleDimensions.Width == 120.0F)
            {
                // apply scaling
                scaleSize = new System.Drawing.Size(Convert.ToInt32(Convert.ToSingle(oImage.Width) * 1.25F), Convert.ToInt32(Convert.ToSingle(oImage.Height) * 1.25F));
                oImage = new Bitmap(oImage, scaleSize);
            }

            this.BackgroundImage = oImage;


        }

        private void frmWizard_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking the form background toggles the banner, and the new state is stored
            // in Config so it lasts beyond this form.
            lblDebug.Visible = !lblDebug.Visible;
            Config.DebugMode = lblDebug.Visible;

        }

        /// <summary>
        /// Runs the checks in a fixed order: Internet connection, web service, then, unless direct
        /// data mode is on, SQL server, database content and map dataset. A failed check hides this
        /// form and shows the matching repair wizard modally. Cancel ends the run at once. Any
        /// other result counts as resolved, and the run goes on without repeating that test.
        /// </summary>
        private void RunChecks()
        {
            DialogResult oResult = DialogResult.OK;

            try
            {
                // Navigation and closing are locked while checks run, so the user cannot switch
                // panels mid-check; the finally block unlocks them again after a Cancel return or
                // an exception.
                btnFinish.Enabled = false;
                btnClose.Enabled = false;
                btnNext.Enabled = false;
                btnPrevious.Enabled = false;
                btnHelp.Enabled = false;
                this.ControlBox = false;

                lblProgress.Text = "Checking Internet connectivity...";
                // Indicators are reset so that a rerun, after going back and forward again, starts
                // from a clean state.
                chkDB.Checked = false;
                chkWS.Checked = false;
                chkMap.Checked = false;

                lblDBFeedback.Text = "No checks completed yet.";
                lblWSFeedback.Text = "No checks completed yet.";
                lblMapFeedback.Text = "No checks completed yet.";

                progressBarControl1.Position = 10;
                // The checks run on the UI thread, so DoEvents is pumped after each progress
                // update to let the label and bar repaint before the next blocking call.
                Application.DoEvents();

                int ReturnValue;
                // When no connection is reported, the web service wizard opens before the service
                // test is even attempted.
                if (!InternetGetConnectedState(out ReturnValue, 0))
                {
                    frmWebserviceWizard oDialog = new frmWebserviceWizard();

                    this.Cursor = Cursors.Default;

                    // Hiding this form while the child dialog is modal keeps one wizard on screen;
                    // Show brings it back whatever the dialog returned.
                    this.Hide();
                    oResult = oDialog.ShowDialog(this);
                    oDialog.Dispose();
                    this.Show();
                    
                    if (oResult == DialogResult.Cancel)
                        return;
                }

                // The service counts as working only when this returns exactly "Success"; any
                // other text sends the user to the web service wizard.
                string ServiceTest = ApexServices.WS.testService();
                
                progressBarControl1.Position = 20;
                Application.DoEvents();

                if (ServiceTest != "Success")
                {
                    frmWebserviceWizard oDialog = new frmWebserviceWizard();
                    this.Cursor = Cursors.Default;

                    this.Hide();
                    oResult = oDialog.ShowDialog(this);
                    oDialog.Dispose();
                    this.Show();

                    if (oResult == DialogResult.Cancel)
                        return;
                }

            
                    // Reached when the test passed or the repair wizard closed with anything but
                    // Cancel.
                    lblWSFeedback.Text = "All tests successfully passed.";
                    chkWS.Checked = true;
                
                


                // In direct data mode the database and map checks are skipped, and their
                // indicators stay unchecked.
                if (!Config.DirectDataMode)
                {

                    lblProgress.Text = "Checking database connectivity...";
                    progressBarControl1.Position = 30;
                    Application.DoEvents();

                    // Success here is the exact upper-case string "SUCCESS", unlike the web
                    // service test above.
                    string testResult = IndigoTrackDataAccess.TestServer(false);

                    if (testResult != "SUCCESS")
                    {
                        frmSQLWizard oDialog = new frmSQLWizard();
                        this.Cursor = Cursors.Default;

                        this.Hide();
                        oResult = oDialog.ShowDialog(this);
                        oDialog.Dispose();
                        this.Show();
                  
                        if (oResult == DialogResult.Cancel)
                            return;

                    }


                    lblProgress.Text = "Checking IndigoTrack database...";
                    progressBarControl1.Position = 50;
                    Application.DoEvents();

                    // TestDatabase reports success as "OK"; on failure, its message text decides
                    // which wizard opens.
                    testResult = IndigoTrackDataAccess.TestDatabase();
                    if (testResult != "OK")
                    {
                        // Messages about mismatched data or missing map data point to the map
                        // dataset, so the map wizard opens; every other database failure goes to
                        // the SQL wizard.
                        if (testResult.IndexOf("Mismatched data") >= 0 ||
                            testResult.IndexOf("Missing data [Map]") >= 0)
                        {
                            frmMapWizard oDialog = new frmMapWizard();
                            this.Cursor = Cursors.Default;

                            this.Hide();
                            oResult = oDialog.ShowDialog(this);
                            oDialog.Dispose();
                            this.Show();
                            if (oResult == DialogResult.Cancel)
                                return;

                        }
                        else
                        {
                            frmSQLWizard oDialog = new frmSQLWizard();
                            this.Cursor = Cursors.Default;

                            this.Hide();
                            oResult = oDialog.ShowDialog(this);
                            oDialog.Dispose();
                            this.Show();
                            if (oResult == DialogResult.Cancel)
                                return;
                        }
                    }



                    chkDB.Checked = true;
                    lblDBFeedback.Text = "All tests successfully passed.";

                    lblProgress.Text = "Checking Aviation Map Dataset...";
                    progressBarControl1.Position = 60;
                    Application.DoEvents();

                    SqlDataAccess myData;
                    // Connects to the fixed local catalog with Windows authentication when trusted
                    // mode is set, otherwise with the stored SQL user and password.
                    if (Config.SqlTrusted)
                    {
                        myData = new SqlDataAccess(string.Format(@"Data Source={0};Initial Catalog=IndigoTrack_Local;Integrated Security=SSPI;", Config.SqlServer));
                    }
                    else
                    {
                        myData = new SqlDataAccess(string.Format(@"Data Source={0};Initial Catalog=IndigoTrack_Local;User ID={1};password={2};", Config.SqlServer, Config.SqlUser, Config.SqlPassword));
                    }

                    // The first table of the result is read row by row, and each row must carry
                    // Maps and Images columns.
                    DataSet mapCheck = myData.ExecuteSpDataSet("pCheckMap");

                    if (mapCheck.Tables[0].Rows.Count > 0)
                    {
                        // The rest of the progress bar is shared out across the rows; with 4 rows,
                        // each row adds floor(50 / 4) = 12. An empty result skips the loop, and
                        // the map check passes.
                        int divideFactor = Convert.ToInt32(Math.Floor(50d / mapCheck.Tables[0].Rows.Count));
                        int totalMapDiff = 0;

                        foreach (DataRow aRow in mapCheck.Tables[0].Rows)
                        {

                            // Example: rows of (10 maps, 10 images) and (5, 3) give a total of 2,
                            // which is not zero, so the map wizard opens.
                            totalMapDiff += Convert.ToInt32(aRow["Maps"]) - Convert.ToInt32(aRow["Images"]);
                            progressBarControl1.Position = progressBarControl1.Position + divideFactor;
                            Application.DoEvents();

                        }
                        if (totalMapDiff != 0)
                        {
                            frmMapWizard oDialog = new frmMapWizard();
                            this.Cursor = Cursors.Default;

                            this.Hide();
                            oResult = oDialog.ShowDialog(this);
                            oDialog.Dispose();
                            this.Show();
                            if (oResult == DialogResult.Cancel)
                                return;

                        }

                        
                    }

                    mapCheck.Dispose();
                    chkMap.Checked = true;
                    lblMapFeedback.Text = "All tests successfully passed.";


                }

                progressBarControl1.Position = 99;
                lblProgress.Text = "";
                btnFinish.Enabled = true;
                btnNext.Enabled = true;
                btnPrevious.Enabled = true;
                btnClose.Enabled = true;

                btnHelp.Enabled = true;
                this.ControlBox = true;


            }
            catch (System.Exception excep)
            {
                // Exceptions go to the shared error handler instead of propagating, so the wizard
                // stays open with its buttons unlocked by the finally block.
                cGeneralFunctions.ApplicationError(excep);
            }
            finally
            {
                btnFinish.Enabled = true;
                this.ControlBox = true;
                btnNext.Enabled = true;
                btnPrevious.Enabled = true;
                btnClose.Enabled = true;
                this.Cursor = Cursors.Default;
            }
        }


        private void btnHelp_Click(object sender, EventArgs e)
        {
            try
            {
                // The help panel replaces whichever wizard panel is showing, and both input fields
                // are cleared each time it opens.
                pnlHelp.Visible = true;
                pnlCheck.Visible = false;
                pnlWelcome.Visible = false;
                pnlQuickSettings.Visible = false;
                pnlDone.Visible = false;
                txtProblem.Text = "";
                txtEmail.Text = "";


            }
            catch (System.Exception ex)
            {
                cGeneralFunctions.ApplicationError(ex);
                return;
            }

        }

        private void btnEmail_Click(object sender, EventArgs e)
        {
            try
            {
                // A true result from CheckEmailAddress on the trimmed address is treated as an
                // invalid address and stops the send.
                if (cGeneralFunctions.CheckEmailAddress(txtEmail.Text.Trim()))
                {
                    System.Windows.Forms.MessageBox.Show(this, "The email address entered is invalid.", "Email Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // A description that is empty or only whitespace is rejected before anything is
                // sent.
                if (txtProblem.Text.Trim() == "")
                {
                    System.Windows.Forms.MessageBox.Show(this, "Please describe the problem in as much detail as possible.", "Problem Description", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }


                // The report carries the email field as entered, the problem text as the body, and
                // the fixed subject "Problem Report".
                cGeneralFunctions.SendEmail("indigotrack", txtEmail.Text, "support@helpdesk.example;", "", "", "Problem Report", txtProblem.Text, MailBee.Mime.MailPriority.Normal, null, null);

            }
            catch (System.Exception ex)
            {
                cGeneralFunctions.ApplicationError(ex);
                return;
            }

        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            // The three branches are ordered so that each click moves exactly one step: every
            // branch reveals a panel whose test has already been passed in this click, so a panel
            // is never advanced twice.
            if (pnlQuickSettings.Visible)
            {
                // get settings, write to config file
                switch (cmbMode.SelectedItem.ToString())
                {
                    case "Standalone":
                        Config.DatabaseMode = eDatabaseMode.eStandAlone;
                        break;
                    case "Workstation":
                        Config.DatabaseMode = eDatabaseMode.eWorkstation;
                        break;
                    case "Shared Server":
                        Config.DatabaseMode = eDatabaseMode.eSharedServer;
                        break;
                    case "Dedicated Server":
                        Config.DatabaseMode = eDatabaseMode.eDedicatedServer;
                        break;
                    default:
                        break;

                }
                // Service credentials are kept only when their boxes were enabled, that is, when
                // the mode was not Workstation as the panel was filled; otherwise both are stored
                // empty.
                if (txtServiceUser.Enabled)
                {
                    Config.ServiceAccount = txtServiceUser.Text.Trim();
                    Config.ServicePassword= txtServicePassword.Text.Trim();
                }
                else
                {
                    Config.ServiceAccount = "";
                    Config.ServicePassword = "";
                }
                // The spin editor holds a decimal and is truncated to an int for the buffer
                // setting.
                Config.PositionBuffer = Convert.ToInt32(spnBuffer.Value);
                Config.AllowMultipleInstances = chkMultiple.Checked;
                txtSummary.Text = "INDIGOTRACK STATUS SUMMARY\r\n\r\n";
                txtSummary.Text += "SQL SERVER: \t\t\t" + Config.SqlServer + "\r\n";
                txtSummary.Text += "SQL PROVIDER: \t\t\t" + Config.SqlProvider + "\r\n";
                txtSummary.Text += "DATABASE: \t\t\t" + Config.SqlDatabase + "\r\n";
                txtSummary.Text += "USER: \t\t\t\t" + (Config.SqlTrusted ? "Trusted" : Config.SqlUser) + "\r\n";
                // Substring(1) drops the leading "e" of the enum name, so eSharedServer is shown
                // as "SharedServer".
                txtSummary.Text += "DATABASE MODE: \t\t\t" + Config.DatabaseMode.ToString().Substring(1) + "\r\n";
                txtSummary.Text += "SERVICE ACCOUNT: \t\t" + Config.ServiceAccount + "\r\n";
                txtSummary.Text += "DOWNLOAD BUFFER: \t\t" + Config.PositionBuffer.ToString() + "\r\n";
                txtSummary.Text += "ALLOW MULTIPLE INSTANCES: \t" + (Config.AllowMultipleInstances ? "YES" : "NO");

                pnlDone.Visible = true;
                pnlQuickSettings.Visible = false;

            }
            if (pnlCheck.Visible)
            {
                // Loads the current Config into the editors; any mode not listed, eStandAlone
                // included, is shown as Standalone.
                switch (Config.DatabaseMode)
                {
                    case eDatabaseMode.eWorkstation:
                        cmbMode.SelectedItem = "Workstation";
                        break;
                    case eDatabaseMode.eSharedServer:
                        cmbMode.SelectedItem = "Shared Server";
                        break;
                    case eDatabaseMode.eDedicatedServer:
                        cmbMode.SelectedItem = "Dedicated Server";
                        break;
                    default:
                        cmbMode.SelectedItem = "Standalone";
                        break;
                }
                // Workstation mode has no service account, so the credential boxes are disabled
                // and blanked in that case.
                txtServiceUser.Enabled = cmbMode.SelectedItem.ToString() != "Workstation";
                txtServicePassword.Enabled = cmbMode.SelectedItem.ToString() != "Workstation";
                if (cmbMode.SelectedItem.ToString() == "Workstation")
                {
                    txtServiceUser.Text = "";
                    txtServicePassword.Text = "";
                }
                else
                {
                    txtServiceUser.Text = Config.ServiceAccount;
                    txtServicePassword.Text = Config.ServicePassword;
                }
                spnBuffer.Value = (decimal)Config.PositionBuffer;
                chkMultiple.Checked = Config.AllowMultipleInstances;
                pnlQuickSettings.Visible = true;
                pnlCheck.Visible = false;
            }
           
            if (pnlWelcome.Visible)
            {
                pnlCheck.Visible = true;
                pnlWelcome.Visible = false;
                // The check panel is made visible before the checks start, so their progress is
                // shown as it happens.
                RunChecks();

            }
            // Button states follow the visible panel: Finish only on the summary, Next everywhere
            // else, and Previous everywhere but the welcome panel.
            btnNext.Enabled = !pnlDone.Visible;
            btnPrevious.Enabled = !pnlWelcome.Visible;
            btnFinish.Enabled = pnlDone.Visible;

        }

        private void btnPrevious_Click(object sender, EventArgs e)
        {
            // Checked in reverse order from btnNext, for the same reason: each branch reveals a
            // panel that was tested earlier in this click, so one click steps back once.
            if (pnlCheck.Visible)
            {
                pnlWelcome.Visible = true;
                pnlCheck.Visible = false;

            }
            if (pnlQuickSettings.Visible)
            {
                pnlCheck.Visible = true;
                pnlQuickSettings.Visible = false;

            }
            if (pnlDone.Visible)
            {
                pnlQuickSettings.Visible = true;
                pnlDone.Visible = false;

            }
            btnNext.Enabled = !pnlDone.Visible;
            btnPrevious.Enabled = !pnlWelcome.Visible;
            btnFinish.Enabled = pnlDone.Visible;


        }

        private void btnFinish_Click(object sender, EventArgs e)
        {
            // Setting DialogResult makes the caller's ShowDialog return OK; the configuration
            // backup runs after Close.
            DialogResult = DialogResult.OK;
            this.Close();
            Config.Backup();

        }

        private void btnWebservice_Click(object sender, EventArgs e)
        {
            try
            {
                // These summary-panel buttons open their wizards without hiding this form, and the
                // result of the dialog is not used.
                Cursor = Cursors.WaitCursor;
                frmWebserviceWizard oDialog = new frmWebserviceWizard();

                this.Cursor = Cursors.Default;

                oDialog.ShowDialog(this);
                oDialog.Dispose();

            }
            catch (System.Exception ex)
            {
                cGeneralFunctions.ApplicationError(ex);
            }
        }

        private void btnSQLServer_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                frmSQLWizard oDialog = new frmSQLWizard();

                this.Cursor = Cursors.Default;

                oDialog.ShowDialog(this);
                oDialog.Dispose();

            }
            catch (System.Exception ex)
            {
                cGeneralFunctions.ApplicationError(ex);
            }
        }

        private void btnMap_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                frmMapWizard oDialog = new frmMapWizard();

                this.Cursor = Cursors.Default;

                oDialog.ShowDialog(this);
                oDialog.Dispose();

            }
            catch (System.Exception ex)
            {
                cGeneralFunctions.ApplicationError(ex);
            }
        }

        private void frmWizard_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so F1 reaches this handler whichever control has focus. The help
            // article id comes from Tag, and nothing happens when Tag is unset.
            if (e.KeyCode == Keys.F1 && Tag != null)
            {
                Process.Start("http://helpdesk.example/hc/en-us/articles/" + Tag.ToString());
                return;
            }
        }

        
    }
}
