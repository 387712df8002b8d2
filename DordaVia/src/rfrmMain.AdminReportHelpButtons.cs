/*
 * Ribbon click handlers on the main form for the administration, report and help buttons; each
 * handler opens a dialog, a window or a report, or runs a maintenance task, and reports any
 * exception through cGeneralFunctions.ApplicationError. Several handlers share one pattern: save
 * Config.Online, set it to false while a modal dialog is open, then put it back. When the restored
 * flag is true, they rebind grdFleet to cGeneralFunctions.Subscription.Fleet. The fleet is
 * reloaded through ProcessWebservice, or the Fleet property is set to null in DirectData mode. The
 * refresh handler rebuilds the shared subscription and cached lists held on cGeneralFunctions, and
 * all the other handlers read that shared state.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using System.Runtime.InteropServices;
using System.Data.SqlClient;
using System.Threading;
using DevExpress.XtraTreeList;

namespace DordaVia
{
    public partial class rfrmMain : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region Events
        
        /// <summary>
        /// Rebuilds the shared session data, reapplies the user's fleet filter to the new aircraft
        /// list, rebinds the fleet grid and reapplies security. The finally block always hides the
        /// refreshing indicator and resets the cursor, even when an error is reported. The status
        /// caption is cleared only when the refresh succeeds.
        /// </summary>
        private void btnRefresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Application.DoEvents lets the wait cursor, the status caption and the refreshing
                // indicator repaint before the blocking work starts on the UI thread.
                this.Cursor = Cursors.WaitCursor;
                barMessages.Caption = "Refreshing all information from the central IndigoTrack dataserver - please wait...";
                barRefreshing.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                Application.DoEvents();

                 //we need to clear some objects for the refresh to do a full refresh
                Label messageLabel = null;
                DevExpress.XtraEditors.ProgressBarControl progress = null;
                // messageLabel and progress are null, so ProcessWebservice gets no label or
                // progress bar to update during this refresh.
                cGeneralFunctions.Clients = null;
                cGeneralFunctions.AllClients = null;
                cGeneralFunctions.Subscription.Fleet = null;

                // When offline, a new subscription is not fetched, so the fleet loop and grid
                // binding below use the existing cGeneralFunctions.Subscription object.
                if (Config.Online == true)
                {
                    cGeneralFunctions.Subscription = new cSubscription(cGeneralFunctions.Preferences.Logon);

                    // ProcessWebservice is skipped in DirectData mode, so the fleet there comes
                    // only from the new subscription object.
                    if (!Config.DirectDataMode) cGeneralFunctions.Subscription.Fleet.ProcessWebservice(cGeneralFunctions.Subscription.Id, true, ref messageLabel, ref progress);

                    cGeneralFunctions.Locations = null;
                    cGeneralFunctions.AircraftTypes = null;
                    RefreshRemainingMessages(null);
                }

                // The logo URL is read again from the subscription's client, and the cached
                // corporate logo is set to null. This happens whether the form is online or
                // offline.
                Config.LogoURL = cGeneralFunctions.Subscription.ClientObj.LogoURL;
                cGeneralFunctions.CorporateLogo = null;

                // Reapplies the fleet selection saved in _fleetSelection to every aircraft. The
                // text is compared with localized resource strings, so it has to match the current
                // language. For "All In Flight", an aircraft with InFlightObj false ends up
                // unselected. If _fleetSelection matches none of the three strings, each aircraft
                // keeps its current Selected value.
                foreach (cAircraft aircraft in cGeneralFunctions.Subscription.Fleet)
                {
                    if (_fleetSelection == cGeneralFunctions.ResourceString("All Aircraft")) aircraft.Selected = true;
                    if (_fleetSelection == cGeneralFunctions.ResourceString("All In Flight")) aircraft.Selected = aircraft.InFlightObj;
                    if (_fleetSelection == cGeneralFunctions.ResourceString("All Active")) aircraft.Selected = aircraft.RecentActivityObj;
                }

                grdFleet.DataSource = null; //need to do this in case the number of airframes has changed
                grdFleet.DataSource = cGeneralFunctions.Subscription.Fleet;
                grdFleet.RefreshDataSource();

                // The messages panel is only refilled when it is visible. A hidden panel keeps its
                // old content.
                if (pnlMessages.Visible == true)
                {
                    ShowMessages();
                }
                // Security is applied again after the subscription has been rebuilt, so button
                // states follow the refreshed account.
                ApplySecurity();
                barMessages.Caption = "";

            }
            catch (Exception er)
            {
                cGeneralFunctions.ApplicationError(er);
            }
            finally
            {
                barRefreshing.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                this.Cursor = Cursors.Default;

            }

        }

        /// <summary>
        /// Signals the separate data service to show itself. This is only allowed when the
        /// installation is neither in DirectData mode nor in Workstation database mode, and each of
        /// those modes gets its own warning.
        /// </summary>
        private void btnShowService_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (Config.DirectDataMode == true)
                {
                    MessageBox.Show(this, "This installation is configured in DirectData Mode, so there is no Data Service currently running. You may change this from the the Setup button on the login screen, or contact IndigoTrack Support for assistance.", "No DataService", MessageBoxButtons.OK, MessageBoxIcon.Warning); 
                    return;
                }

                if (Config.DatabaseMode == eDatabaseMode.Workstation)
                {
                    MessageBox.Show(this, "This installation is configured in Workstation Mode, so there is no Data Service currently running. You may change this from the the Setup button on the login screen, or contact IndigoTrack Support for assistance.", "No DataService", MessageBoxButtons.OK, MessageBoxIcon.Warning); 
                    return;
                }
                // cAwakener.Wakeup sends the ShowDataService signal instead of opening a window
                // from this form.
                cAwakener.Wakeup(cAwakener.Signal.ShowDataService);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Opens the aircraft type library dialog. If the restored Config.Online flag is true, it
        /// then reloads the fleet, rebinds the grid and writes a "TypeMaintenance" change log
        /// entry. The reload does not check the dialog result, so it runs even if the user closed
        /// the dialog without changes.
        /// </summary>
        private void btnAircraftTypeMaintenance_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                Application.DoEvents();

                DordaVia.frmAircraftTypes form = new DordaVia.frmAircraftTypes();
                // Config.Online is false only while the modal dialog is open. Anything that reads
                // Config.Online during the dialog sees the offline state.
                bool wasOnline = Config.Online;
                Config.Online = false;
                form.ShowDialog(this);
                form.Dispose();
                Config.Online = wasOnline;

                //refresh if update was successful
                if (Config.Online == true)
                {
                    // In DirectData mode, the Fleet property is set to null instead of calling the
                    // web service, and the grid is then bound to whatever that property now
                    // returns.
                    this.Cursor = Cursors.WaitCursor;
                    barMessages.Caption = "Refreshing fleet information...";
                    barMessages.Refresh();
                    Label messageLabel = null;
                    DevExpress.XtraEditors.ProgressBarControl progress = null;
                    if (!Config.DirectDataMode) cGeneralFunctions.Subscription.Fleet.ProcessWebservice(cGeneralFunctions.Subscription.Id, true, ref messageLabel, ref progress);
                    else cGeneralFunctions.Subscription.Fleet = null;
                    grdFleet.DataSource = cGeneralFunctions.Subscription.Fleet;
                    this.gvFleet.RefreshData();
                    barMessages.Caption = "";
                    barMessages.Refresh();
                    this.Cursor = Cursors.Default;

                    // The change log entry is written only on the online path, after the grid has
                    // been rebound.
                    cGeneralFunctions.ChangeLog("TypeMaintenance", "Aircraft Type Library Update");
                }

        
            }
            catch (Exception er)
            {
                cGeneralFunctions.ApplicationError(er);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Opens the map dialog modally and disposes it. Config.Online is not changed and no
        /// refresh follows.
        /// </summary>
        private void btnMapMaintenance_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                Application.DoEvents();

                DordaVia.frmMapAdd form = new DordaVia.frmMapAdd();
                form.ShowDialog(this);
                form.Dispose();
            }
            catch (Exception er)
            {
                cGeneralFunctions.ApplicationError(er);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Opens the hardware swap-out dialog for the focused fleet row. It stops with a message
        /// for aircraft on the administration account, and it stops when the aircraft has neither
        /// of the two supported equipment flags and the Ctrl key is not held.
        /// </summary>
        private void btnSwapOut_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // A negative FocusedRowHandle means no data row is focused, for example an empty
                // grid or a group row, and then the handler does nothing.
                if (this.gvFleet.FocusedRowHandle >= 0)
                {
                    cAircraft aircraft = this.gvFleet.GetRow(this.gvFleet.FocusedRowHandle) as cAircraft;

                    //If this is an Indigo Administration aircraft (which is used to allow changing of hardware from indigo level), we need to warn them they can only do it on a contract
                    if (aircraft.Client == "IndigoTrack Administration")
                    {
                        MessageBox.Show(this, cGeneralFunctions.ResourceString("Only units that have been activated on a client's account may be swapped out."), cGeneralFunctions.ResourceString("Swapout Not Available"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }

                    // The Ctrl-key test is read when the click happens. Holding Ctrl opens the
                    // dialog even when neither equipment flag is set.
                    if (aircraft.ApexEquipment || aircraft.RennoTecEquipment || ((Control.ModifierKeys & Keys.Control) == Keys.Control)) //for users during pilot
                    {
                        this.Cursor = Cursors.WaitCursor;
                        Application.DoEvents();

                        frmSwapout form = new frmSwapout();
                        form.Aircraft = aircraft;
                        bool wasOnline = Config.Online;
                        Config.Online = false;
                        // The cursor is reset before the dialog opens, so the dialog shows a
                        // normal cursor instead of the wait cursor.
                        this.Cursor = Cursors.Default;
                        DialogResult dr = form.ShowDialog(this);
                        form.Dispose();
                        Config.Online = wasOnline;

                        //refresh if update was successful
                        if (Config.Online == true)
                        {
                            this.Cursor = Cursors.WaitCursor;
                            barMessages.Caption = "Refreshing fleet information...";
                            barMessages.Refresh();
                            Label messageLabel = null;
                            DevExpress.XtraEditors.ProgressBarControl progress = null;

                            // Only a Yes result from the swap-out dialog reloads the fleet. Any
                            // other result just rebinds the grid to the existing Fleet object and
                            // refreshes the view.
                            if (dr == DialogResult.Yes)
                            {
                                if (!Config.DirectDataMode) cGeneralFunctions.Subscription.Fleet.ProcessWebservice(cGeneralFunctions.Subscription.Id, true, ref messageLabel, ref progress);
                                else cGeneralFunctions.Subscription.Fleet = null;
                            }

                            grdFleet.DataSource = cGeneralFunctions.Subscription.Fleet;
                            this.gvFleet.RefreshData();
                            barMessages.Caption = "";
                            barMessages.Refresh();
                            this.Cursor = Cursors.Default;

                        }

                    }
                    else
                    {
                        MessageBox.Show(this, cGeneralFunctions.ResourceString("This function is only available for aircraft fitted with certain tracking systems - this hardware is not supported."), cGeneralFunctions.ResourceString("Hardware Swapout Not Supported"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }

                }
            }
            catch (Exception er)
            {
                cGeneralFunctions.ApplicationError(er);
            }
            
            
        }

        /// <summary>
        /// Opens the transfer dialog for the focused aircraft, using the same offline-during-dialog
        /// pattern. A Yes result reloads the fleet before the grid is rebound. This handler has no
        /// finally block, so the cursor is reset only on the online path shown.
        /// </summary>
        private void btnTransfer_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (this.gvFleet.FocusedRowHandle >= 0)
                {
                    cAircraft aircraft = this.gvFleet.GetRow(this.gvFleet.FocusedRowHandle) as cAircraft;

                    this.Cursor = Cursors.WaitCursor;
                    Application.DoEvents();

                    frmAircraftTransfer form = new frmAircraftTransfer();
                    form.Aircraft = aircraft;
                    bool wasOnline = Config.Online;
                    Config.Online = false;
                    DialogResult dr = form.ShowDialog(this);
                    form.Dispose();
                    Config.Online = wasOnline;

                    //refresh if update was successful
                    if (Config.Online == true)
                    {
                        this.Cursor = Cursors.WaitCursor;
                        barMessages.Caption = "Refreshing fleet information...";
                        barMessages.Refresh();
                        Label messageLabel = null;
                        DevExpress.XtraEditors.ProgressBarControl progress = null;

                        // As in the swap-out handler, only DialogResult.Yes triggers
                        // ProcessWebservice, or in DirectData mode sets the Fleet property to
                        // null. Any other result leaves the fleet as it is.
                        if (dr == DialogResult.Yes)
                        {
                            if (!Config.DirectDataMode) cGeneralFunctions.Subscription.Fleet.ProcessWebservice(cGeneralFunctions.Subscription.Id, true, ref messageLabel, ref progress);
                            else cGeneralFunctions.Subscription.Fleet = null;
                        }

                        grdFleet.DataSource = cGeneralFunctions.Subscription.Fleet;
                        this.gvFleet.RefreshData();
                        barMessages.Caption = "";
                        barMessages.Refresh();
                        this.Cursor = Cursors.Default;

                    }
                }
            }
            catch (Exception er)
            {
                cGeneralFunctions.ApplicationError(er);
            }
        }

        /// <summary>
        /// Runs the outstanding payment check, then opens the AFF dialog modally for the focused
        /// fleet row. Config.Online is not changed here.
        /// </summary>
        private void btnAFF_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)	
        {
            try
            {
                CheckOutstandingPayment();

                this.Cursor = Cursors.WaitCursor;
                Application.DoEvents();

                // GetRow is called with the current FocusedRowHandle without the non-negative
                // check the other handlers use. The "as" cast gives null if the row is not a
                // cAircraft.
                cAircraft aircraft = this.gvFleet.GetRow(this.gvFleet.FocusedRowHandle) as cAircraft;
               
                frmAFF form = new frmAFF();
                form.Aircraft = aircraft;
                form.ShowDialog(this);
                form.Dispose();
            }
            catch (Exception er)
            {
                cGeneralFunctions.ApplicationError(er);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Shows the purchase history dialog modally, with Config.Online set to false for as long
        /// as it is open.
        /// </summary>
        private void btnHistory_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                Application.DoEvents();

                DordaVia.frmPurchaseHistory form = new DordaVia.frmPurchaseHistory();
                bool wasOnline = Config.Online;
                Config.Online = false;
                form.ShowDialog(this);
                form.Dispose();
                Config.Online = wasOnline;
            }
            catch (Exception er)
            {
                cGeneralFunctions.ApplicationError(er);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Shows at most one payment reconciliation window. It searches the shared
        /// cGeneralFunctions.Forms list by window caption and activates a match instead of creating
        /// another window.
        /// </summary>
        private void btnPaymentRecon_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                Application.DoEvents();

                // The match is on Form.Text, so the check only works while the window's caption is
                // exactly "Account Payment Recons".
                foreach (Form f in cGeneralFunctions.Forms)
                {
                    if (f.Text == "Account Payment Recons")
                    {
                        f.Activate();
                        this.Cursor = Cursors.Default;
                        return;
                    }
                }

                // New windows are added to cGeneralFunctions.Forms before Show, so the next click
                // finds them. The window is modeless, so this handler returns while it stays open.
                frmPaymentRecon frm = new frmPaymentRecon();
                cGeneralFunctions.Forms.Add(frm);
                frm.Show();

            }
            catch (Exception er)
            {
                cGeneralFunctions.ApplicationError(er);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Builds the client summary report and shows its preview. An exception message that
        /// contains "No data available" becomes an informational box. Every other exception goes to
        /// ApplicationError.
        /// </summary>
        private void btnRptClientSummary_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                rClientSummary rep = new rClientSummary();
                // GenerateReport runs before the preview and can throw. The message text is
                // checked for the "No data available" phrase in the catch block below.
                rep.GenerateReport(true, "");

                this.Cursor = Cursors.Default;
                rep.ShowPreview();
            }
            catch (Exception er)
            {
                // IndigoOf returns -1 when the phrase is missing, so any message that contains the
                // phrase anywhere, such as an inner error wrapping it, takes the friendly path.
                if (er.Message.IndexOf("No data available") > -1)
                {
                    MessageBox.Show(this, cGeneralFunctions.ResourceString("No data could be retrieved for this aircraft on this date - no report could be generated."), cGeneralFunctions.ResourceString("No Flight Data"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    cGeneralFunctions.ApplicationError(er);
                }
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }

        }

        /// <summary>
        /// Generates and previews the unpaid airtime report. It uses the same "No data available"
        /// handling as the client summary report.
        /// </summary>
        private void btnRptUnpaidAirtime_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                rAirtimeUnpaid rep = new rAirtimeUnpaid();
                // The two empty-string arguments and true are passed to GenerateReport as they
                // stand, and their meaning is defined in the report class.
                rep.GenerateReport("", true, "");

                this.Cursor = Cursors.Default;

                rep.ShowPreview();
            }
            catch (Exception er)
            {
                if (er.Message.IndexOf("No data available") > -1)
                {
                    MessageBox.Show(this, cGeneralFunctions.ResourceString("No data could be retrieved for this aircraft on this date - no report could be generated."), cGeneralFunctions.ResourceString("No Flight Data"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    cGeneralFunctions.ApplicationError(er);
                }
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }

        }

        /// <summary>
        /// Generates and previews the unpaid aircraft license report, with the same error handling
        /// as the other report buttons.
        /// </summary>
        private void btnRptUnpaidLicenses_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                rAircraftLicenseUnpaid rep = new rAircraftLicenseUnpaid();
                rep.GenerateReport("", true, "");

                this.Cursor = Cursors.Default;

                rep.ShowPreview();
            }
            catch (Exception er)
            {
                if (er.Message.IndexOf("No data available") > -1)
                {
                    MessageBox.Show(this, cGeneralFunctions.ResourceString("No data could be retrieved for this aircraft on this date - no report could be generated."), cGeneralFunctions.ResourceString("No Flight Data"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    cGeneralFunctions.ApplicationError(er);
                }
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
    

        /// <summary>
        /// Runs the outstanding payment check, then activates the existing report centre window or
        /// creates one and adds it to the shared form list.
        /// </summary>
        private void btnReportCenter_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                CheckOutstandingPayment();

                this.Cursor = Cursors.WaitCursor;
                // Unlike the payment reconciliation handler, this lookup matches on Form.Name, so
                // changing the window's caption does not affect it.
                foreach (Form f in cGeneralFunctions.Forms)
                {
                    if (f.Name == "frmReport")
                    {
                        f.Activate();
                        this.Cursor = Cursors.Default;
                        return;
                    }
                }

                Application.DoEvents();

                frmReport frm = new frmReport();
                cGeneralFunctions.Forms.Add(frm);
                this.Cursor = Cursors.Default; 
                frm.Show();

            }
            catch (Exception er)
            {
                cGeneralFunctions.ApplicationError(er);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Opens the knowledge base address with Process.Start, which passes it to the shell's
        /// default handler for web links. A failure to launch is reported through ApplicationError.
        /// </summary>
        private void btnHelp_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start("https://help.flightvendor.example/hc/en-us/categories/200110014-IndigoTrack-Knowledgebase");    
            }
            catch (Exception er)
            {
                cGeneralFunctions.ApplicationError(er);
            }
        }

        /// <summary>
        /// Fetches the subscription again to get the current version status, compares it with this
        /// installation, and offers a patch download. The result decides whether the application
        /// exits.
        /// </summary>
        private void btnCheckUpdates_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (Config.Online == true)
                {
                    //Get the subscription again as update status is refreshed...
                    cGeneralFunctions.Subscription = new cSubscription(cGeneralFunctions.Preferences.Logon);

                    // CheckVersion compares the subscription's Version with this installation and
                    // returns required, suggested, or another option for the up-to-date case.
                    eUpgradeOption checkResult = cGeneralFunctions.CheckVersion(cGeneralFunctions.Subscription.Version);

                    // When an upgrade is required, Application.Exit is called whether the user
                    // answers Yes or No. Yes only decides whether the patch is downloaded first.
                    if (checkResult == eUpgradeOption.required)
                    {
                        if (MessageBox.Show(this, String.Format(cGeneralFunctions.ResourceString("The required version of this software is {0} and this installation is version {1} - the application will now close. Do you want to automatically download the upgrade from www.rendara.com?"), cGeneralFunctions.Subscription.Version, cGeneralFunctions.Version), cGeneralFunctions.ResourceString("Version Control"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            // endProcess is set to true only when the download dialog returns OK.
                            // A failed or cancelled download still reaches Application.Exit.
                            if (frmProgress.DownloadPatch(cGeneralFunctions.Subscription.Version) == DialogResult.OK) endProcess = true;

                        }
                        Application.Exit();
                    }
                    else if (checkResult == eUpgradeOption.suggested)
                    {
                        // For a suggested upgrade, and in the up-to-date branch below, the
                        // application exits only if the user answers Yes.
                        if (MessageBox.Show(this, String.Format(cGeneralFunctions.ResourceString("An new version of IndigoTrack is available - would you like to close the application and download version {0}?"), cGeneralFunctions.Subscription.Version), cGeneralFunctions.ResourceString("Version Control"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            if (frmProgress.DownloadPatch(cGeneralFunctions.Subscription.Version) == DialogResult.OK) endProcess = true;
                            Application.Exit();
                        }
                    }
                    else //recent or not checked for 1 day
                    {
                        // This branch covers every result other than required or suggested. It
                        // offers to run the patch again for the subscription's current version.
                        if (MessageBox.Show(this, cGeneralFunctions.ResourceString("You have the latest version of IndigoTrack available. Would you like to download and run the patch again anyway?"), cGeneralFunctions.ResourceString("Version Control"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            if (frmProgress.DownloadPatch(cGeneralFunctions.Subscription.Version) == DialogResult.OK) endProcess = true;
                            Application.Exit();
                        }
                    }
                }
                else
                {
                    // Checking for updates needs Config.Online to be true, because the check
                    // starts by fetching a new subscription.
                    MessageBox.Show(this, "You must be online to be able to check for updates.", "Offline Mode", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception er)
            {
                this.Cursor = Cursors.Default;
                cGeneralFunctions.ApplicationError(er);
            }


        }

        /// <summary>
        /// Runs database optimization on a background callback behind a progress dialog. This only
        /// happens outside DirectData mode and after the user confirms. Config.Online stays false
        /// until the result message has been shown.
        /// </summary>
        private void btnOptimize_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // The && short-circuits, so in DirectData mode the warning is never shown and the
                // click does nothing. MessageBoxDefaultButton.Button2 makes No the default answer.
                if (!Config.DirectDataMode && (MessageBox.Show("WARNING: This process may take several minutes to complete\nand will require temporarily switching to Offline mode.\nAre you sure you want to proceed?", "Optimize Database", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes))
                {
                    bool wasOnline = Config.Online;
                    Config.Online = false;
                    this.Cursor = Cursors.WaitCursor;

                    frmDbProgress progress = new frmDbProgress();
                    IndigoTrackDataAccess.OptimizeParams oParams = new IndigoTrackDataAccess.OptimizeParams();
                    oParams.Progress = progress;
                    oParams.Result = "";

                    // ShowProgress is passed IndigoTrackDataAccess.OptimizeDatabase as a
                    // WaitCallback, with oParams as its state. The progress form is stored in
                    // oParams, and the callback writes any failure text into oParams.Result.
                    progress.ShowProgress(new WaitCallback(IndigoTrackDataAccess.OptimizeDatabase), oParams);

                    // Success needs both checks: the progress dialog did not end with Cancel, and
                    // Result is still the empty string set above. For example, a run that was not
                    // cancelled but left text in Result is shown as a failure, with that text
                    // after the fixed sentence.
                    if (progress.DialogResult != DialogResult.Cancel && oParams.Result == "")
                    {
                        this.Cursor = Cursors.Default;
                        MessageBox.Show(this, cGeneralFunctions.ResourceString("The IndigoTrack SQL Server database has been optimized."), cGeneralFunctions.ResourceString("Database Optimization Success"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        this.Cursor = Cursors.Default;
                        MessageBox.Show(this, "The IndigoTrack SQL Server database optimization has failed. " + oParams.Result, cGeneralFunctions.ResourceString("Database Optimization Failure"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    // Config.Online is restored only after the result message has been dismissed,
                    // so it stays false for the whole optimization and message.
                    Config.Online = wasOnline;
                
                }
            }
            catch (Exception er)
            {
                this.Cursor = Cursors.Default;
                cGeneralFunctions.ApplicationError(er);
            }
        }

        /// <summary>
        /// Opens a new support email with a fixed subject through Process.Start, which hands the
        /// mailto address to the default mail handler.
        /// </summary>
        private void btnSupport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start("mailto:support@flightvendor.example?subject=IndigoTrack support request");

            }
            catch (Exception er)
            {
                cGeneralFunctions.ApplicationError(er);
            }
        }

        /// <summary>
        /// Shows the About dialog modally, with Config.Online set to false while it is open.
        /// </summary>
        private void btnAbout_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                Application.DoEvents();

                DordaVia.frmAbout form = new DordaVia.frmAbout();
                bool wasOnline = Config.Online;
                Config.Online = false;
                form.ShowDialog(this);
                form.Dispose();
                Config.Online = wasOnline;
            }
            catch (Exception er)
            {
                cGeneralFunctions.ApplicationError(er);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Acknowledges an aircraft alert through AcknowledgeAlert. In demo mode it refuses with a
        /// message.
        /// </summary>
        private void btnAlert_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
                // This check runs before AcknowledgeAlert, and this handler has no try block of
                // its own.
                if (cGeneralFunctions.DemoMode == true)
                {
                    MessageBox.Show(this, "You may not acknowledge an Aircraft Alert whilst in Demo mode.", "Invalid Action", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
               
                AcknowledgeAlert();
        }

        /// <summary>
        /// Shows the communication status text for the focused aircraft in an informational message
        /// box. The box title carries the current time converted with the user's preferences.
        /// </summary>
        private void btnTroubleshoot_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (this.gvFleet.FocusedRowHandle >= 0)
                {
                    this.Cursor = Cursors.WaitCursor;

                    cAircraft aircraft =  this.gvFleet.GetRow(this.gvFleet.FocusedRowHandle) as cAircraft;

                    // DateTime.UtcNow is passed to ConvertUTC with the preferences and the
                    // "DateTime" argument, which sets the time shown in the title. The body text
                    // comes from cGeneralFunctions.Troubleshoot for the selected aircraft.
                    MessageBox.Show(this, cGeneralFunctions.Troubleshoot(aircraft), "Aircraft Communication Status as at " + cGeneralFunctions.ConvertUTC(cGeneralFunctions.Preferences, DateTime.UtcNow, "DateTime"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk );

                }
            }
            catch (Exception er)
            {
                cGeneralFunctions.ApplicationError(er);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
        #endregion

    }
    
}
