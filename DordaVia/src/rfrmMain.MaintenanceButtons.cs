/*
 * Ribbon click handlers of the main window that open maintenance, configuration and data dialogs,
 * then bring the fleet grid back in line with what changed. Most handlers follow one sequence:
 * refuse in demo mode or when the fleet's license level is too low, show a wait cursor, open the
 * dialog, and reset the cursor in a finally block. Dialogs that edit data run with Config.Online
 * forced off and restore the saved value afterwards. Only when that restored value is true do they
 * refresh the fleet (through the web service, or by clearing it in direct data mode), rebind
 * grdFleet and clear barMessages. Two handlers look in cGeneralFunctions.Forms to activate an open
 * window by name instead of making another, and the preferences handler retests the database in a
 * loop after a data-mode switch until it is usable or the user quits.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;
using DevExpress.XtraTreeList;
using DevExpress.XtraCharts.Native;


namespace DordaVia
{
    /// <summary>
    /// The Indigo MainWindow
    /// </summary>
    public partial class rfrmMain : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Opens client maintenance and then, if the application was online before the dialog
        /// opened, reloads the fleet, rebuilds both client lists and picks up a changed logo URL.
        /// Demo mode stops it before anything else runs; the finally block restores the cursor on
        /// every path, including that early return.
        /// </summary>
        private void btnClientMaintenance_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (cGeneralFunctions.DemoMode)
                {
                    MessageBox.Show(this, "This function is not available in Demo mode.", "Demo Mode", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                this.Cursor = Cursors.WaitCursor;
                // DoEvents lets the wait cursor paint before the dialog's constructor runs.
                Application.DoEvents();
                DordaVia.frmClients frmClients = new frmClients();
                // Config.Online is saved and forced off while the modal dialog is open, then
                // restored after it closes; the refresh below runs only when the restored value is
                // true, so an offline session skips the whole reload.
                bool OldOnline = Config.Online;
                Config.Online = false;
                frmClients.ShowDialog(this);
                // A form shown with ShowDialog is not disposed when it closes, so Dispose is
                // called directly after it returns.
                frmClients.Dispose();
                Config.Online = OldOnline;
                if (Config.Online)
                {
                    this.Cursor = Cursors.WaitCursor;
                    // On the service path the fleet is refetched for the current subscription id,
                    // with a null label and progress bar passed by ref. In direct data mode the
                    // fleet reference is set to null instead, and the grid then binds to whatever
                    // Subscription.Fleet returns.
                    if (!Config.DirectDataMode)
                    {
                        barMessages.Caption = "Refreshing fleet information...";
                        barMessages.Refresh();
                        Label lblStatus = null;
                        DevExpress.XtraEditors.ProgressBarControl barStatus = null;
                        cGeneralFunctions.Subscription.Fleet.ProcessWebservice(cGeneralFunctions.Subscription.Id, true, ref lblStatus, ref barStatus);
                    }
                    else
                    {
                        cGeneralFunctions.Subscription.Fleet = null;
                    }
                    // Both client collections are rebuilt after the edit; the two constructions
                    // differ only in their first argument, which is true for AllClients.
                    cGeneralFunctions.Clients = new cClients(false, false, "");
                    cGeneralFunctions.AllClients = new cClients(true, false, "");
                    // The grid is rebound before RefreshData so it shows the fleet object now on
                    // the subscription, not the one it held before the dialog.
                    grdFleet.DataSource = cGeneralFunctions.Subscription.Fleet;
                    gvFleet.RefreshData();

                    //  Change Logo images if url has changed
                    if (Config.LogoURL != cGeneralFunctions.Subscription.ClientObj.LogoURL)
                    {
                        Config.LogoURL = cGeneralFunctions.Subscription.ClientObj.LogoURL;
                        // CorporateLogo is cleared only when the URL actually differs, so an
                        // unchanged URL keeps the current image.
                        cGeneralFunctions.CorporateLogo = null;
                    }
                    barMessages.Caption = "";
                    barMessages.Refresh();

                    this.Cursor = Cursors.Default;
                }
            }
            catch (Exception ex)
            {
                // Any failure, including one from the web service refresh, goes to the shared
                // error handler, and the finally block still resets the cursor.
                cGeneralFunctions.ApplicationError(ex);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Opens client groups modally after CheckOutstandingPayment; unlike client maintenance, it
        /// leaves Config.Online untouched and does no refresh when the dialog closes.
        /// </summary>
        private void btnClientGroup_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                CheckOutstandingPayment();
                this.Cursor = Cursors.WaitCursor;
                Application.DoEvents();
                DordaVia.frmClientGroups frmClientGroups = new frmClientGroups();
                frmClientGroups.ShowDialog(this);
                frmClientGroups.Dispose();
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

        /// <summary>
        /// Opens scheduled routes as a modeless window after CheckOutstandingPayment, provided the
        /// fleet passes LicenseLevel for Professional. The form is added to cGeneralFunctions.Forms
        /// before Show, but no existing copy is looked up first, so each click creates a new
        /// window.
        /// </summary>
        private void btnScheduledRoutes_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                CheckOutstandingPayment();
                //  Check for all aircraft being at least Professional
                if (!cGeneralFunctions.Subscription.Fleet.LicenseLevel(eLicenseType.Professional, false))
                {
                    MessageBox.Show(this, "This function requires all aircraft in your fleet to have at least a Professional license.", "License Level", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                this.Cursor = Cursors.WaitCursor;
                Application.DoEvents();
                frmScheduledRoutes frmScheduledRoutes = new frmScheduledRoutes();
                cGeneralFunctions.Forms.Add(frmScheduledRoutes);
                frmScheduledRoutes.Show();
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

        /// <summary>
        /// Opens the subscription access dialog for the focused fleet row. A negative
        /// FocusedRowHandle, meaning no data row is focused in the DevExpress grid, makes the click
        /// do nothing.
        /// </summary>
        private void btnAircraftSubscriptions_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (gvFleet.FocusedRowHandle >= 0)
                {
                    this.Cursor = Cursors.WaitCursor;
                    cAircraft cAircraft = gvFleet.GetRow(gvFleet.FocusedRowHandle) as cAircraft;
                    // The maintenance record is loaded by AircraftId before the security check, so
                    // this lookup runs even when access is then refused.
                    cAircraftMaint Aircraft = new cAircraftMaint(cAircraft.AircraftId, "");
                    if (!cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.SubscriptionAccessControl))
                    {
                        // The cursor is reset before the message box so the refusal shows with a
                        // normal pointer.
                        this.Cursor = Cursors.Default;
                        MessageBox.Show(this,
                            cGeneralFunctions.ResourceString("You do not have security clearance for this function."), 
                            cGeneralFunctions.ResourceString("Security Restriction"), MessageBoxButtons.OK, MessageBoxIcon.Error);                            
                        return;
                    }
                    frmAircraftSubscriptions frmAircraftSubscriptions = new frmAircraftSubscriptions();
                    cAircraftSubscriptions AircraftSubscriptions = new cAircraftSubscriptions(Aircraft);
                    // The title uses VesselName unless it is the empty string, in which case
                    // MapRegistration is used; for example, an empty name with registration ABC
                    // gives "ABC - Subscription Access".
                    if (cAircraft.VesselName == "")
                    {
                        frmAircraftSubscriptions.Text = cAircraft.MapRegistration + " - Subscription Access";
                    }
                    else
                    {
                        frmAircraftSubscriptions.Text = cAircraft.VesselName + " - Subscription Access";
                    }
                    frmAircraftSubscriptions.LinkedSubscriptions = AircraftSubscriptions;
                    // ClientId is taken from the loaded cAircraftMaint record, not from the grid
                    // row.
                    frmAircraftSubscriptions.ClientId = Aircraft.ClientId;
                    // The cursor is set back before ShowDialog because the dialog is modal and the
                    // finally block would only run after it closes.
                    this.Cursor = Cursors.Default;
                    frmAircraftSubscriptions.ShowDialog(this);
                    frmAircraftSubscriptions.Dispose();
                }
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

		/// <summary>
		/// Opens subscription maintenance with Config.Online forced off and keeps the dialog's
		/// result. When the restored online flag is true, the subscription and security settings
		/// are refreshed every time, but the fleet is reloaded or cleared only if the dialog
		/// returned Yes; in every online case the grid is rebound.
		/// </summary>
		private void btnSubscriptionMaintenance_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
            DialogResult answer;

            try
			{
                if (cGeneralFunctions.DemoMode)
                {
                    MessageBox.Show(this, "This function is not available in Demo mode.", "Demo Mode", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                this.Cursor = Cursors.WaitCursor;
                Application.DoEvents();
				DordaVia.frmSubscriptions frmSubscriptions = new frmSubscriptions();
                bool OldOnline = Config.Online;
                Config.Online = false;
                answer = frmSubscriptions.ShowDialog(this);
                frmSubscriptions.Dispose();
                Config.Online = OldOnline;
                if (Config.Online)
                {
                    this.Cursor = Cursors.WaitCursor;
                    // Subscription.Refresh runs before ApplySecurity so that security is applied
                    // to the reloaded subscription.
                    cGeneralFunctions.Subscription.Refresh();
                    ApplySecurity();
                    barMessages.Caption = "Refreshing fleet information...";
                    barMessages.Refresh();
                    Label lblStatus = null;
                    DevExpress.XtraEditors.ProgressBarControl barStatus = null;
                    // Yes is the only result that touches the fleet; OK, Cancel or closing the
                    // window go straight to the rebind with the existing fleet.
                    if (answer == DialogResult.Yes)
                    {
                        if (!Config.DirectDataMode)
                        {
                            cGeneralFunctions.Subscription.Fleet.ProcessWebservice(cGeneralFunctions.Subscription.Id, true, ref lblStatus, ref barStatus);
                        }
                        else
                        {
                            cGeneralFunctions.Subscription.Fleet = null;
                        }
                    }
                    grdFleet.DataSource = cGeneralFunctions.Subscription.Fleet;
                    gvFleet.RefreshData();
                    barMessages.Caption = "";
                    barMessages.Refresh();
                    this.Cursor = Cursors.Default;
                }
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

		/// <summary>
		/// Opens the shared maintenance form in aircraft mode after CheckOutstandingPayment and the
		/// demo check. After it closes, the same online-gated refresh as subscription maintenance
		/// runs: the fleet is reloaded or cleared only on a Yes result, and the grid is rebound in
		/// every online case.
		/// </summary>
		private void btnAircraftMaintenance_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
            DialogResult answer;

            try
            {
                CheckOutstandingPayment();
                if (cGeneralFunctions.DemoMode)
                {
                    MessageBox.Show(this, "This function is not available in Demo mode.", "Demo Mode", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                this.Cursor = Cursors.WaitCursor;
				Application.DoEvents();
                DordaVia.frmAircraftMaintenance frmAircraftMaintenance = new frmAircraftMaintenance();
                bool OldOnline = Config.Online;
                Config.Online = false;
                // Aircraft must be set before ShowDialog; the vessel handler opens the same form
                // with false.
                frmAircraftMaintenance.Aircraft = true;
                answer = frmAircraftMaintenance.ShowDialog(this);
                frmAircraftMaintenance.Dispose();
                Config.Online = OldOnline;
                if (Config.Online)
                {
                    this.Cursor = Cursors.WaitCursor;
                    barMessages.Caption = "Refreshing fleet information...";
                    barMessages.Refresh();
                    Label lblStatus = null;
                    DevExpress.XtraEditors.ProgressBarControl barStatus = null;
                    if (answer == DialogResult.Yes)
                    {
                        if (!Config.DirectDataMode)
                        {
                            cGeneralFunctions.Subscription.Fleet.ProcessWebservice(cGeneralFunctions.Subscription.Id, true, ref lblStatus, ref barStatus);
                        }
                        else
                        {
                            cGeneralFunctions.Subscription.Fleet = null;
                        }
                    }
                    grdFleet.DataSource = cGeneralFunctions.Subscription.Fleet;
                    gvFleet.RefreshData();
                    barMessages.Caption = "";
                    barMessages.Refresh();
                    this.Cursor = Cursors.Default;
                }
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

        /// <summary>
        /// Same flow as the aircraft handler, but with the form in vessel mode (Aircraft = false)
        /// and no CheckOutstandingPayment call before the demo check.
        /// </summary>
        private void btnVesselMaintenance_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DialogResult answer;

            try
            {
                if (cGeneralFunctions.DemoMode)
                {
                    MessageBox.Show(this, "This function is not available in Demo mode.", "Demo Mode", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                this.Cursor = Cursors.WaitCursor;
                Application.DoEvents();
                DordaVia.frmAircraftMaintenance frmAircraftMaintenance = new frmAircraftMaintenance();
                bool OldOnline = Config.Online;
                Config.Online = false;
                frmAircraftMaintenance.Aircraft = false;
                answer = frmAircraftMaintenance.ShowDialog(this);
                frmAircraftMaintenance.Dispose();
                Config.Online = OldOnline;
                if (Config.Online)
                {
                    this.Cursor = Cursors.WaitCursor;
                    barMessages.Caption = "Refreshing fleet information...";
                    barMessages.Refresh();
                    Label lblStatus = null;
                    DevExpress.XtraEditors.ProgressBarControl barStatus = null;
                    if (answer == DialogResult.Yes)
                    {
                        if (!Config.DirectDataMode)
                        {
                            cGeneralFunctions.Subscription.Fleet.ProcessWebservice(cGeneralFunctions.Subscription.Id, true, ref lblStatus, ref barStatus);
                        }
                        else
                        {
                            cGeneralFunctions.Subscription.Fleet = null;
                        }
                    }
                    grdFleet.DataSource = cGeneralFunctions.Subscription.Fleet;
                    gvFleet.RefreshData();
                    barMessages.Caption = "";
                    barMessages.Refresh();
                    this.Cursor = Cursors.Default;
                }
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

        /// <summary>
        /// Opens aircraft notifications modally after CheckOutstandingPayment, with no online
        /// toggle and no refresh afterwards.
        /// </summary>
        private void btnNotifications_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			try
			{
                CheckOutstandingPayment();
                this.Cursor = Cursors.WaitCursor;
				Application.DoEvents();
				DordaVia.frmAircraftNotification frmAircraftNotification = new frmAircraftNotification();
				frmAircraftNotification.ShowDialog(this);
				frmAircraftNotification.Dispose();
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

        /// <summary>
        /// Opens the aircraft archive dialog with no demo or payment check. When online after it
        /// closes, the fleet reference is always set to null (no Yes check and no web service
        /// call), the grid is rebound, and ShowMessages runs again if pnlMessages is visible,
        /// before the grid refresh.
        /// </summary>
        private void btnArchiveAircraft_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                Application.DoEvents();
                frmAircraftArchive frmAircraftArchive = new frmAircraftArchive();
                bool OldOnline = Config.Online;
                Config.Online = false;
                // The cursor returns to default before the modal dialog opens, since the finally
                // block would only run after it closes.
                this.Cursor = Cursors.Default;
                frmAircraftArchive.ShowDialog(this);
                frmAircraftArchive.Dispose();
                Config.Online = OldOnline;
                if (Config.Online)
                {
                    this.Cursor = Cursors.WaitCursor;
                    barMessages.Caption = "Refreshing fleet information...";
                    barMessages.Refresh();
                    cGeneralFunctions.Subscription.Fleet = null;
                    grdFleet.DataSource = cGeneralFunctions.Subscription.Fleet;
                    if (pnlMessages.Visible)
                    {
                        ShowMessages();
                    }
                    gvFleet.RefreshData();
                    barMessages.Caption = "";
                    barMessages.Refresh();
                    this.Cursor = Cursors.Default;
                }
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

		/// <summary>
		/// Opens the geofence editor after CheckOutstandingPayment. A fleet below Professional gets
		/// only a warning, not a refusal, and the editor still opens; the geofence collection is
		/// cleared once it closes, whatever the dialog result.
		/// </summary>
		private void btnGeofence_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			try
			{
                CheckOutstandingPayment();
                if (!cGeneralFunctions.Subscription.Fleet.LicenseLevel(eLicenseType.Professional, false))
                {
                    MessageBox.Show(this, "Although you may define geofences, they may not be applied to some aircraft in your fleet, as this function is only available for aircraft that have at least a Professional License.", "License Level", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                this.Cursor = Cursors.WaitCursor;
				Application.DoEvents();
				DordaVia.frmGeofence frmGeofence = new frmGeofence();
                this.Cursor = Cursors.Default;
				frmGeofence.ShowDialog(this);
				frmGeofence.Dispose();
                //  Reload the geofences
                cGeneralFunctions.Geofences = null;
			}
			catch(Exception ex)
			{
				cGeneralFunctions.ApplicationError(ex);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
		}

		/// <summary>
		/// Opens known locations only when the fleet passes LicenseLevel for Standard; a lower
		/// level shows a warning and returns before any dialog is created.
		/// </summary>
		private void btnLocations_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			try
			{
                CheckOutstandingPayment();
                if (!cGeneralFunctions.Subscription.Fleet.LicenseLevel(eLicenseType.Standard, false))
                {
                    MessageBox.Show(this, "This function requires all aircraft in your fleet to have at least a Standard license.", "License Level", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                this.Cursor = Cursors.WaitCursor;
                Application.DoEvents();
				DordaVia.frmLocations frmLocations = new frmLocations();
                this.Cursor = Cursors.Default;
				// cGeneralFunctions.Locations is rebuilt only when the dialog returns Yes; any
				// other result keeps the current list.
				if (frmLocations.ShowDialog(this) == DialogResult.Yes)
				{
					cGeneralFunctions.Locations = new cKnownLocations(false, "");
				}
				frmLocations.Dispose();
			}
			catch(Exception ex)
			{
				cGeneralFunctions.ApplicationError(ex);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
		}

        /// <summary>
        /// Opens the logfile import dialog with a localized title and no owner window. There is no
        /// finally block here, so the cursor is reset both on the normal path and in the catch.
        /// </summary>
        private void btnProcessIndigoOne_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                DordaVia.frmLogfile frmLogfile = new frmLogfile();
                frmLogfile.Text = cGeneralFunctions.ResourceString("Import Indigo One Flight Logfiles");
                frmLogfile.ShowDialog();
                frmLogfile.Dispose();
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                cGeneralFunctions.ApplicationError(ex);
            }
        }

		/// <summary>
		/// Opens standard operations modally; the cursor is reset before the dialog opens, and this
		/// handler has no finally block.
		/// </summary>
		private void btnStandardOps_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			try
			{
                this.Cursor = Cursors.WaitCursor;
                Application.DoEvents();
				DordaVia.frmStandardOps frmStandardOps = new frmStandardOps();
                this.Cursor = Cursors.Default;
				frmStandardOps.ShowDialog(this);
				frmStandardOps.Dispose();
			}
			catch(Exception ex)
			{
				cGeneralFunctions.ApplicationError(ex);
			}
		}

		/// <summary>
		/// Opens airtime status with Config.Online forced off during the dialog and restored
		/// afterwards; no refresh follows.
		/// </summary>
		private void btnAirtime_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			try
			{
                this.Cursor = Cursors.WaitCursor;
                Application.DoEvents();
				DordaVia.frmAirtimeStatus frmAirtimeStatus = new frmAirtimeStatus();
                bool OldOnline = Config.Online;
                Config.Online = false;
                frmAirtimeStatus.ShowDialog(this);
                frmAirtimeStatus.Dispose();
                Config.Online = OldOnline;
			}
			catch(Exception ex)
			{
				cGeneralFunctions.ApplicationError(ex);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
		}

        /// <summary>
        /// Opens the license dialog with Config.Online off, handing it the subscription's fleet
        /// through Aircrafts before ShowDialog; nothing is refreshed afterwards.
        /// </summary>
        private void btnLicenses_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                Application.DoEvents();
                DordaVia.frmAircraftLicense frmAircraftLicenses = new frmAircraftLicense();
                bool OldOnline = Config.Online;
                Config.Online = false;
                //  pass client aircraft
                frmAircraftLicenses.Aircrafts = cGeneralFunctions.Subscription.Fleet;
                frmAircraftLicenses.ShowDialog(this);
                frmAircraftLicenses.Dispose();
                Config.Online = OldOnline;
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
        
        /// <summary>
        /// Opens frmHidden modally with Config.Online forced off and restored after it closes.
        /// </summary>
        private void btnHidden_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                Application.DoEvents();
                DordaVia.frmHidden frmHidden = new frmHidden();
                bool OldOnline = Config.Online;
                Config.Online = false;
                frmHidden.ShowDialog(this);
                frmHidden.Dispose();
                Config.Online = OldOnline;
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

        /// <summary>
        /// Opens observers with the same save, force-off and restore of Config.Online, and no
        /// refresh.
        /// </summary>
        private void btnObservers_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                Application.DoEvents();
                frmObservers frmObservers = new frmObservers();
                bool OldOnline = Config.Online;
                Config.Online = false;
                frmObservers.ShowDialog(this);
                frmObservers.Dispose();
                Config.Online = OldOnline;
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

		/// <summary>
		/// Shows the flight data window as a single instance: cGeneralFunctions.Forms is scanned
		/// for a form whose Name is frmFlightData, and a match is activated before the handler
		/// returns. Otherwise a new window is created, added to that list so the next click finds
		/// it, and shown modelessly.
		/// </summary>
		private void btnFlightData_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			try
			{
                this.Cursor = Cursors.WaitCursor;
                foreach (Form frm in cGeneralFunctions.Forms)
                {
                    if (frm.Name == "frmFlightData")
                    {
                        frm.Activate();
                        this.Cursor = Cursors.Default;
                        return;
                    }
                }
                this.Cursor = Cursors.WaitCursor;
                Application.DoEvents();
                DordaVia.frmFlightData frmFlightData = new frmFlightData();
                cGeneralFunctions.Forms.Add(frmFlightData);
                frmFlightData.Show();
			}
			catch(Exception ex)
			{
				cGeneralFunctions.ApplicationError(ex);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
		}

		/// <summary>
		/// Uses the same lookup by Name in cGeneralFunctions.Forms for frmFlightQuarantine,
		/// activating a match; when none is found, a new window is shown modelessly.
		/// </summary>
		private void btnQuarantine_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			try
			{
                this.Cursor = Cursors.WaitCursor;
                foreach (Form frm in cGeneralFunctions.Forms)
                {
                    if (frm.Name == "frmFlightQuarantine")
                    {
                        frm.Activate();
                        this.Cursor = Cursors.Default;
                        return;
                    }
                }
                this.Cursor = Cursors.WaitCursor;
                Application.DoEvents();
                DordaVia.frmFlightQuarantine frmFlightQuarantine = new frmFlightQuarantine();
                frmFlightQuarantine.Show();
			}
			catch(Exception ex)
			{
				cGeneralFunctions.ApplicationError(ex);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
		}

		/// <summary>
		/// Opens preferences with Config.Online off. On OK, Online is restored and, if the dialog
		/// switched DirectDataMode off, the database is tested in a loop until it is usable; then
		/// the grid, three service buttons and the language text are refreshed. Any other result
		/// only restores Online.
		/// </summary>
		private void btnPreferences_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			try
			{
                this.Cursor = Cursors.WaitCursor;
				Application.DoEvents();
				frmPreferences frmPreferences = new frmPreferences();
                bool OldOnline = Config.Online;
				// DirectDataMode is captured before the dialog so that a change made in
				// preferences can be detected afterwards.
				bool OldDataMode = Config.DirectDataMode;
				Config.Online = false;
				DialogResult result = frmPreferences.ShowDialog(this);
				frmPreferences.Dispose();
				if (result == DialogResult.OK)
				{
                    Config.Online = OldOnline;
					if (OldDataMode != Config.DirectDataMode)
					{
						// Only a switch from direct data mode back to service mode runs the
						// database check; switching into direct mode skips it.
						if (!Config.DirectDataMode)
						{
                            // Each pass retests the database. A pass ends with continue after a
                            // repair dialog, with Application.Exit on Cancel, or with break when
                            // the status is OK or no repair rule matches.
                            while (true)
                            {
                                DialogResult Answer;
                                // TestDatabase returns the text OK or a status message, and the
                                // message is written to the information log before it is
                                // inspected.
                                string Status = IndigoTrackDataAccess.TestDatabase();
                                cGeneralFunctions.WriteInformation("Testing IndigoTrack Database:\r\n" + Status);
                                if (Status != "OK")
                                {
                                    // Connection and schema faults open the configuration dialog.
                                    // "Missing table [Map]" is excluded even though it contains
                                    // "Missing table", so that status falls through to the map
                                    // checks below, while a missing table under any other
                                    // bracketed name opens configuration.
                                    if (Status.IndexOf("Cannot open database") != -1 ||
                                        (Status.IndexOf("Missing table") != -1 && Status.IndexOf("Missing table [Map]") == -1))
                                    {
                                        this.Cursor = Cursors.Default;
                                        Config.Online = false;
                                        frmConfiguration frmConfiguration = new frmConfiguration();
                                        // AllowExit is turned off on the configuration form, and
                                        // Cancel here quits the whole application.
                                        frmConfiguration.AllowExit = false;
                                        Answer = frmConfiguration.ShowDialog(this);
                                        frmConfiguration.Dispose();
                                        // Online is set to true after the dialog, not back to the
                                        // saved value.
                                        Config.Online = true;
                                        if (Answer == DialogResult.Cancel)
                                        {
                                            Application.Exit();
                                            return;
                                        }
                                        else
                                        {
                                            // continue reruns TestDatabase against the new
                                            // configuration.
                                            continue;
                                        }
                                    }
                                    else
                                    {
                                        // Map data problems are handled only when SyncMapDB is on.
                                        // The map wizard runs for mismatched data or missing Map
                                        // or Tile data and, like configuration, quits on Cancel
                                        // and retests otherwise.
                                        if (Config.SyncMapDB)
                                        {
                                            if (Status.IndexOf("Mismatched data") >= 0 ||
                                                Status.IndexOf("Missing data [Map]") >= 0 ||
                                                Status.IndexOf("Missing data [Tile]") >= 0)
                                            {
                                                frmMapWizard frmMapWizard = new frmMapWizard();
                                                this.Cursor = Cursors.Default;
                                                frmMapWizard.AllowExit = false;
                                                Answer = frmMapWizard.ShowDialog(this);
                                                frmMapWizard.Dispose();
                                                if (Answer == DialogResult.Cancel)
                                                {
                                                    Application.Exit();
                                                    return;
                                                }
                                                else
                                                {
                                                    continue;
                                                }
                                            }
                                        }
                                        // On a fresh install with map sync, configuration opens
                                        // first, this time without AllowExit set, and the map
                                        // wizard follows. Cancelling either one exits the
                                        // application; completing both retests the database.
                                        if (Config.SyncMapDB && Config.FreshInstall)
                                        {
                                            //  Copy the data and tiles
                                            this.Cursor = Cursors.Default;
                                            Config.Online = false;
                                            frmConfiguration frmConfiguration = new frmConfiguration();
                                            Answer = frmConfiguration.ShowDialog(this);
                                            frmConfiguration.Dispose();
                                            Config.Online = true;
                                            if (Answer == DialogResult.Cancel)
                                            {
                                                Application.Exit();
                                                return;
                                            }
                                            else
                                            {
                                                frmMapWizard frmMapWizard = new frmMapWizard();
                                                this.Cursor = Cursors.Default;
                                                frmMapWizard.AllowExit = false;
                                                Answer = frmMapWizard.ShowDialog(this);
                                                frmMapWizard.Dispose();
                                                if (Answer == DialogResult.Cancel)
                                                {
                                                    Application.Exit();
                                                    return;
                                                }
                                                else
                                                {
                                                    continue;
                                                }
                                            }
                                        }
                                    }
                                }
                                // Reached on OK or on a status no rule above handles, for example
                                // "Missing table [Map]" with SyncMapDB off.
                                break;
                            }
						}
					}
                    // Runs on every OK result, whether or not the data mode changed.
                    RefreshGrid();
                    // These three buttons are enabled only outside direct data mode.
                    btnShowService.Enabled = !Config.DirectDataMode;
                    btnArchive.Enabled = !Config.DirectDataMode;
                    btnSQLWizard.Enabled = !Config.DirectDataMode;
                    // InitializeLanguage reapplies the interface text after preferences are saved.
                    InitializeLanguage();
				}
                else
                {
                    // Any result other than OK restores Online and skips the database check and
                    // the refresh.
                    Config.Online = OldOnline;
                }
			}
			catch(Exception ex)
			{
				cGeneralFunctions.ApplicationError(ex);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
		}
    }
}
