/*
 * Walks the user through connecting to the web service, with each step a panel in the same place
 * made visible in turn and _checkpoint recording the step. Run Wizard saves the data mode and
 * calls CheckInternet, which tests the service. On failure it opens the proxy step, preloaded from
 * Config. On success it loads the saved account into the account step, and skips to the summary
 * when that account already checks out. Connect on the proxy step saves the settings and retests,
 * then moves to the data-server step, where each link probes one server URL. Those results decide
 * whether Run Wizard is enabled. Settings are written into Config as each step is confirmed, not
 * at the end.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Net;
using System.Runtime.InteropServices;
using DordaVia.Properties;
using ICSharpCode.SharpZipLib;
using System.Diagnostics;
using System.IO;
using MailBee.Mime;

namespace DordaVia
{
    public class frmWebserviceWizard : Form
    {
        /// <summary>
        /// FormClosing lets the window close silently only at Welcome or Done. The Exit and Finish
        /// handlers set Done before calling Close so that no prompt appears.
        /// </summary>
        private eCheckpoint _checkpoint = eCheckpoint.Welcome;
        private IContainer components = null;
        private LabelControl labelControl1;
        private Panel pnlError;
        private Label label5;
        private TextEdit txtEmail;
        private Label label6;
        private SimpleButton btnEmail;
        private LabelControl labelControl8;
        private LabelControl labelControl9;
        private MemoEdit txtProblem;
        private Panel pnlInternet;
        private SimpleButton btnConnect;
        private LabelControl labelControl10;
        private LabelControl labelControl11;
        private CheckEdit chkNoProxy;
        private TextEdit txtProxyDomain;
        private CheckEdit chkCustom;
        private CheckEdit chkDefault;
        private Label label8;
        private Label label9;
        private TextEdit txtProxyPassword;
        private CheckEdit chkBypass;
        private TextEdit txtProxyUser;
        private TextEdit txtBypass;
        private Label label10;
        private TextEdit txtPort;
        private TextEdit txtProxyServer;
        private Label label12;
        private Label label13;
        private Label label15;
        private CheckEdit chkProxy;
        private Panel pnlDataservers;
        private HyperLinkEdit lnkServer1;
        private LabelControl labelControl4;
        private LabelControl labelControl12;
        private PictureEdit pctUS;
        private PictureEdit pictureEdit4;
        private HyperLinkEdit lnkServer2;
        private Panel pnlProxy;
        private Panel pnlCustom;
        private Panel pnlWelcome;
        private LabelControl labelControl13;
        private LabelControl labelControl14;
        private LabelControl lblFeedbackUS;
        private LabelControl lblFeedbackAus;
        private SimpleButton btnHelpAus;
        private SimpleButton btnHelpUS;
        private Panel pnlWebservice;
        private LabelControl labelControl17;
        private LabelControl labelControl18;
        private TextEdit txtServiceUser;
        private TextEdit txtServicePassword;
        private Label label16;
        private Label label17;
        private SimpleButton btnTestLogon;
        private ComboBoxEdit cmbMode;
        private Label label18;
        private Panel pnlService;
        private LabelControl lblWSServiceFeedback;
        private LabelControl lblDebug;
        private PanelControl panelControl1;
        private ComboBoxEdit cmbShortcut;
        private SimpleButton btnClose;
        private SimpleButton btnRunWizard;
        private Panel pnlDone;
        private LabelControl labelControl2;
        private LabelControl labelControl3;
        private LabelControl lblProgress;
        private SimpleButton btnExit;
        private MemoEdit txtSummary;
        private SpinEdit spnBuffer;
        private Label label1;
        private CheckEdit chkMultiple;
        private SimpleButton btnChangeInternet;
        private SimpleButton btnChangeAccount;
        private SimpleButton btnHelpWebservice;
        private SimpleButton btnHelpComplete;
        private SimpleButton btnHelpStart;
        private SimpleButton btnHelpProxy;
        private SimpleButton btnHelpDataservers;
        private SimpleButton btnMode;
        private SimpleButton btnRetrieveProxy;
        private SimpleButton btnOffline;
        private LabelControl labelControl19;
        private LabelControl labelControl20;
        private CheckEdit chkDatabase;
        private CheckEdit chkDirect;
        private LabelControl labelControl21;
        private PanelControl pnlInternetMode;
        private PanelControl pnlSQLMode;
        private PictureBox pictureBox3;

        /// <summary>
        /// Sets control state from Config before the form is shown.
        /// </summary>
        public frmWebserviceWizard()
        {
            InitializeComponent();

            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;

            lblDebug.Visible = Config.DebugMode;
            // Work Offline appears only for an existing install that is not in direct data mode.
            btnOffline.Visible = (!Config.FreshInstall && !Config.DirectDataMode);
            btnChangeAccount.Enabled = !Config.DirectDataMode;

            // Two URLs give an upper bound of 1 and enable the secondary check. A single URL gives
            // 0, which disables the link and its picture and shows "No server found" instead.
            lnkServer2.Enabled = ApexServices.URLs.GetUpperBound(0) > 0;
            pctUS.Enabled = lnkServer2.Enabled;

            chkDirect.Checked = Config.DirectDataMode;
            if (!pctUS.Enabled)
            {
                lblFeedbackUS.Visible = true;
                lblFeedbackUS.Text = "No server found";
            }
        }

        /// <summary>
        /// Write-only: shows or hides the Exit Application button.
        /// </summary>
        public bool AllowExit
        {
            set
            {
                btnExit.Visible = value;
            }
        }

        private void frmWebserviceWizard_FormClosing(object sender, FormClosingEventArgs e)
        {

            // At Welcome nothing has been changed yet, and at Done everything is complete, so
            // neither needs confirmation.
            if (_checkpoint == eCheckpoint.Welcome)
                return;

            if (_checkpoint == eCheckpoint.Done)
                return;

            // The default button is No, so pressing Enter keeps the wizard open. Answering No
            // cancels the close.
            if (MessageBox.Show(this, "WARNING: The wizard has not completed, are you sure you want to close?", "Close Wizard", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.No)
            {
                e.Cancel = true;
                return;
            }
        }

        private void btnEmail_Click(object sender, EventArgs e)
        {
            try
            {
                if (cGeneralFunctions.CheckEmailAddress(txtEmail.Text))
                {
                    MessageBox.Show(this, "The email address entered is invalid.", "Email Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // A blank or whitespace-only description is rejected before anything is sent.
                if (txtProblem.Text.Trim() == "")
                {
                    MessageBox.Show(this, "Please describe the problem in as much detail as possible.", "Problem Description", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                cGeneralFunctions.SendEmail("indigotrack", txtEmail.Text, "support@skylineaero.example;", "", "", "Problem Report", txtProblem.Text, MailPriority.Normal, null, null);
            }
            catch (Exception ex)
            {
                cGeneralFunctions.ApplicationError(ex);
            }
        }

        /// <summary>
        /// Probes URLs[0] with a plain web request, using the configured proxy whenever a proxy
        /// server is set. Any response that arrives counts as success and is closed at once. An
        /// HTTP error status throws and counts as failure.
        /// </summary>
        private void lnkServer1_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                Uri oUri;
                WebRequest Webreq;

                try
                {
                    WebResponse WebResp;

                    oUri = new Uri(ApexServices.URLs[0]);
                    lblFeedbackAus.Text = "Connecting to primary server...";
                    Webreq = System.Net.WebRequest.Create(oUri);

                    if (!String.IsNullOrEmpty(Config.ProxyServer))
                        Webreq.Proxy = cGeneralFunctions.ProxyObject;

                    // Hidden before the request, so a help button left over from an earlier
                    // failure disappears on retry.
                    btnHelpAus.Visible = false;
                    WebResp = Webreq.GetResponse();
                    WebResp.Close();
                    Webreq = null;
                    lblFeedbackAus.Text = "Successfully connected to primary server...";

                    Cursor = Cursors.Default;
                }
                catch (Exception ex)
                {
                    Webreq = null;
                    lblFeedbackAus.Text = "Failed to connect to primary server...";
                    btnHelpAus.Visible = true;
                    // The full exception text is kept in Tag for btnHelpAus_Click to display.
                    btnHelpAus.Tag = ex.ToString();
                    cGeneralFunctions.WriteDebugError("Failed to connect to primary server - " + ex.ToString());

                    Cursor = Cursors.Default;
                }

                // Both a success and a failure leave the label non-empty, so enabling needs a
                // result for the primary server and for the secondary server (or the secondary
                // disabled), with at most one failure. For example, primary succeeded and
                // secondary not yet tried gives disabled; both failed also gives disabled.
                btnRunWizard.Enabled = (lblFeedbackAus.Text != "" && (lblFeedbackUS.Text != "" || !lnkServer2.Enabled) && (!btnHelpUS.Visible || !btnHelpAus.Visible));
                btnRunWizard.Text = "Run Wizard";
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Default;
                cGeneralFunctions.ApplicationError(ex);
            }
        }

        /// <summary>
        /// Same probe as lnkServer1_OpenLink, against URLs[1], reporting through the secondary
        /// server's label and help button.
        /// </summary>
        private void lnkServer2_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                Uri oUri = null;
                try
                {
                    oUri = new Uri(ApexServices.URLs[1]);
                    lblFeedbackUS.Text = "Connecting to secondary server...";
                    WebRequest Webreq = System.Net.WebRequest.Create(oUri);

                    if (!String.IsNullOrEmpty(Config.ProxyServer))
                        Webreq.Proxy = cGeneralFunctions.ProxyObject;

                    btnHelpUS.Visible = false;
                    WebResponse WebResp = Webreq.GetResponse();
                    WebResp.Close();
                    Webreq = null;
                    lblFeedbackUS.Text = "Successfully connected to secondary server...";

                    Cursor = Cursors.Default;
                }
                catch (Exception ex)
                {
                    btnHelpUS.Visible = true;
                    btnHelpUS.Tag = ex.ToString();
                    lblFeedbackUS.Text = "Failed to connect to secondary server...";
                    cGeneralFunctions.WriteDebugError("Failed to connect to secondary server - " + ex.ToString());

                    Cursor = Cursors.Default;

                }

                // Unlike the primary handler, this requires both labels to be non-empty and does
                // not allow for a disabled secondary link.
                btnRunWizard.Enabled = lblFeedbackAus.Text != "" && lblFeedbackUS.Text != "" && (!btnHelpUS.Visible || !btnHelpAus.Visible);
                btnRunWizard.Text = "Run Wizard";
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Default;
                cGeneralFunctions.ApplicationError(ex);
            }
        }

        /// <summary>
        /// Runs on the UI thread. The DoEvents calls repaint the progress text between blocking
        /// steps, and Close and the control box stay disabled until the finally block restores
        /// them.
        /// </summary>
        private void CheckInternet()
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                pnlInternetMode.Visible = false;
                pnlSQLMode.Visible = false;

                lblProgress.Text = "Checking for Internet connection...";
                btnRunWizard.Enabled = false;
                btnClose.Enabled = false;
                ControlBox = false;
                Application.DoEvents();

                try
                {
                    lblProgress.Text = "Testing Internet connection...";
                    Application.DoEvents();

                    ApexServices.Reset();

                    string strResponse = "";
                    // A thrown call and a reply other than "Success" lead to the same result: the
                    // proxy step, filled from Config, with Run Wizard disabled.
                    try
                    {
                        strResponse = ApexServices.WS.testService();
                    }
                    catch (Exception)
                    {
                        // No Proxy is selected when no proxy server is saved, and default
                        // credentials when no proxy user is saved.
                        chkNoProxy.Checked = (Config.ProxyServer == "");
                        chkProxy.Checked = !chkNoProxy.Checked;
                        txtProxyServer.Text = Config.ProxyServer;
                        txtPort.Text = Config.ProxyPort;
                        chkBypass.Checked = Config.ProxyBypassOnLocal;
                        txtBypass.Text = Config.ProxyBypass;
                        chkDefault.Checked = Config.ProxyUser == "";
                        chkCustom.Checked = !chkDefault.Checked;
                        txtProxyUser.Text = Config.ProxyUser;
                        txtProxyPassword.Text = Config.ProxyPassword;
                        txtProxyDomain.Text = Config.ProxyDomain;
                        btnRunWizard.Enabled = false;
                        pnlInternet.Visible = true;
                        pnlInternetMode.Visible = true;
                        pnlSQLMode.Visible = true;
                        _checkpoint = eCheckpoint.Internet;
                        return;
                    }

                    if (((string)strResponse) == "Success")
                    {
                        lblProgress.Text = "Checking access for service account...";
                        Application.DoEvents();

                        // Maps the saved mode onto the combo text, with any other value shown as
                        // Standalone. A change of selection also runs
                        // cmbMode_SelectedIndexChanged, which writes Config.DatabaseMode back and
                        // moves _checkpoint to Done; the branches below then set the checkpoint
                        // they need.
                        switch (Config.DatabaseMode)
                        {
                            case eDatabaseMode.eWorkstation: cmbMode.SelectedItem = "Workstation"; break;
                            case eDatabaseMode.eSharedServer: cmbMode.SelectedItem = "Shared Server"; break;
                            case eDatabaseMode.eDedicatedServer: cmbMode.SelectedItem = "Dedicated Server"; break;
                            default: cmbMode.SelectedItem = "Standalone"; break;
                        }
                        
                        txtServiceUser.Text = Config.ServiceAccount;
                        txtServicePassword.Text = Config.ServicePassword;
                        spnBuffer.Value = (decimal) Config.PositionBuffer;
                        chkMultiple.Checked = Config.AllowMultipleInstances;

                        // A blank user name short-circuits, so CheckServiceAccount runs only when
                        // a name is saved. A failed check leaves the account step showing its own
                        // error text.
                        if ((txtServiceUser.Text.Trim() == "") || !CheckServiceAccount())
                        {
                            pnlWebservice.Visible = true;
                            _checkpoint = eCheckpoint.Webservice;
                            pnlInternetMode.Visible = true;
                            pnlSQLMode.Visible = true;
                            return;
                        }

                        // The saved account checked out, so the summary is shown and Run Wizard
                        // becomes Finish.
                        pnlWebservice.Visible = false;
                        pnlDone.Visible = true;
                        ShowSummary();
                        _checkpoint = eCheckpoint.Done;
                        pnlInternetMode.Visible = true;
                        pnlSQLMode.Visible = true;

                        btnRunWizard.Text = "Finish";
                    }
                    else
                    {
                        // The service answered but not with "Success"; this is handled the same
                        // way as an unreachable service.
                        chkNoProxy.Checked = (Config.ProxyServer == "");
                        chkProxy.Checked = !(chkNoProxy.Checked);
                        txtProxyServer.Text = Config.ProxyServer;
                        txtPort.Text = Config.ProxyPort;
                        chkBypass.Checked = Config.ProxyBypassOnLocal;
                        txtBypass.Text = Config.ProxyBypass;
                        chkDefault.Checked = (Config.ProxyUser == "");
                        chkCustom.Checked = !(chkDefault.Checked);
                        txtProxyUser.Text = Config.ProxyUser;
                        txtProxyPassword.Text = Config.ProxyPassword;
                        txtProxyDomain.Text = Config.ProxyDomain;

                        btnRunWizard.Enabled = false;
                        pnlInternet.Visible = true;
                        pnlInternetMode.Visible = true;
                        pnlSQLMode.Visible = true;
                        _checkpoint = eCheckpoint.Internet;

                        Cursor = Cursors.Default;
                    }

                }
                catch (Exception excOuter)
                {
                    pnlError.Visible = true;
                    pnlWelcome.Visible = false;
                    pnlInternet.Visible = false;
                    pnlDataservers.Visible = false;
                    pnlDone.Visible = false;
                    txtProblem.Text = excOuter.ToString();
                    pnlInternetMode.Visible = true;
                    pnlSQLMode.Visible = true;
                    cGeneralFunctions.WriteDebugError(@"Error in CheckInternet() - {0}", excOuter.ToString());
                }
            }
            catch (Exception excOuter)
            {
                pnlError.Visible = true;
                pnlWelcome.Visible = false;
                pnlInternet.Visible = false;
                pnlDataservers.Visible = false;
                pnlDone.Visible = false;
                cGeneralFunctions.WriteDebugError(@"Failure in CheckInternet() - {0}", excOuter.ToString());

                Cursor = Cursors.Default;
            }
            finally
            {
                Cursor = Cursors.Default;
                btnClose.Enabled = true;
                ControlBox = true;
            }
        }

        private void btnHelpAus_Click(object sender, EventArgs e)
        {
            // Tag holds the exception text stored by lnkServer1_OpenLink. The button is only
            // visible after such a failure.
            MessageBox.Show(this, btnHelpAus.Tag.ToString(), "Australian Server Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        private void btnHelpUS_Click(object sender, EventArgs e)
        {
            MessageBox.Show(this, btnHelpUS.Tag.ToString(), "US Server Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Writes the chosen mode into Config at once. Workstation needs no service account, so its
        /// panel hides and Finish is enabled immediately. Every other mode keeps Finish disabled
        /// until CheckServiceAccount succeeds. The checkpoint moves to Done, so closing no longer
        /// prompts.
        /// </summary>
        private void cmbMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            pnlService.Visible = (cmbMode.SelectedItem.ToString() != "Workstation");

            switch (cmbMode.SelectedItem.ToString())
            {
                case "Standalone": Config.DatabaseMode =  eDatabaseMode.eStandAlone; break;
                case "Workstation": Config.DatabaseMode = eDatabaseMode.eWorkstation; break;
                case "Shared Server": Config.DatabaseMode =  eDatabaseMode.eSharedServer; break;
                case "Dedicated Server": Config.DatabaseMode = eDatabaseMode.eDedicatedServer; break;
            }

            btnRunWizard.Enabled = (cmbMode.SelectedItem.ToString() == "Workstation");
            btnRunWizard.Text = "Finish";
            _checkpoint = eCheckpoint.Done;
        }

        private void btnTestLogon_Click(object sender, EventArgs e)
        {
            CheckServiceAccount();
        }

        /// <summary>
        /// Saves every account-step value into Config before validating, so even a failed test
        /// leaves them stored. Checks run in this order, each stopping with its own message:
        /// missing account or subscription Id 0, password mismatch, suspended subscription, failed
        /// session. Only a full pass enables Run Wizard and returns true.
        /// </summary>
        private bool CheckServiceAccount()
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                lblWSServiceFeedback.Text = "Testing service account logon...";

                switch (cmbMode.SelectedItem.ToString())
                {
                    case "Standalone": Config.DatabaseMode =  eDatabaseMode.eStandAlone; break;
                    case "Workstation": Config.DatabaseMode = eDatabaseMode.eWorkstation; break;
                    case "Shared Server": Config.DatabaseMode =  eDatabaseMode.eSharedServer; break;
                    case "Dedicated Server": Config.DatabaseMode = eDatabaseMode.eDedicatedServer; break;
                }

                Config.ServiceAccount = txtServiceUser.Text.Trim();
                Config.ServicePassword = txtServicePassword.Text.Trim();
                Config.PositionBuffer = Convert.ToInt32(spnBuffer.Value);
                Config.AllowMultipleInstances = chkMultiple.Checked;

                // The service account becomes the user name only when none is set yet.
                if (Config.Username == "")
                    Config.Username = Config.ServiceAccount;
                    
                // Replaces the shared subscription on every test, including failing ones.
                cGeneralFunctions.Subscription = new cSubscription(Config.ServiceAccount);

                if ((Config.ServiceAccount == "") ||  (cGeneralFunctions.Subscription.Id == 0))
                {
                    lblWSServiceFeedback.Text = cGeneralFunctions.ResourceString("The logon details provided are invalid.");
                    Cursor = Cursors.Default;
                    return false;
                }

                // Compares the untrimmed text box value with both sides upper-cased, so letter
                // case never causes a mismatch.
                if (cGeneralFunctions.Subscription.Password.ToUpper() != txtServicePassword.Text.ToUpper())
                {
                    lblWSServiceFeedback.Text = cGeneralFunctions.ResourceString("The password provided is invalid.");
                    Cursor = Cursors.Default;
                    return false;
                }

                if (cGeneralFunctions.Subscription.Suspended)                  
                {
                    lblWSServiceFeedback.Text = cGeneralFunctions.ResourceString("Your subscription has been suspended either by your Client Administrator or the IndigoTrack Administration. Please contact them to reinstate the account.");
                    Cursor = Cursors.Default;
                    return false;
                }

                if (!cGeneralFunctions.setLoggedOn(cGeneralFunctions.Subscription.Id, cGeneralFunctions.Subscription.Key.Token, cGeneralFunctions.Subscription.Phrase, true))
                {
                    lblWSServiceFeedback.Text = cGeneralFunctions.ResourceString("Unable to open session on dataserver...");
                    Cursor = Cursors.Default;
                    return false;
                }

                lblWSServiceFeedback.Text = "Successfully connected with the service account details...";
                btnRunWizard.Enabled = true;
                Cursor = Cursors.Default;
                return true;
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Default;
                cGeneralFunctions.ApplicationError(ex);
                return false;
            }
        }

        /// <summary>
        /// This is the form's CancelButton, so Escape comes here too. It returns OK from any step,
        /// and the FormClosing prompt still applies mid-wizard.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.OK;
            Close();
        }

        private void frmWebserviceWizard_DoubleClick(object sender, EventArgs e)
        {
            // The toggle is written to Config, so debug logging stays on or off beyond this form.
            lblDebug.Visible = !(lblDebug.Visible);
            Config.DebugMode = lblDebug.Visible;
        }

        /// <summary>
        /// The button has two roles, chosen by its caption: Finish ends the wizard, and any other
        /// caption restarts the checks from the Welcome step.
        /// </summary>
        private void btnRunWizard_Click(object sender, EventArgs e)
        {
            if (btnRunWizard.Text == "Finish")
            {
                DialogResult = System.Windows.Forms.DialogResult.OK;

                // Set before Close so FormClosing does not prompt. Close on a modal form returns
                // here, so the backup runs afterwards.
                _checkpoint = eCheckpoint.Done;
                Close();
                Config.Backup();

                return;
            }

            // The data mode is stored before the check, so CheckInternet and the later summary see
            // the current choice.
            Config.DirectDataMode = chkDirect.Checked;
            pnlWelcome.Visible = true;
            pnlInternet.Visible = false;
            pnlDataservers.Visible = false;
            pnlError.Visible = false;
            pnlDone.Visible = false;
            _checkpoint = eCheckpoint.Welcome;

            CheckInternet();
            // CheckInternet has already shown the next panel, or the error panel, so Welcome is
            // hidden in every case.
            pnlWelcome.Visible = false;
        }

        private void chkNoProxy_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // The proxy fields appear only when a proxy is used, and the credential fields
                // only when custom credentials are chosen as well. chkProxy has no handler of its
                // own; it shares a radio group with chkNoProxy, so this handler covers both.
                pnlProxy.Visible = !(chkNoProxy.Checked);
                pnlCustom.Visible = !(chkNoProxy.Checked) && !(chkDefault.Checked);
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Default;
                cGeneralFunctions.ApplicationError(ex);
            }
        }

        private void chkDefault_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                pnlCustom.Visible = !(chkDefault.Checked);
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Default;
                cGeneralFunctions.ApplicationError(ex);
            }
        }

        private void btnConnect_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            try
            {
                // Settings are saved before the test. Choosing No Proxy clears every proxy field,
                // and default credentials clear the user, password and domain.
                if (chkNoProxy.Checked)
                {
                    Config.ProxyServer = "";
                    Config.ProxyPort = "";
                    Config.ProxyBypassOnLocal = false;
                    Config.ProxyBypass = "";
                    Config.ProxyDomain = "";
                    Config.ProxyUser = "";
                    Config.ProxyPassword = "";
                }
                else
                {
                    Config.ProxyServer = txtProxyServer.Text.Trim();
                    Config.ProxyPort = txtPort.Text.Trim();
                    Config.ProxyBypassOnLocal = chkBypass.Checked;
                    Config.ProxyBypass = txtBypass.Text.Trim();
                    if (chkDefault.Checked)
                    {
                        Config.ProxyDomain = "";
                        Config.ProxyUser = "";
                        Config.ProxyPassword = "";
                    }
                    else
                    {
                        Config.ProxyDomain = txtProxyDomain.Text.Trim();
                        Config.ProxyUser = txtProxyUser.Text.Trim();
                        Config.ProxyPassword = txtProxyPassword.Text.Trim();
                    }
                }

                try
                {
                    ApexServices.Reset();
                    ApexServices.WS.testService();
                }
                catch (Exception ex)
                {
                    Cursor = Cursors.Default;
                    cGeneralFunctions.WriteDebugError("Error in testing proxy connection - " + ex.ToString());
                    MessageBox.Show(this, "IndigoTrack is unable to connect to the Internet. This may be due to your connection being down,\r\ninvalid proxy settings, or your firewall may be blocking access to the IndigoTrack servers. Contact\r\nyour network administrator to resolve this issue, or contact support@skylineaero.example." + (Config.DebugMode ? "\r\n" + ex.ToString() : ""), "Invalid Proxy Settings", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // On failure the saved settings stay in Config and the wizard remains on the
                    // proxy step.
                    return;
                }

                // Clearing both feedback labels forces each server link to be checked again before
                // Run Wizard can enable.
                btnHelpAus.Visible = false;
                lblFeedbackAus.Text = "";
                btnHelpUS.Visible = false;
                lblFeedbackUS.Text = "";

                pnlDataservers.Visible = true;
                pnlInternet.Visible = false;
                _checkpoint = eCheckpoint.Dataservers;
                Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Default;
                cGeneralFunctions.ApplicationError(ex);
            }
        }

        /// <summary>
        /// Returns to the Welcome step with Run Wizard enabled, so the data mode can be chosen
        /// again and the checks rerun.
        /// </summary>
        private void btnMode_Click(object sender, EventArgs e)
        {
            btnRunWizard.Enabled = true;
            pnlWelcome.Visible = true;
            pnlInternet.Visible = false;
            pnlDone.Visible = false;
            pnlDataservers.Visible = false;
            pnlWebservice.Visible = false;
            _checkpoint = eCheckpoint.Welcome;
        }

        /// <summary>
        /// Hidden jump list, shown by double-clicking the bottom panel. Indices follow the designer
        /// item order, WELCOME through DONE, and each entry shows one panel and sets the matching
        /// checkpoint.
        /// </summary>
        private void cmbShortcut_SelectedIndexChanged(object sender, EventArgs e)
        {
            pnlWelcome.Visible = false;
            pnlInternet.Visible = false;
            pnlDataservers.Visible = false;
            pnlWebservice.Visible = false;
            pnlDone.Visible = false;

            switch (cmbShortcut.SelectedIndex)
            {
                case 0: pnlWelcome.Visible = true; _checkpoint = eCheckpoint.Welcome; break;
                case 1: pnlInternet.Visible = true; _checkpoint = eCheckpoint.Internet; break;
                case 2: pnlDataservers.Visible = true; _checkpoint = eCheckpoint.Dataservers; break;
                case 3: pnlWebservice.Visible = true; _checkpoint = eCheckpoint.Webservice; break;
                case 4: pnlDone.Visible = true; ShowSummary(); _checkpoint = eCheckpoint.Done; break;
            }
        }

        private void panelControl1_DoubleClick(object sender, EventArgs e)
        {
            cmbShortcut.Visible = !(cmbShortcut.Visible);
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            _checkpoint = eCheckpoint.Done;
            Close();
        }


        /// <summary>
        /// Used only by btnRetrieveProxy_Click, which tests the proxy bit of the returned flags.
        /// </summary>
        [DllImport("wininet.dll", CharSet = CharSet.Auto)]
        private static extern bool InternetGetConnectedState(ref InternetConnectionState_e lpdwFlags, int dwReserved);

        [Flags]
        private enum InternetConnectionState_e : int
        {
            INTERNET_CONNECTION_MODEM = 0x01,
            INTERNET_CONNECTION_LAN = 0x02,
            INTERNET_CONNECTION_PROXY = 0x04,
            INTERNET_RAS_INSTALLED = 0x10,
            INTERNET_CONNECTION_OFFLINE = 0x20,
            INTERNET_CONNECTION_CONFIGURED = 0x40,
        }

        /// <summary>
        /// The step values stored in _checkpoint; FormClosing treats only Welcome and Done
        /// specially.
        /// </summary>
        private enum eCheckpoint
        {
            Welcome,
            Internet,
            Proxy,
            Dataservers,
            Webservice,
            Done
        }

        /// <summary>
        /// Reads Config, not the controls. Substring(1) drops the enum's leading letter, for
        /// example eSharedServer shows as "SharedServer". Direct data mode leaves out the database,
        /// account and buffer lines.
        /// </summary>
        private void ShowSummary()
        {
            txtSummary.Text = "SUMMARY OF WEBSERVICE SETTINGS\r\n\r\nDATA MODE:\t\t\t" + (Config.DirectDataMode ? "INDIGOTRACK CLOUD" : "LOCAL DATABASE")
                    + "\r\n" + (Config.DirectDataMode ? "" : ("DATABASE MODE: \t\t\t" + Config.DatabaseMode.ToString().Substring(1) + "\r\nSERVICE ACCOUNT: \t\t" + Config.ServiceAccount + "\r\nDOWNLOAD BUFFER: \t\t" + Config.PositionBuffer + "\r\n")) +
                    "ALLOW MULTIPLE INSTANCES: \t" + (Config.AllowMultipleInstances ? "YES" : "NO" ) +
                    "\r\nPROXY SERVER:\t\t\t" + (Config.ProxyServer == "" ? "NO" : "YES");
        }

        private void btnChangeInternet_Click(object sender, EventArgs e)
        {
            // Reloads the proxy controls from Config, discarding unsaved edits. Run Wizard stays
            // disabled until the server checks that follow Connect enable it again.
            chkNoProxy.Checked = (Config.ProxyServer == "");
            chkProxy.Checked = !(chkNoProxy.Checked);
            txtProxyServer.Text = Config.ProxyServer;
            txtPort.Text = Config.ProxyPort;
            chkBypass.Checked = Config.ProxyBypassOnLocal;
            txtBypass.Text = Config.ProxyBypass;
            chkDefault.Checked = (Config.ProxyUser == "");
            chkCustom.Checked = !(chkDefault.Checked);
            txtProxyUser.Text = Config.ProxyUser;
            txtProxyPassword.Text = Config.ProxyPassword;
            txtProxyDomain.Text = Config.ProxyDomain;

            btnRunWizard.Enabled = false;
            pnlWelcome.Visible = false;
            pnlInternet.Visible = true;
            pnlDone.Visible = false;
            pnlDataservers.Visible = false;
            pnlWebservice.Visible = false;
            _checkpoint = eCheckpoint.Internet;

            btnRunWizard.Text = "Run Wizard";
        }

        /// <summary>
        /// Does not reload the account fields, so they keep the values last entered or loaded. The
        /// constructor disables this button in direct data mode.
        /// </summary>
        private void btnChangeAccount_Click(object sender, EventArgs e)
        {
            _checkpoint = eCheckpoint.Webservice;
            pnlWebservice.Visible = true;
            pnlDone.Visible = false;
            btnRunWizard.Text = "Run Wizard";
        }

        private void btnHelpWebservice_Click(object sender, EventArgs e)
        {
            MessageBox.Show(this, "Choose the operation mode (default is Standalone), and enter the IndigoTrack username and password used by the dataservice. If your organization has more than one logon, make sure that you use a logon with access to the entire fleet. Click on [Test Connection] to check that the details are correct, and then click [Run Wizard] to continue.", "Help Me", MessageBoxButtons.OK, MessageBoxIcon.None);
        }

        private void btnHelpComplete_Click(object sender, EventArgs e)
        {
            MessageBox.Show(this, "The webservice is configured and working, so click on [Finish] to exit the wizard. Only click on [Change Internet] or [Change Account] if you're not happy with the current configuration (advanced users only).", "Help Me", MessageBoxButtons.OK, MessageBoxIcon.None);
        }

        private void btnHelpStart_Click(object sender, EventArgs e)
        {
            MessageBox.Show(this, "Click on the [Run Wizard] button to check the status of the webservice, or click on [Proxy Settings] to set the values for a network that uses a Proxy server for Internet connections.", "Help Me", MessageBoxButtons.OK, MessageBoxIcon.None);
        }

        private void btnHelpProxy_Click(object sender, EventArgs e)
        {
            MessageBox.Show(this, "You can retrieve your network's proxy configuration settings by clicking on [Get Proxy] - then click on [Connect] to confirm the connection. HINT: Your proxy settings are also set in Internet Explorer under Internet Options->Connections->LAN Settings.", "Help Me", MessageBoxButtons.OK, MessageBoxIcon.None);
        }

        private void btnHelpDataservers_Click(object sender, EventArgs e)
        {
            MessageBox.Show(this, "Click on each of the links below to check the connection to Skyline Aero's Data Servers. Click on [Run Wizard] once the tests are all successful.", "Help Me", MessageBoxButtons.OK, MessageBoxIcon.None);
        }

        private void btnRetrieveProxy_Click(object sender, EventArgs e)
        {
            try
            {
                // The connection-state call decides whether a proxy is in use, and only then are
                // the host, port and bypass settings taken from the system default proxy.
                WebProxy webProxy = WebProxy.GetDefaultProxy();

                InternetConnectionState_e flags = new InternetConnectionState_e();
                InternetGetConnectedState(ref flags, 0);

                // Checking chkProxy clears chkNoProxy through their radio group, which shows or
                // hides the proxy panels.
                chkProxy.Checked = (InternetConnectionState_e.INTERNET_CONNECTION_PROXY & flags) != 0;

                if (chkProxy.Checked)
                {
                    txtProxyServer.Text = webProxy.Address.Host;
                    txtPort.Text = webProxy.Address.Port.ToString();
                    chkBypass.Checked = webProxy.BypassProxyOnLocal;
                    txtBypass.Text = "";
                    // Joined with a trailing separator: entries "*.local" and "10.*" become
                    // "*.local;10.*;".
                    foreach (string item in webProxy.BypassList)
                        txtBypass.Text += item + ";";

                    chkDefault.Checked = webProxy.UseDefaultCredentials;
                }
                else
                {
                    txtProxyServer.Text = "";
                    txtPort.Text = "";
                    chkBypass.Checked = false;
                    txtBypass.Text = "";
                    chkDefault.Checked = false;
                }
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Default;
                cGeneralFunctions.ApplicationError(ex);
            }
        }

        private void btnOffline_Click(object sender, EventArgs e)
        {
            try
            {
                // Closes with OK but leaves _checkpoint unchanged, so the unfinished-wizard prompt
                // can still appear mid-wizard.
                Config.Online = false;

                DialogResult = System.Windows.Forms.DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Default;
                cGeneralFunctions.ApplicationError(ex);
            }
        }

        private void chkMultiple_Validating(object sender, CancelEventArgs e)
        {
            // Asks only when the box is ticked. Answering No cancels validation, which keeps focus
            // on the box but leaves it ticked.
            if (chkMultiple.Checked)
                if (MessageBox.Show(this, "WARNING: This setting should only be set if you are sharing multiple instances of this application via a Terminal Services or Citrix architecture. Are you sure you want to set this feature on?", "Multiple Instances", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                    e.Cancel = true;
        }

        private void panelControl2_DoubleClick(object sender, EventArgs e)
        {
            // The same debug toggle as the form double-click.
            lblDebug.Visible = !(lblDebug.Visible);
            Config.DebugMode = lblDebug.Visible;
        }

        private void chkDirect_CheckedChanged(object sender, EventArgs e)
        {
            // The two mode boxes mirror each other. Each handler sets the other to its opposite,
            // and the exchange stops because assigning an unchanged value raises no event. The
            // look-and-feel swap highlights the panel of the selected mode.
            chkDatabase.Checked = !chkDirect.Checked;
            pnlInternetMode.LookAndFeel.UseDefaultLookAndFeel = chkDirect.Checked;
            pnlInternetMode.LookAndFeel.UseWindowsXPTheme = !chkDirect.Checked;
            pnlSQLMode.LookAndFeel.UseDefaultLookAndFeel = !chkDirect.Checked;
            pnlSQLMode.LookAndFeel.UseWindowsXPTheme = chkDirect.Checked;
        }

        private void chkDatabase_CheckedChanged(object sender, EventArgs e)
        {
            chkDirect.Checked = !chkDatabase.Checked;
        }

        private void labelControl20_Click(object sender, EventArgs e)
        {
            // Clicking the description or panel of a mode selects it, just as clicking its check
            // box does.
            chkDirect.Checked = true;
        }

        private void pnlInternetMode_Click(object sender, EventArgs e)
        {
            chkDirect.Checked = true;
        }

        private void labelControl19_Click(object sender, EventArgs e)
        {
            chkDatabase.Checked = true;
        }

        private void pnlSQLMode_Click(object sender, EventArgs e)
        {
            chkDatabase.Checked = true;
        }

        private void frmWebserviceWizard_KeyDown(object sender, KeyEventArgs e)
        {
            // F1 opens a help article named by Tag, and only when Tag has been set.
            if (e.KeyCode == Keys.F1 && Tag != null)
                Process.Start(@"http://helpdesk.skylineaero.example/hc/en-us/articles/" + Tag.ToString());
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// All step panels share one location and size, so visibility alone decides which step is
        /// on screen.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmWebserviceWizard));
            this.labelControl1 = new LabelControl();
            this.pnlError = new Panel();
            this.txtProblem = new MemoEdit();
            this.label5 = new Label();
            this.txtEmail = new TextEdit();
            this.label6 = new Label();
            this.btnEmail = new SimpleButton();
            this.labelControl8 = new LabelControl();
            this.labelControl9 = new LabelControl();
            this.pnlInternet = new Panel();
            this.pnlProxy = new Panel();
            this.txtBypass = new TextEdit();
            this.label9 = new Label();
            this.label15 = new Label();
            this.label8 = new Label();
            this.chkCustom = new CheckEdit();
            this.txtPort = new TextEdit();
            this.txtProxyServer = new TextEdit();
            this.chkDefault = new CheckEdit();
            this.chkBypass = new CheckEdit();
            this.btnHelpProxy = new SimpleButton();
            this.btnRetrieveProxy = new SimpleButton();
            this.btnConnect = new SimpleButton();
            this.pnlCustom = new Panel();
            this.txtProxyDomain = new TextEdit();
            this.txtProxyUser = new TextEdit();
            this.txtProxyPassword = new TextEdit();
            this.label12 = new Label();
            this.label13 = new Label();
            this.label10 = new Label();
            this.chkNoProxy = new CheckEdit();
            this.chkProxy = new CheckEdit();
            this.labelControl10 = new LabelControl();
            this.labelControl11 = new LabelControl();
            this.pnlDataservers = new Panel();
            this.pctUS = new PictureEdit();
            this.btnHelpDataservers = new SimpleButton();
            this.btnHelpUS = new SimpleButton();
            this.btnHelpAus = new SimpleButton();
            this.lblFeedbackUS = new LabelControl();
            this.lblFeedbackAus = new LabelControl();
            this.pictureEdit4 = new PictureEdit();
            this.lnkServer2 = new HyperLinkEdit();
            this.lnkServer1 = new HyperLinkEdit();
            this.labelControl4 = new LabelControl();
            this.labelControl12 = new LabelControl();
            this.pnlWelcome = new Panel();
            this.labelControl21 = new LabelControl();
            this.btnHelpStart = new SimpleButton();
            this.lblProgress = new LabelControl();
            this.labelControl13 = new LabelControl();
            this.labelControl14 = new LabelControl();
            this.pnlInternetMode = new PanelControl();
            this.labelControl20 = new LabelControl();
            this.chkDirect = new CheckEdit();
            this.pnlSQLMode = new PanelControl();
            this.labelControl19 = new LabelControl();
            this.chkDatabase = new CheckEdit();
            this.pnlWebservice = new Panel();
            this.btnHelpWebservice = new SimpleButton();
            this.chkMultiple = new CheckEdit();
            this.spnBuffer = new SpinEdit();
            this.pnlService = new Panel();
            this.lblWSServiceFeedback = new LabelControl();
            this.btnTestLogon = new SimpleButton();
            this.txtServiceUser = new TextEdit();
            this.txtServicePassword = new TextEdit();
            this.label16 = new Label();
            this.label17 = new Label();
            this.cmbMode = new ComboBoxEdit();
            this.label18 = new Label();
            this.label1 = new Label();
            this.labelControl17 = new LabelControl();
            this.labelControl18 = new LabelControl();
            this.lblDebug = new LabelControl();
            this.panelControl1 = new PanelControl();
            this.btnOffline = new SimpleButton();
            this.btnExit = new SimpleButton();
            this.btnClose = new SimpleButton();
            this.btnRunWizard = new SimpleButton();
            this.cmbShortcut = new ComboBoxEdit();
            this.pnlDone = new Panel();
            this.btnMode = new SimpleButton();
            this.btnHelpComplete = new SimpleButton();
            this.btnChangeInternet = new SimpleButton();
            this.btnChangeAccount = new SimpleButton();
            this.txtSummary = new MemoEdit();
            this.labelControl2 = new LabelControl();
            this.labelControl3 = new LabelControl();
            this.pictureBox3 = new PictureBox();
            this.pnlError.SuspendLayout();
            ((ISupportInitialize)(this.txtProblem.Properties)).BeginInit();
            ((ISupportInitialize)(this.txtEmail.Properties)).BeginInit();
            this.pnlInternet.SuspendLayout();
            this.pnlProxy.SuspendLayout();
            ((ISupportInitialize)(this.txtBypass.Properties)).BeginInit();
            ((ISupportInitialize)(this.chkCustom.Properties)).BeginInit();
            ((ISupportInitialize)(this.txtPort.Properties)).BeginInit();
            ((ISupportInitialize)(this.txtProxyServer.Properties)).BeginInit();
            ((ISupportInitialize)(this.chkDefault.Properties)).BeginInit();
            ((ISupportInitialize)(this.chkBypass.Properties)).BeginInit();
            this.pnlCustom.SuspendLayout();
            ((ISupportInitialize)(this.txtProxyDomain.Properties)).BeginInit();
            ((ISupportInitialize)(this.txtProxyUser.Properties)).BeginInit();
            ((ISupportInitialize)(this.txtProxyPassword.Properties)).BeginInit();
            ((ISupportInitialize)(this.chkNoProxy.Properties)).BeginInit();
            ((ISupportInitialize)(this.chkProxy.Properties)).BeginInit();
            this.pnlDataservers.SuspendLayout();
            ((ISupportInitialize)(this.pctUS.Properties)).BeginInit();
            ((ISupportInitialize)(this.pictureEdit4.Properties)).BeginInit();
            ((ISupportInitialize)(this.lnkServer2.Properties)).BeginInit();
            ((ISupportInitialize)(this.lnkServer1.Properties)).BeginInit();
            this.pnlWelcome.SuspendLayout();
            ((ISupportInitialize)(this.pnlInternetMode)).BeginInit();
            this.pnlInternetMode.SuspendLayout();
            ((ISupportInitialize)(this.chkDirect.Properties)).BeginInit();
            ((ISupportInitialize)(this.pnlSQLMode)).BeginInit();
            this.pnlSQLMode.SuspendLayout();
            ((ISupportInitialize)(this.chkDatabase.Properties)).BeginInit();
            this.pnlWebservice.SuspendLayout();
            ((ISupportInitialize)(this.chkMultiple.Properties)).BeginInit();
            ((ISupportInitialize)(this.spnBuffer.Properties)).BeginInit();
            this.pnlService.SuspendLayout();
            ((ISupportInitialize)(this.txtServiceUser.Properties)).BeginInit();
            ((ISupportInitialize)(this.txtServicePassword.Properties)).BeginInit();
            ((ISupportInitialize)(this.cmbMode.Properties)).BeginInit();
            ((ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((ISupportInitialize)(this.cmbShortcut.Properties)).BeginInit();
            this.pnlDone.SuspendLayout();
            ((ISupportInitialize)(this.txtSummary.Properties)).BeginInit();
            ((ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(170, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(200, 25);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Webservice Wizard";
            // 
            // pnlError
            // 
            this.pnlError.BackColor = System.Drawing.Color.Transparent;
            this.pnlError.Controls.Add(this.txtProblem);
            this.pnlError.Controls.Add(this.label5);
            this.pnlError.Controls.Add(this.txtEmail);
            this.pnlError.Controls.Add(this.label6);
            this.pnlError.Controls.Add(this.btnEmail);
            this.pnlError.Controls.Add(this.labelControl8);
            this.pnlError.Controls.Add(this.labelControl9);
            this.pnlError.Location = new System.Drawing.Point(170, 42);
            this.pnlError.Name = "pnlError";
            this.pnlError.Size = new System.Drawing.Size(346, 248);
            this.pnlError.TabIndex = 5;
            this.pnlError.Visible = false;
            // 
            // txtProblem
            // 
            this.txtProblem.Location = new System.Drawing.Point(79, 106);
            this.txtProblem.Name = "txtProblem";
            this.txtProblem.Size = new System.Drawing.Size(260, 106);
            this.txtProblem.TabIndex = 24;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(3, 108);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(100, 16);
            this.label5.TabIndex = 23;
            this.label5.Text = "Problem";
            // 
            // txtEmail
            // 
            this.txtEmail.Location = new System.Drawing.Point(79, 79);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(260, 20);
            this.txtEmail.TabIndex = 22;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(3, 82);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(100, 16);
            this.label6.TabIndex = 23;
            this.label6.Text = "Email Address";
            // 
            // btnEmail
            // 
            this.btnEmail.Location = new System.Drawing.Point(237, 219);
            this.btnEmail.Name = "btnEmail";
            this.btnEmail.Size = new System.Drawing.Size(102, 23);
            this.btnEmail.TabIndex = 2;
            this.btnEmail.Text = "Send Report";
            this.btnEmail.Click += new System.EventHandler(this.btnEmail_Click);
            // 
            // labelControl8
            // 
            this.labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl8.Location = new System.Drawing.Point(6, 30);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(333, 39);
            this.labelControl8.TabIndex = 0;
            this.labelControl8.Text = "This will help you report a problem to the IndigoTrack Support Team - fill in the details below, as well as your email address, and your issue will be resolved shortly!";
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl9.Appearance.ForeColor = System.Drawing.Color.Indigo;
            this.labelControl9.Appearance.Options.UseFont = true;
            this.labelControl9.Appearance.Options.UseForeColor = true;
            this.labelControl9.Location = new System.Drawing.Point(6, 5);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(129, 19);
            this.labelControl9.TabIndex = 0;
            this.labelControl9.Text = "Report Problem";
            // 
            // pnlInternet
            // 
            this.pnlInternet.BackColor = System.Drawing.Color.Transparent;
            this.pnlInternet.Controls.Add(this.pnlProxy);
            this.pnlInternet.Controls.Add(this.btnHelpProxy);
            this.pnlInternet.Controls.Add(this.btnRetrieveProxy);
            this.pnlInternet.Controls.Add(this.btnConnect);
            this.pnlInternet.Controls.Add(this.pnlCustom);
            this.pnlInternet.Controls.Add(this.chkNoProxy);
            this.pnlInternet.Controls.Add(this.chkProxy);
            this.pnlInternet.Controls.Add(this.labelControl10);
            this.pnlInternet.Controls.Add(this.labelControl11);
            this.pnlInternet.Location = new System.Drawing.Point(170, 42);
            this.pnlInternet.Name = "pnlInternet";
            this.pnlInternet.Size = new System.Drawing.Size(346, 248);
            this.pnlInternet.TabIndex = 6;
            this.pnlInternet.Visible = false;
            // 
            // pnlProxy
            // 
            this.pnlProxy.Controls.Add(this.txtBypass);
            this.pnlProxy.Controls.Add(this.label9);
            this.pnlProxy.Controls.Add(this.label15);
            this.pnlProxy.Controls.Add(this.label8);
            this.pnlProxy.Controls.Add(this.chkCustom);
            this.pnlProxy.Controls.Add(this.txtPort);
            this.pnlProxy.Controls.Add(this.txtProxyServer);
            this.pnlProxy.Controls.Add(this.chkDefault);
            this.pnlProxy.Controls.Add(this.chkBypass);
            this.pnlProxy.Location = new System.Drawing.Point(0, 90);
            this.pnlProxy.Name = "pnlProxy";
            this.pnlProxy.Size = new System.Drawing.Size(340, 74);
            this.pnlProxy.TabIndex = 35;
            this.pnlProxy.Visible = false;
            // 
            // txtBypass
            // 
            this.txtBypass.Location = new System.Drawing.Point(175, 27);
            this.txtBypass.Name = "txtBypass";
            this.txtBypass.Size = new System.Drawing.Size(160, 20);
            this.txtBypass.TabIndex = 23;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(2, 3);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(84, 16);
            this.label9.TabIndex = 0;
            this.label9.Text = "Proxy Server";
            // 
            // label15
            // 
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.Location = new System.Drawing.Point(121, 30);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(100, 16);
            this.label15.TabIndex = 0;
            this.label15.Text = "Locations";
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(257, 3);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(34, 16);
            this.label8.TabIndex = 0;
            this.label8.Text = "Port";
            // 
            // chkCustom
            // 
            this.chkCustom.Location = new System.Drawing.Point(176, 53);
            this.chkCustom.Name = "chkCustom";
            this.chkCustom.Properties.Caption = "Custom Network Credentials";
            this.chkCustom.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.chkCustom.Properties.RadioGroupIndex = 2;
            this.chkCustom.Size = new System.Drawing.Size(162, 18);
            this.chkCustom.TabIndex = 25;
            this.chkCustom.TabStop = false;
            // 
            // txtPort
            // 
            this.txtPort.Location = new System.Drawing.Point(297, 1);
            this.txtPort.Name = "txtPort";
            this.txtPort.Size = new System.Drawing.Size(39, 20);
            this.txtPort.TabIndex = 21;
            this.txtPort.ToolTip = "e.g. \\\\192.168.3.254:3812 or http://proxyserver:80";
            // 
            // txtProxyServer
            // 
            this.txtProxyServer.Location = new System.Drawing.Point(94, 0);
            this.txtProxyServer.Name = "txtProxyServer";
            this.txtProxyServer.Size = new System.Drawing.Size(157, 20);
            this.txtProxyServer.TabIndex = 20;
            this.txtProxyServer.ToolTip = "e.g. \\\\192.168.3.254:3812 or http://proxyserver:80";
            // 
            // chkDefault
            // 
            this.chkDefault.EditValue = true;
            this.chkDefault.Location = new System.Drawing.Point(5, 53);
            this.chkDefault.Name = "chkDefault";
            this.chkDefault.Properties.Caption = "Default Network Credentials";
            this.chkDefault.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.chkDefault.Properties.RadioGroupIndex = 2;
            this.chkDefault.Size = new System.Drawing.Size(175, 18);
            this.chkDefault.TabIndex = 24;
            this.chkDefault.CheckedChanged += new System.EventHandler(this.chkDefault_CheckedChanged);
            // 
            // chkBypass
            // 
            this.chkBypass.Location = new System.Drawing.Point(3, 28);
            this.chkBypass.Name = "chkBypass";
            this.chkBypass.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkBypass.Properties.Appearance.Options.UseFont = true;
            this.chkBypass.Properties.Caption = "Bypass Local";
            this.chkBypass.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
            this.chkBypass.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkBypass.Size = new System.Drawing.Size(112, 22);
            this.chkBypass.TabIndex = 22;
            // 
            // btnHelpProxy
            // 
            this.btnHelpProxy.Image = global::DordaVia.Properties.Resources.help16;
            this.btnHelpProxy.Location = new System.Drawing.Point(314, 7);
            this.btnHelpProxy.Name = "btnHelpProxy";
            this.btnHelpProxy.Size = new System.Drawing.Size(24, 23);
            this.btnHelpProxy.TabIndex = 39;
            this.btnHelpProxy.Click += new System.EventHandler(this.btnHelpProxy_Click);
            // 
            // btnRetrieveProxy
            // 
            this.btnRetrieveProxy.Location = new System.Drawing.Point(261, 192);
            this.btnRetrieveProxy.Name = "btnRetrieveProxy";
            this.btnRetrieveProxy.Size = new System.Drawing.Size(78, 23);
            this.btnRetrieveProxy.TabIndex = 2;
            this.btnRetrieveProxy.Text = "Get Proxy";
            this.btnRetrieveProxy.Click += new System.EventHandler(this.btnRetrieveProxy_Click);
            // 
            // btnConnect
            // 
            this.btnConnect.Location = new System.Drawing.Point(261, 219);
            this.btnConnect.Name = "btnConnect";
            this.btnConnect.Size = new System.Drawing.Size(78, 23);
            this.btnConnect.TabIndex = 2;
            this.btnConnect.Text = "Connect";
            this.btnConnect.Click += new System.EventHandler(this.btnConnect_Click);
            // 
            // pnlCustom
            // 
            this.pnlCustom.Controls.Add(this.txtProxyDomain);
            this.pnlCustom.Controls.Add(this.txtProxyUser);
            this.pnlCustom.Controls.Add(this.txtProxyPassword);
            this.pnlCustom.Controls.Add(this.label12);
            this.pnlCustom.Controls.Add(this.label13);
            this.pnlCustom.Controls.Add(this.label10);
            this.pnlCustom.Location = new System.Drawing.Point(0, 163);
            this.pnlCustom.Name = "pnlCustom";
            this.pnlCustom.Size = new System.Drawing.Size(272, 85);
            this.pnlCustom.TabIndex = 34;
            this.pnlCustom.Visible = false;
            // 
            // txtProxyDomain
            // 
            this.txtProxyDomain.Location = new System.Drawing.Point(94, 57);
            this.txtProxyDomain.Name = "txtProxyDomain";
            this.txtProxyDomain.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtProxyDomain.Properties.Appearance.Options.UseFont = true;
            this.txtProxyDomain.Size = new System.Drawing.Size(160, 20);
            this.txtProxyDomain.TabIndex = 28;
            // 
            // txtProxyUser
            // 
            this.txtProxyUser.Location = new System.Drawing.Point(94, 5);
            this.txtProxyUser.Name = "txtProxyUser";
            this.txtProxyUser.Size = new System.Drawing.Size(160, 20);
            this.txtProxyUser.TabIndex = 26;
            // 
            // txtProxyPassword
            // 
            this.txtProxyPassword.Location = new System.Drawing.Point(94, 31);
            this.txtProxyPassword.Name = "txtProxyPassword";
            this.txtProxyPassword.Properties.Appearance.Font = new System.Drawing.Font("Symbol", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtProxyPassword.Properties.Appearance.Options.UseFont = true;
            this.txtProxyPassword.Properties.PasswordChar = '·';
            this.txtProxyPassword.Size = new System.Drawing.Size(160, 20);
            this.txtProxyPassword.TabIndex = 27;
            // 
            // label12
            // 
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Location = new System.Drawing.Point(2, 8);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(100, 16);
            this.label12.TabIndex = 5;
            this.label12.Text = "Username";
            // 
            // label13
            // 
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Location = new System.Drawing.Point(2, 34);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(100, 16);
            this.label13.TabIndex = 6;
            this.label13.Text = "Password";
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Location = new System.Drawing.Point(2, 60);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(100, 16);
            this.label10.TabIndex = 6;
            this.label10.Text = "Domain";
            // 
            // chkNoProxy
            // 
            this.chkNoProxy.EditValue = true;
            this.chkNoProxy.Location = new System.Drawing.Point(4, 70);
            this.chkNoProxy.Name = "chkNoProxy";
            this.chkNoProxy.Properties.Caption = "No Proxy";
            this.chkNoProxy.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.chkNoProxy.Properties.RadioGroupIndex = 1;
            this.chkNoProxy.Size = new System.Drawing.Size(75, 18);
            this.chkNoProxy.TabIndex = 31;
            this.chkNoProxy.CheckedChanged += new System.EventHandler(this.chkNoProxy_CheckedChanged);
            // 
            // chkProxy
            // 
            this.chkProxy.Location = new System.Drawing.Point(80, 70);
            this.chkProxy.Name = "chkProxy";
            this.chkProxy.Properties.Caption = "Use Proxy Settings";
            this.chkProxy.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.chkProxy.Properties.RadioGroupIndex = 1;
            this.chkProxy.Size = new System.Drawing.Size(136, 18);
            this.chkProxy.TabIndex = 32;
            this.chkProxy.TabStop = false;
            // 
            // labelControl10
            // 
            this.labelControl10.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl10.Location = new System.Drawing.Point(6, 30);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(333, 39);
            this.labelControl10.TabIndex = 0;
            this.labelControl10.Text = "There appears to be a problem connecting to the Internet. The wizard will test your Internet connection, and establish a link to the IndigoTrack Data Servers.";
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl11.Appearance.ForeColor = System.Drawing.Color.Indigo;
            this.labelControl11.Appearance.Options.UseFont = true;
            this.labelControl11.Appearance.Options.UseForeColor = true;
            this.labelControl11.Location = new System.Drawing.Point(6, 5);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(119, 19);
            this.labelControl11.TabIndex = 0;
            this.labelControl11.Text = "Proxy Settings";
            // 
            // pnlDataservers
            // 
            this.pnlDataservers.BackColor = System.Drawing.Color.Transparent;
            this.pnlDataservers.Controls.Add(this.pctUS);
            this.pnlDataservers.Controls.Add(this.btnHelpDataservers);
            this.pnlDataservers.Controls.Add(this.btnHelpUS);
            this.pnlDataservers.Controls.Add(this.btnHelpAus);
            this.pnlDataservers.Controls.Add(this.lblFeedbackUS);
            this.pnlDataservers.Controls.Add(this.lblFeedbackAus);
            this.pnlDataservers.Controls.Add(this.pictureEdit4);
            this.pnlDataservers.Controls.Add(this.lnkServer2);
            this.pnlDataservers.Controls.Add(this.lnkServer1);
            this.pnlDataservers.Controls.Add(this.labelControl4);
            this.pnlDataservers.Controls.Add(this.labelControl12);
            this.pnlDataservers.Location = new System.Drawing.Point(170, 42);
            this.pnlDataservers.Name = "pnlDataservers";
            this.pnlDataservers.Size = new System.Drawing.Size(346, 248);
            this.pnlDataservers.TabIndex = 7;
            this.pnlDataservers.Visible = false;
            // 
            // pctUS
            // 
            this.pctUS.EditValue = global::DordaVia.Properties.Resources.Server2;
            this.pctUS.Location = new System.Drawing.Point(6, 157);
            this.pctUS.Name = "pctUS";
            this.pctUS.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pctUS.Properties.Appearance.Options.UseBackColor = true;
            this.pctUS.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pctUS.Properties.ShowMenu = false;
            this.pctUS.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pctUS.Size = new System.Drawing.Size(98, 86);
            this.pctUS.TabIndex = 2;
            // 
            // btnHelpDataservers
            // 
            this.btnHelpDataservers.Image = global::DordaVia.Properties.Resources.help16;
            this.btnHelpDataservers.Location = new System.Drawing.Point(315, 5);
            this.btnHelpDataservers.Name = "btnHelpDataservers";
            this.btnHelpDataservers.Size = new System.Drawing.Size(24, 23);
            this.btnHelpDataservers.TabIndex = 40;
            this.btnHelpDataservers.Click += new System.EventHandler(this.btnHelpDataservers_Click);
            // 
            // btnHelpUS
            // 
            this.btnHelpUS.Image = ((System.Drawing.Image)(resources.GetObject("btnHelpUS.Image")));
            this.btnHelpUS.Location = new System.Drawing.Point(109, 187);
            this.btnHelpUS.Name = "btnHelpUS";
            this.btnHelpUS.Size = new System.Drawing.Size(25, 23);
            this.btnHelpUS.TabIndex = 2;
            this.btnHelpUS.ToolTip = "Click here to get the full text of the error message.";
            this.btnHelpUS.Visible = false;
            this.btnHelpUS.Click += new System.EventHandler(this.btnHelpUS_Click);
            // 
            // btnHelpAus
            // 
            this.btnHelpAus.Image = ((System.Drawing.Image)(resources.GetObject("btnHelpAus.Image")));
            this.btnHelpAus.Location = new System.Drawing.Point(109, 113);
            this.btnHelpAus.Name = "btnHelpAus";
            this.btnHelpAus.Size = new System.Drawing.Size(25, 23);
            this.btnHelpAus.TabIndex = 2;
            this.btnHelpAus.ToolTip = "Click here to get the full text of the error message.";
            this.btnHelpAus.Visible = false;
            this.btnHelpAus.Click += new System.EventHandler(this.btnHelpAus_Click);
            // 
            // lblFeedbackUS
            // 
            this.lblFeedbackUS.Appearance.Options.UseTextOptions = true;
            this.lblFeedbackUS.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lblFeedbackUS.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblFeedbackUS.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblFeedbackUS.Location = new System.Drawing.Point(140, 185);
            this.lblFeedbackUS.Name = "lblFeedbackUS";
            this.lblFeedbackUS.Size = new System.Drawing.Size(195, 29);
            this.lblFeedbackUS.TabIndex = 4;
            // 
            // lblFeedbackAus
            // 
            this.lblFeedbackAus.Appearance.Options.UseTextOptions = true;
            this.lblFeedbackAus.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lblFeedbackAus.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblFeedbackAus.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblFeedbackAus.Location = new System.Drawing.Point(140, 113);
            this.lblFeedbackAus.Name = "lblFeedbackAus";
            this.lblFeedbackAus.Size = new System.Drawing.Size(196, 29);
            this.lblFeedbackAus.TabIndex = 4;
            // 
            // pictureEdit4
            // 
            this.pictureEdit4.EditValue = global::DordaVia.Properties.Resources.Server1;
            this.pictureEdit4.Location = new System.Drawing.Point(6, 71);
            this.pictureEdit4.Name = "pictureEdit4";
            this.pictureEdit4.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit4.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit4.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit4.Properties.ShowMenu = false;
            this.pictureEdit4.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pictureEdit4.Size = new System.Drawing.Size(98, 86);
            this.pictureEdit4.TabIndex = 2;
            // 
            // lnkServer2
            // 
            this.lnkServer2.EditValue = "Check Secondary IndigoTrack DataServer";
            this.lnkServer2.Location = new System.Drawing.Point(109, 167);
            this.lnkServer2.Name = "lnkServer2";
            this.lnkServer2.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lnkServer2.Properties.Appearance.Options.UseBackColor = true;
            this.lnkServer2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lnkServer2.Properties.Caption = "Check Secondary IndigoTrack DataServer";
            this.lnkServer2.Size = new System.Drawing.Size(209, 18);
            this.lnkServer2.TabIndex = 1;
            this.lnkServer2.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.lnkServer2_OpenLink);
            // 
            // lnkServer1
            // 
            this.lnkServer1.EditValue = "Check Primary IndigoTrack DataServer";
            this.lnkServer1.Location = new System.Drawing.Point(109, 92);
            this.lnkServer1.Name = "lnkServer1";
            this.lnkServer1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lnkServer1.Properties.Appearance.Options.UseBackColor = true;
            this.lnkServer1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lnkServer1.Properties.Caption = "Check Primary IndigoTrack DataServer";
            this.lnkServer1.Size = new System.Drawing.Size(209, 18);
            this.lnkServer1.TabIndex = 1;
            this.lnkServer1.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.lnkServer1_OpenLink);
            // 
            // labelControl4
            // 
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl4.Location = new System.Drawing.Point(6, 30);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(333, 39);
            this.labelControl4.TabIndex = 0;
            this.labelControl4.Text = "Please check the connection to each IndigoTrack Dataserver to continue with the configuration. When complete, click Run Wizard to continue.";
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl12.Appearance.ForeColor = System.Drawing.Color.Indigo;
            this.labelControl12.Appearance.Options.UseFont = true;
            this.labelControl12.Appearance.Options.UseForeColor = true;
            this.labelControl12.Location = new System.Drawing.Point(6, 5);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(260, 19);
            this.labelControl12.TabIndex = 0;
            this.labelControl12.Text = "IndigoTrack Server Connections";
            // 
            // pnlWelcome
            // 
            this.pnlWelcome.BackColor = System.Drawing.Color.Transparent;
            this.pnlWelcome.Controls.Add(this.labelControl21);
            this.pnlWelcome.Controls.Add(this.btnHelpStart);
            this.pnlWelcome.Controls.Add(this.lblProgress);
            this.pnlWelcome.Controls.Add(this.labelControl13);
            this.pnlWelcome.Controls.Add(this.labelControl14);
            this.pnlWelcome.Controls.Add(this.pnlInternetMode);
            this.pnlWelcome.Controls.Add(this.pnlSQLMode);
            this.pnlWelcome.Location = new System.Drawing.Point(170, 42);
            this.pnlWelcome.Name = "pnlWelcome";
            this.pnlWelcome.Size = new System.Drawing.Size(346, 248);
            this.pnlWelcome.TabIndex = 8;
            // 
            // labelControl21
            // 
            this.labelControl21.Appearance.Options.UseTextOptions = true;
            this.labelControl21.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl21.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl21.Location = new System.Drawing.Point(3, 134);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(333, 0);
            this.labelControl21.TabIndex = 43;
            // 
            // btnHelpStart
            // 
            this.btnHelpStart.Image = global::DordaVia.Properties.Resources.help16;
            this.btnHelpStart.Location = new System.Drawing.Point(316, 5);
            this.btnHelpStart.Name = "btnHelpStart";
            this.btnHelpStart.Size = new System.Drawing.Size(24, 23);
            this.btnHelpStart.TabIndex = 38;
            this.btnHelpStart.Click += new System.EventHandler(this.btnHelpStart_Click);
            // 
            // lblProgress
            // 
            this.lblProgress.Appearance.Options.UseTextOptions = true;
            this.lblProgress.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblProgress.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblProgress.Location = new System.Drawing.Point(7, 124);
            this.lblProgress.Name = "lblProgress";
            this.lblProgress.Size = new System.Drawing.Size(333, 0);
            this.lblProgress.TabIndex = 22;
            // 
            // labelControl13
            // 
            this.labelControl13.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl13.Location = new System.Drawing.Point(6, 30);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(333, 65);
            this.labelControl13.TabIndex = 0;
            this.labelControl13.Text = resources.GetString("labelControl13.Text");
            // 
            // labelControl14
            // 
            this.labelControl14.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl14.Appearance.ForeColor = System.Drawing.Color.Indigo;
            this.labelControl14.Appearance.Options.UseFont = true;
            this.labelControl14.Appearance.Options.UseForeColor = true;
            this.labelControl14.Location = new System.Drawing.Point(6, 5);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(218, 19);
            this.labelControl14.TabIndex = 0;
            this.labelControl14.Text = "Internet Connection Check";
            // 
            // pnlInternetMode
            // 
            this.pnlInternetMode.Controls.Add(this.labelControl20);
            this.pnlInternetMode.Controls.Add(this.chkDirect);
            this.pnlInternetMode.Location = new System.Drawing.Point(7, 100);
            this.pnlInternetMode.Name = "pnlInternetMode";
            this.pnlInternetMode.Size = new System.Drawing.Size(331, 73);
            this.pnlInternetMode.TabIndex = 46;
            this.pnlInternetMode.Text = "panelControl3";
            this.pnlInternetMode.Click += new System.EventHandler(this.pnlInternetMode_Click);
            // 
            // labelControl20
            // 
            this.labelControl20.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl20.Location = new System.Drawing.Point(42, 29);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(294, 26);
            this.labelControl20.TabIndex = 41;
            this.labelControl20.Text = "All data will be retrieved from the IndigoTrack Data Servers, but maps will be cached locally for improved performance.";
            this.labelControl20.Click += new System.EventHandler(this.labelControl20_Click);
            // 
            // chkDirect
            // 
            this.chkDirect.EditValue = true;
            this.chkDirect.Location = new System.Drawing.Point(5, 2);
            this.chkDirect.Name = "chkDirect";
            this.chkDirect.Properties.AllowFocused = false;
            this.chkDirect.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.chkDirect.Properties.Appearance.Options.UseFont = true;
            this.chkDirect.Properties.Caption = "Internet Mode";
            this.chkDirect.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.chkDirect.Properties.PictureChecked = global::DordaVia.Properties.Resources.InternetImg;
            this.chkDirect.Properties.PictureUnchecked = global::DordaVia.Properties.Resources.InternetImg_grey;
            this.chkDirect.Size = new System.Drawing.Size(137, 36);
            this.chkDirect.TabIndex = 45;
            this.chkDirect.CheckedChanged += new System.EventHandler(this.chkDirect_CheckedChanged);
            // 
            // pnlSQLMode
            // 
            this.pnlSQLMode.Controls.Add(this.labelControl19);
            this.pnlSQLMode.Controls.Add(this.chkDatabase);
            this.pnlSQLMode.Location = new System.Drawing.Point(7, 174);
            this.pnlSQLMode.LookAndFeel.UseDefaultLookAndFeel = false;
            this.pnlSQLMode.LookAndFeel.UseWindowsXPTheme = true;
            this.pnlSQLMode.Name = "pnlSQLMode";
            this.pnlSQLMode.Size = new System.Drawing.Size(331, 73);
            this.pnlSQLMode.TabIndex = 47;
            this.pnlSQLMode.Text = "panelControl4";
            this.pnlSQLMode.Click += new System.EventHandler(this.pnlSQLMode_Click);
            // 
            // labelControl19
            // 
            this.labelControl19.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl19.Location = new System.Drawing.Point(42, 30);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(297, 39);
            this.labelControl19.TabIndex = 42;
            this.labelControl19.Text = "The majority of your data will be stored in a local SQL database. Some data will still be retrieved directly from the Data Servers.";
            this.labelControl19.Click += new System.EventHandler(this.labelControl19_Click);
            // 
            // chkDatabase
            // 
            this.chkDatabase.Location = new System.Drawing.Point(5, 2);
            this.chkDatabase.Name = "chkDatabase";
            this.chkDatabase.Properties.AllowFocused = false;
            this.chkDatabase.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.chkDatabase.Properties.Appearance.Options.UseFont = true;
            this.chkDatabase.Properties.Caption = "SQL Database";
            this.chkDatabase.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.chkDatabase.Properties.PictureChecked = global::DordaVia.Properties.Resources.Database1;
            this.chkDatabase.Properties.PictureUnchecked = global::DordaVia.Properties.Resources.Database_grey;
            this.chkDatabase.Size = new System.Drawing.Size(137, 36);
            this.chkDatabase.TabIndex = 44;
            this.chkDatabase.CheckedChanged += new System.EventHandler(this.chkDatabase_CheckedChanged);
            // 
            // pnlWebservice
            // 
            this.pnlWebservice.BackColor = System.Drawing.Color.Transparent;
            this.pnlWebservice.Controls.Add(this.btnHelpWebservice);
            this.pnlWebservice.Controls.Add(this.chkMultiple);
            this.pnlWebservice.Controls.Add(this.spnBuffer);
            this.pnlWebservice.Controls.Add(this.pnlService);
            this.pnlWebservice.Controls.Add(this.cmbMode);
            this.pnlWebservice.Controls.Add(this.label18);
            this.pnlWebservice.Controls.Add(this.label1);
            this.pnlWebservice.Controls.Add(this.labelControl17);
            this.pnlWebservice.Controls.Add(this.labelControl18);
            this.pnlWebservice.Location = new System.Drawing.Point(170, 42);
            this.pnlWebservice.Name = "pnlWebservice";
            this.pnlWebservice.Size = new System.Drawing.Size(346, 248);
            this.pnlWebservice.TabIndex = 9;
            this.pnlWebservice.Visible = false;
            // 
            // btnHelpWebservice
            // 
            this.btnHelpWebservice.Image = global::DordaVia.Properties.Resources.help16;
            this.btnHelpWebservice.Location = new System.Drawing.Point(316, 5);
            this.btnHelpWebservice.Name = "btnHelpWebservice";
            this.btnHelpWebservice.Size = new System.Drawing.Size(24, 23);
            this.btnHelpWebservice.TabIndex = 36;
            this.btnHelpWebservice.Click += new System.EventHandler(this.btnHelpWebservice_Click);
            // 
            // chkMultiple
            // 
            this.chkMultiple.Location = new System.Drawing.Point(19, 125);
            this.chkMultiple.Name = "chkMultiple";
            this.chkMultiple.Properties.Caption = "Allow Multiple";
            this.chkMultiple.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkMultiple.Size = new System.Drawing.Size(89, 18);
            this.chkMultiple.TabIndex = 35;
            this.chkMultiple.ToolTip = "If you want to run multiple instances of IndigoTrack, tick this option. It should only be necessary for multi-user environments like Citrix and Terminal Services.";
            this.chkMultiple.Validating += new System.ComponentModel.CancelEventHandler(this.chkMultiple_Validating);
            // 
            // spnBuffer
            // 
            this.spnBuffer.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spnBuffer.Location = new System.Drawing.Point(92, 102);
            this.spnBuffer.Name = "spnBuffer";
            this.spnBuffer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spnBuffer.Size = new System.Drawing.Size(78, 20);
            this.spnBuffer.TabIndex = 34;
            // 
            // pnlService
            // 
            this.pnlService.Controls.Add(this.lblWSServiceFeedback);
            this.pnlService.Controls.Add(this.btnTestLogon);
            this.pnlService.Controls.Add(this.txtServiceUser);
            this.pnlService.Controls.Add(this.txtServicePassword);
            this.pnlService.Controls.Add(this.label16);
            this.pnlService.Controls.Add(this.label17);
            this.pnlService.Location = new System.Drawing.Point(18, 148);
            this.pnlService.Name = "pnlService";
            this.pnlService.Size = new System.Drawing.Size(325, 100);
            this.pnlService.TabIndex = 33;
            // 
            // lblWSServiceFeedback
            // 
            this.lblWSServiceFeedback.Appearance.Options.UseTextOptions = true;
            this.lblWSServiceFeedback.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblWSServiceFeedback.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblWSServiceFeedback.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblWSServiceFeedback.Location = new System.Drawing.Point(74, 59);
            this.lblWSServiceFeedback.Name = "lblWSServiceFeedback";
            this.lblWSServiceFeedback.Size = new System.Drawing.Size(251, 39);
            this.lblWSServiceFeedback.TabIndex = 32;
            // 
            // btnTestLogon
            // 
            this.btnTestLogon.Location = new System.Drawing.Point(240, 29);
            this.btnTestLogon.Name = "btnTestLogon";
            this.btnTestLogon.Size = new System.Drawing.Size(85, 23);
            this.btnTestLogon.TabIndex = 2;
            this.btnTestLogon.Text = "Test Logon";
            this.btnTestLogon.Click += new System.EventHandler(this.btnTestLogon_Click);
            // 
            // txtServiceUser
            // 
            this.txtServiceUser.Location = new System.Drawing.Point(74, 0);
            this.txtServiceUser.Name = "txtServiceUser";
            this.txtServiceUser.Size = new System.Drawing.Size(160, 20);
            this.txtServiceUser.TabIndex = 30;
            // 
            // txtServicePassword
            // 
            this.txtServicePassword.Location = new System.Drawing.Point(74, 30);
            this.txtServicePassword.Name = "txtServicePassword";
            this.txtServicePassword.Properties.Appearance.Font = new System.Drawing.Font("Symbol", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtServicePassword.Properties.Appearance.Options.UseFont = true;
            this.txtServicePassword.Properties.PasswordChar = '·';
            this.txtServicePassword.Size = new System.Drawing.Size(160, 20);
            this.txtServicePassword.TabIndex = 31;
            // 
            // label16
            // 
            this.label16.BackColor = System.Drawing.Color.Transparent;
            this.label16.Location = new System.Drawing.Point(0, 3);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(100, 16);
            this.label16.TabIndex = 28;
            this.label16.Text = "Username";
            // 
            // label17
            // 
            this.label17.BackColor = System.Drawing.Color.Transparent;
            this.label17.Location = new System.Drawing.Point(0, 33);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(100, 16);
            this.label17.TabIndex = 29;
            this.label17.Text = "Password";
            // 
            // cmbMode
            // 
            this.cmbMode.Location = new System.Drawing.Point(92, 76);
            this.cmbMode.Name = "cmbMode";
            this.cmbMode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbMode.Properties.Items.AddRange(new object[] {
            "Standalone",
            "Workstation",
            "Shared Server",
            "Dedicated Server"});
            this.cmbMode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbMode.Size = new System.Drawing.Size(160, 20);
            this.cmbMode.TabIndex = 32;
            this.cmbMode.SelectedIndexChanged += new System.EventHandler(this.cmbMode_SelectedIndexChanged);
            // 
            // label18
            // 
            this.label18.BackColor = System.Drawing.Color.Transparent;
            this.label18.Location = new System.Drawing.Point(18, 79);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(100, 16);
            this.label18.TabIndex = 28;
            this.label18.Text = "Service Mode";
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(17, 104);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 16);
            this.label1.TabIndex = 28;
            this.label1.Text = "Max Records";
            // 
            // labelControl17
            // 
            this.labelControl17.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl17.Location = new System.Drawing.Point(6, 30);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(333, 39);
            this.labelControl17.TabIndex = 0;
            this.labelControl17.Text = "Please confirm the username and password used by the IndigoTrack Data Service. If you have more than one logon available, use the one with the most aircraft.";
            // 
            // labelControl18
            // 
            this.labelControl18.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl18.Appearance.ForeColor = System.Drawing.Color.Indigo;
            this.labelControl18.Appearance.Options.UseFont = true;
            this.labelControl18.Appearance.Options.UseForeColor = true;
            this.labelControl18.Location = new System.Drawing.Point(6, 5);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(258, 19);
            this.labelControl18.TabIndex = 0;
            this.labelControl18.Text = "IndigoTrack Service Connection";
            // 
            // lblDebug
            // 
            this.lblDebug.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblDebug.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblDebug.Appearance.Options.UseFont = true;
            this.lblDebug.Appearance.Options.UseForeColor = true;
            this.lblDebug.Location = new System.Drawing.Point(445, 0);
            this.lblDebug.Name = "lblDebug";
            this.lblDebug.Size = new System.Drawing.Size(72, 13);
            this.lblDebug.TabIndex = 10;
            this.lblDebug.Text = "DEBUG MODE";
            this.lblDebug.Visible = false;
            // 
            // panelControl1
            // 
            this.panelControl1.Appearance.BackColor = System.Drawing.Color.White;
            this.panelControl1.Appearance.BackColor2 = System.Drawing.Color.Gainsboro;
            this.panelControl1.Appearance.BorderColor = System.Drawing.Color.Black;
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl1.Appearance.Options.UseBorderColor = true;
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.btnOffline);
            this.panelControl1.Controls.Add(this.btnExit);
            this.panelControl1.Controls.Add(this.btnClose);
            this.panelControl1.Controls.Add(this.btnRunWizard);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 301);
            this.panelControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl1.LookAndFeel.UseWindowsXPTheme = true;
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(518, 36);
            this.panelControl1.TabIndex = 13;
            this.panelControl1.Text = "panelControl1";
            this.panelControl1.DoubleClick += new System.EventHandler(this.panelControl1_DoubleClick);
            // 
            // btnOffline
            // 
            this.btnOffline.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnOffline.Image = global::DordaVia.Properties.Resources.WorkOffline16;
            this.btnOffline.ImageAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.btnOffline.Location = new System.Drawing.Point(205, 6);
            this.btnOffline.Name = "btnOffline";
            this.btnOffline.Size = new System.Drawing.Size(99, 26);
            this.btnOffline.TabIndex = 2;
            this.btnOffline.Text = "Work Offline";
            this.btnOffline.Click += new System.EventHandler(this.btnOffline_Click);
            // 
            // btnExit
            // 
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Image = global::DordaVia.Properties.Resources.Deleted;
            this.btnExit.ImageAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.btnExit.Location = new System.Drawing.Point(86, 6);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(113, 26);
            this.btnExit.TabIndex = 2;
            this.btnExit.Text = "Exit Application";
            this.btnExit.Visible = false;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Image = global::DordaVia.Properties.Resources.close16;
            this.btnClose.Location = new System.Drawing.Point(6, 6);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 26);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnRunWizard
            // 
            this.btnRunWizard.Image = global::DordaVia.Properties.Resources.Wizard;
            this.btnRunWizard.ImageAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.btnRunWizard.Location = new System.Drawing.Point(406, 6);
            this.btnRunWizard.Name = "btnRunWizard";
            this.btnRunWizard.Size = new System.Drawing.Size(107, 26);
            this.btnRunWizard.TabIndex = 0;
            this.btnRunWizard.Text = "Run Wizard";
            this.btnRunWizard.Click += new System.EventHandler(this.btnRunWizard_Click);
            // 
            // cmbShortcut
            // 
            this.cmbShortcut.Location = new System.Drawing.Point(6, 275);
            this.cmbShortcut.Name = "cmbShortcut";
            this.cmbShortcut.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbShortcut.Properties.Items.AddRange(new object[] {
            "WELCOME",
            "PROXY SETTINGS",
            "DATASERVERS",
            "SERVICE ACCOUNT",
            "DONE"});
            this.cmbShortcut.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbShortcut.Size = new System.Drawing.Size(134, 20);
            this.cmbShortcut.TabIndex = 3;
            this.cmbShortcut.Visible = false;
            this.cmbShortcut.SelectedIndexChanged += new System.EventHandler(this.cmbShortcut_SelectedIndexChanged);
            // 
            // pnlDone
            // 
            this.pnlDone.BackColor = System.Drawing.Color.Transparent;
            this.pnlDone.Controls.Add(this.btnMode);
            this.pnlDone.Controls.Add(this.btnHelpComplete);
            this.pnlDone.Controls.Add(this.btnChangeInternet);
            this.pnlDone.Controls.Add(this.btnChangeAccount);
            this.pnlDone.Controls.Add(this.txtSummary);
            this.pnlDone.Controls.Add(this.labelControl2);
            this.pnlDone.Controls.Add(this.labelControl3);
            this.pnlDone.Location = new System.Drawing.Point(170, 42);
            this.pnlDone.Name = "pnlDone";
            this.pnlDone.Size = new System.Drawing.Size(346, 248);
            this.pnlDone.TabIndex = 8;
            this.pnlDone.Visible = false;
            // 
            // btnMode
            // 
            this.btnMode.Location = new System.Drawing.Point(261, 216);
            this.btnMode.Name = "btnMode";
            this.btnMode.Size = new System.Drawing.Size(78, 23);
            this.btnMode.TabIndex = 38;
            this.btnMode.Text = "Change Mode";
            this.btnMode.Click += new System.EventHandler(this.btnMode_Click);
            // 
            // btnHelpComplete
            // 
            this.btnHelpComplete.Image = global::DordaVia.Properties.Resources.help16;
            this.btnHelpComplete.Location = new System.Drawing.Point(316, 7);
            this.btnHelpComplete.Name = "btnHelpComplete";
            this.btnHelpComplete.Size = new System.Drawing.Size(24, 23);
            this.btnHelpComplete.TabIndex = 37;
            this.btnHelpComplete.Click += new System.EventHandler(this.btnHelpComplete_Click);
            // 
            // btnChangeInternet
            // 
            this.btnChangeInternet.Location = new System.Drawing.Point(10, 216);
            this.btnChangeInternet.Name = "btnChangeInternet";
            this.btnChangeInternet.Size = new System.Drawing.Size(133, 23);
            this.btnChangeInternet.TabIndex = 10;
            this.btnChangeInternet.Text = "Change Internet/Proxy";
            this.btnChangeInternet.ToolTip = "This will reset the SQL Server username and password for the local database to the defaults documented in the IndigoTrack Administration Manual.";
            this.btnChangeInternet.Click += new System.EventHandler(this.btnChangeInternet_Click);
            // 
            // btnChangeAccount
            // 
            this.btnChangeAccount.Location = new System.Drawing.Point(152, 216);
            this.btnChangeAccount.Name = "btnChangeAccount";
            this.btnChangeAccount.Size = new System.Drawing.Size(102, 23);
            this.btnChangeAccount.TabIndex = 9;
            this.btnChangeAccount.Text = "Change Account";
            this.btnChangeAccount.Click += new System.EventHandler(this.btnChangeAccount_Click);
            // 
            // txtSummary
            // 
            this.txtSummary.Location = new System.Drawing.Point(10, 63);
            this.txtSummary.Name = "txtSummary";
            this.txtSummary.Properties.ReadOnly = true;
            this.txtSummary.Size = new System.Drawing.Size(329, 148);
            this.txtSummary.TabIndex = 8;
            // 
            // labelControl2
            // 
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl2.Location = new System.Drawing.Point(6, 30);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(333, 26);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "IndigoTrack can successfully connect to the Dataservers, and is ready for operation.";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.Indigo;
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Appearance.Options.UseForeColor = true;
            this.labelControl3.Location = new System.Drawing.Point(6, 5);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(248, 19);
            this.labelControl3.TabIndex = 0;
            this.labelControl3.Text = "Webservice Checks Completed";
            // 
            // pictureBox3
            // 
            this.pictureBox3.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox3.BackgroundImage")));
            this.pictureBox3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox3.Location = new System.Drawing.Point(-1, 6);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(164, 146);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox3.TabIndex = 15;
            this.pictureBox3.TabStop = false;
            // 
            // frmWebserviceWizard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(518, 337);
            this.Controls.Add(this.pictureBox3);
            this.Controls.Add(this.cmbShortcut);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.lblDebug);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.pnlInternet);
            this.Controls.Add(this.pnlDone);
            this.Controls.Add(this.pnlDataservers);
            this.Controls.Add(this.pnlWebservice);
            this.Controls.Add(this.pnlError);
            this.Controls.Add(this.pnlWelcome);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmWebserviceWizard";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Installation Check Wizard";
            this.DoubleClick += new System.EventHandler(this.frmWebserviceWizard_DoubleClick);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmWebserviceWizard_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmWebserviceWizard_KeyDown);
            this.pnlError.ResumeLayout(false);
            this.pnlError.PerformLayout();
            ((ISupportInitialize)(this.txtProblem.Properties)).EndInit();
            ((ISupportInitialize)(this.txtEmail.Properties)).EndInit();
            this.pnlInternet.ResumeLayout(false);
            this.pnlInternet.PerformLayout();
            this.pnlProxy.ResumeLayout(false);
            ((ISupportInitialize)(this.txtBypass.Properties)).EndInit();
            ((ISupportInitialize)(this.chkCustom.Properties)).EndInit();
            ((ISupportInitialize)(this.txtPort.Properties)).EndInit();
            ((ISupportInitialize)(this.txtProxyServer.Properties)).EndInit();
            ((ISupportInitialize)(this.chkDefault.Properties)).EndInit();
            ((ISupportInitialize)(this.chkBypass.Properties)).EndInit();
            this.pnlCustom.ResumeLayout(false);
            ((ISupportInitialize)(this.txtProxyDomain.Properties)).EndInit();
            ((ISupportInitialize)(this.txtProxyUser.Properties)).EndInit();
            ((ISupportInitialize)(this.txtProxyPassword.Properties)).EndInit();
            ((ISupportInitialize)(this.chkNoProxy.Properties)).EndInit();
            ((ISupportInitialize)(this.chkProxy.Properties)).EndInit();
            this.pnlDataservers.ResumeLayout(false);
            this.pnlDataservers.PerformLayout();
            ((ISupportInitialize)(this.pctUS.Properties)).EndInit();
            ((ISupportInitialize)(this.pictureEdit4.Properties)).EndInit();
            ((ISupportInitialize)(this.lnkServer2.Properties)).EndInit();
            ((ISupportInitialize)(this.lnkServer1.Properties)).EndInit();
            this.pnlWelcome.ResumeLayout(false);
            this.pnlWelcome.PerformLayout();
            ((ISupportInitialize)(this.pnlInternetMode)).EndInit();
            this.pnlInternetMode.ResumeLayout(false);
            ((ISupportInitialize)(this.chkDirect.Properties)).EndInit();
            ((ISupportInitialize)(this.pnlSQLMode)).EndInit();
            this.pnlSQLMode.ResumeLayout(false);
            ((ISupportInitialize)(this.chkDatabase.Properties)).EndInit();
            this.pnlWebservice.ResumeLayout(false);
            this.pnlWebservice.PerformLayout();
            ((ISupportInitialize)(this.chkMultiple.Properties)).EndInit();
            ((ISupportInitialize)(this.spnBuffer.Properties)).EndInit();
            this.pnlService.ResumeLayout(false);
            ((ISupportInitialize)(this.txtServiceUser.Properties)).EndInit();
            ((ISupportInitialize)(this.txtServicePassword.Properties)).EndInit();
            ((ISupportInitialize)(this.cmbMode.Properties)).EndInit();
            ((ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((ISupportInitialize)(this.cmbShortcut.Properties)).EndInit();
            this.pnlDone.ResumeLayout(false);
            this.pnlDone.PerformLayout();
            ((ISupportInitialize)(this.txtSummary.Properties)).EndInit();
            ((ISupportInitialize)(this.pictureBox3)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }

}
