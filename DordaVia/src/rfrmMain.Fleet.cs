/*
 * Runs the main form's fleet actions on the aircraft in the focused row of gvFleet: an information
 * box, a position poll, hardware setup, messages and flight history, while ShowMap takes its
 * aircraft as an argument and opens or reuses a map window. Permission and licence checks go
 * through cGeneralFunctions.Subscription, and most handlers route any exception to
 * cGeneralFunctions.ApplicationError. The three selection buttons share the _filtering flag and
 * the _fleetSelection label so that only one of them is checked at a time. The rest builds the
 * skin gallery from painted previews, acknowledges alerts, drags the legend popup using _moving
 * and the grab offsets, and shows or hides the message panel.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.Utils.Drawing;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;

namespace DordaVia {
    public partial class rfrmMain {
        /// <summary>
        /// Builds a tab-aligned text summary of the focused aircraft and shows it in a message box.
        /// Nothing happens when no data row is focused, because a negative handle fails the check
        /// below. Optional text fields appear only when they are not blank after trimming, and
        /// blank lines split the output into identity, hardware, admin, licence and status blocks.
        /// </summary>
        private void ShowInfo() {
            try {
                GridView view = gvFleet;
                if (view.FocusedRowHandle >= 0) {
                    cAircraft aircraft = view.GetRow(view.FocusedRowHandle) as cAircraft;
                    // The permission status is read up front because the last line of the summary
                    // needs it.
                    string status = cGeneralFunctions.CheckAircraftPermissions(aircraft);
                    StringBuilder info = new StringBuilder();
                    info.AppendLine("Registration:\t" + aircraft.DisplayRegistration);
                    if (aircraft.CallSign.TrimEnd() != "") {
                        info.AppendLine("Callsign:\t\t" + aircraft.DisplayCallSign);
                    }
                    info.AppendLine("Type:\t\t" + aircraft.AircraftType);
                    // A non-negative offset gets an explicit plus sign, while a negative one keeps
                    // the minus sign from ToString. For example, 2 gives "UTC+2", -5.5 gives
                    // "UTC-5.5" and 0 gives "UTC+0".
                    info.AppendLine("Ops Timezone:\tUTC" + (aircraft.OperationalTimezone >= 0f ? "+" : "") + aircraft.OperationalTimezone.ToString());
                    if (aircraft.Operator.TrimEnd() != "") {
                        info.AppendLine("Operator:\t\t" + aircraft.Operator);
                    }
                    if (aircraft.Region.TrimEnd() != "") {
                        info.AppendLine("Region:\t\t" + aircraft.Region);
                    }
                    info.AppendLine("");
                    if (aircraft.HardwareModel.TrimEnd() != "") {
                        info.AppendLine("Hardware:\t\t" + aircraft.HardwareModel);
                    }
                    info.AppendLine("Reporting Interval:\t" + aircraft.ReportingIntervalStr);
                    info.AppendLine("Satellite ID:\t" + aircraft.UnitId);
                    if (aircraft.HardwareSerial.TrimEnd() != "") {
                        info.AppendLine("Hardware Serial:\t" + aircraft.HardwareSerial);
                    }
                    if (aircraft.FirmwareVersion.TrimEnd() != "") {
                        info.AppendLine("Firmware Version:\t" + aircraft.FirmwareVersion);
                    }
                    info.AppendLine("");
                    // The database id and sales channel appear only for users who hold the
                    // SystemAdministrator security function.
                    if (cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.SystemAdministrator)) {
                        info.AppendLine("Database ID:\t" + aircraft.AircraftId.ToString());
                        info.AppendLine("Sales Channel:\t" + aircraft.DistributionChannel.Name);
                        info.AppendLine("");
                    }
                    // Observers outside DordaVia see the client's fixed license. Everyone else sees
                    // the aircraft's own license. The expiry lines are left out for Unlimited
                    // licenses.
                    if (cGeneralFunctions.Subscription.Observer && !cGeneralFunctions.Subscription.IsDordaVia) {
                        info.AppendLine("License Type:\t" + cGeneralFunctions.LicenseTypeDesc(cGeneralFunctions.Subscription.ClientObj.FixedLicenseType));
                        if (cGeneralFunctions.Subscription.ClientObj.FixedLicenseType != eLicenseType.Unlimited) {
                            info.AppendLine("License Expiry:\t" + cGeneralFunctions.Subscription.ClientObj.FixedLicenseExpiry.ToShortDateString());
                            info.AppendLine("Days Until Expiry:\t" + cGeneralFunctions.Subscription.ClientObj.LicensedDaysRemaining);
                        }
                    } else {
                        info.AppendLine("License Type:\t" + aircraft.LicenseTypeStr);
                        if (aircraft.LicenseType != eLicenseType.Unlimited) {
                            info.AppendLine("License Expiry:\t" + aircraft.LicenseExpiryStr);
                            info.AppendLine("Days Until Expiry:\t" + aircraft.LicensedDaysRemaining);
                        }
                    }
                    // Airtime is shown only to users who are not observers, or who are DordaVia,
                    // and only for prepaid aircraft.
                    if (!cGeneralFunctions.Subscription.Observer || cGeneralFunctions.Subscription.IsDordaVia) {
                        if (aircraft.AirtimeChannel == eAirtimeChannel.Prepaid) {
                            info.AppendLine("Airtime Channel:\t" + cGeneralFunctions.AirtimeChannelPublic(aircraft.AirtimeChannel));
                            info.AppendLine("");
                            // The units count is formatted with thousands separators and no
                            // decimals, so 12345 shows as "12,345".
                            info.AppendLine("Fleet Airtime Units Left:\t" + cGeneralFunctions.CheckAirtime(-1, aircraft.Client, aircraft.AirtimeChannel).ToString("#,##0"));
                        }
                    }
                    info.AppendLine("");
                    // An empty status shows as "OK", a status starting with an asterisk collapses
                    // to "OK*", and any other status is shown in full. The empty case is tested
                    // first because Substring(0, 1) on an empty string would throw.
                    info.AppendLine("DordaVia Status:\t" + (status == "" ? "OK" : status.Substring(0, 1) == "*" ? "OK*" : status));
                    MessageBox.Show(info.ToString(), "Aircraft Information " + aircraft.MapRegistration, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            } catch (Exception ex) {
                cGeneralFunctions.ApplicationError(ex);
            }
        }

        /// <summary>
        /// Opens a tracking map for one aircraft, or brings forward a map window already open for
        /// it. Three guards run in order and each returns after its message: no position ever
        /// reported, a suspended aircraft (except for IsDordaVia users), and a permission status
        /// that is neither empty nor starts with an asterisk. pShowLogdata selects recorded data
        /// and also changes the window title.
        /// </summary>
        private void ShowMap(cAircraft aircraft, bool pShowLogdata) {
            // A LastPositionDate still equal to default(DateTime) is taken to mean that no
            // position has ever arrived.
            if (aircraft.LastPositionDate == default(DateTime)) {
                MessageBox.Show(this, cGeneralFunctions.ResourceString("No positions have been reported for this aircraft - unable to display tracking map."), cGeneralFunctions.ResourceString("No Positions Reported"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // DordaVia users may still open maps for suspended aircraft.
            if (aircraft.Suspended && !cGeneralFunctions.Subscription.IsDordaVia) {
                MessageBox.Show(this, cGeneralFunctions.ResourceString("Your subscription has been suspended either by your Client Administrator or the DordaVia Administration. Please contact them to reinstate the account."), cGeneralFunctions.ResourceString("Your subscription has been suspended either by your Client Administrator or the DordaVia Administration. Please contact them to reinstate the account.AircraftCaption"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            string status = cGeneralFunctions.CheckAircraftPermissions(aircraft);
            // This uses the same rule as the status line in ShowInfo: an empty status or one
            // starting with "*" may proceed, and anything else blocks the map.
            if (status != "" && status.Substring(0, 1) != "*") {
                MessageBox.Show(this, cGeneralFunctions.ResourceString("This aircraft does not have a current subscription - this action is not allowed.") + "\r\nStatus: " + status, cGeneralFunctions.ResourceString("Aircraft Not Current"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            this.Cursor = Cursors.WaitCursor;
            // The title is both the window caption and the key used to find an existing window.
            // Live and recorded maps of the same aircraft differ by " (Recorded) ", so each opens
            // its own window.
            string title = string.Concat(
                aircraft.VesselName == "" ? cGeneralFunctions.ResourceString("Aircraft Current Position") : cGeneralFunctions.ResourceString("Vessel Current Position"),
                pShowLogdata ? " (Recorded) " : "",
                " - ",
                aircraft.MapRegistration,
                " - Aviation Mapset ",
                cGeneralFunctions.Subscription.JeppesenCycle);
            // An open form whose Text matches the title exactly is reused, so the same map opens
            // only once. The cursor is reset here because this path returns before the reset at
            // the end.
            foreach (Form openForm in cGeneralFunctions.Forms) {
                if (openForm.Text == title) {
                    openForm.Activate();
                    this.Cursor = Cursors.Default;
                    return;
                }
            }
            frmFleetMap mapForm = new frmFleetMap();
            // The map form receives a one-aircraft fleet. Positions is set to null before the
            // fleet is handed to the form.
            cAircrafts fleet = new cAircrafts();
            fleet.Add(aircraft);
            fleet.Positions = null;
            mapForm.ShowLogData = pShowLogdata;
            mapForm.Fleet = fleet;
            // A window is shown and registered only when the fleet's route map has a map. The
            // caption is set before the form is added to cGeneralFunctions.Forms so that the title
            // lookup above can find it on the next call.
            if (!fleet.RouteMap.NoMap) {
                mapForm.WorkOffline = !Config.Online;
                mapForm.Text = title;
                cGeneralFunctions.Forms.Add(mapForm);
                // The map form starts with its alert flag matching whether the main form's alert
                // timer is running.
                mapForm.Alert = tmAlert.Enabled;
                mapForm.Show();
                mapForm.ShowInitial();
            } else {
                this.Cursor = Cursors.Default;
                MessageBox.Show(this, "There appears to be no maps available to display this aircraft - please check the Map Wizard for more detail.", "No Map Available", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Asks the service to queue a position request for the focused aircraft. Checks run in
        /// this order: polling capability, current subscription, then recent activity, which
        /// SystemAdministrator users may skip. A Yes/No prompt that defaults to No follows. The
        /// outcome is reported from the queued flag, which starts false, so a request that is not
        /// sent reports failure.
        /// </summary>
        private void PollAircraft() {
            try {
                if (gvFleet.FocusedRowHandle >= 0) {
                    cAircraft aircraft = gvFleet.GetRow(gvFleet.FocusedRowHandle) as cAircraft;
                    if (!aircraft.CanPoll) {
                        MessageBox.Show(this, cGeneralFunctions.ResourceString("Either this equipment does not have this capability, or the service provider has not made this functionality available to DordaVia. It is not possible to request a position from the aircraft at this time - please contact support@trackingsupport.example if you would like further information."), cGeneralFunctions.ResourceString("Poll Aircraft Not Supported"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    if (!aircraft.CurrentSubscription) {
                        MessageBox.Show(this, cGeneralFunctions.ResourceString("This aircraft does not have a current subscription - this action is not allowed."), cGeneralFunctions.ResourceString("Aircraft Not Current"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }
                    if (!aircraft.RecentActivityObj && !cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.SystemAdministrator)) {
                        MessageBox.Show(this, cGeneralFunctions.ResourceString("It does not appear that this aircraft is currently powered on. The system is unable to request a current position from an offline aircraft."), cGeneralFunctions.ResourceString("Aircraft Offline"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }
                    if (MessageBox.Show(this, cGeneralFunctions.ResourceString("Are you sure you want to request a current position from this aircraft?"), cGeneralFunctions.ResourceString("Request Current Position"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes) {
                        this.Cursor = Cursors.WaitCursor;
                        bool queued = false;
                        try {
                            // The hardware model string picks the call. One model sends a
                            // PositionRequest message addressed by UnitId, where an empty result
                            // string counts as queued. All other models use pingAircraftNew,
                            // addressed by AircraftId, which returns the flag directly.
                            if (aircraft.HardwareModel == "Falcon") {
                                string result = ((ApexServices)ApexServices.WS).SendFalconMessageNew(cGeneralFunctions.Subscription.Key, cGeneralFunctions.Subscription.Id, aircraft.UnitId, eFalconMessageTypeToMobile.PositionRequest, "", false);
                                queued = result == "";
                            } else {
                                queued = ((ApexServices)ApexServices.WS).pingAircraftNew(cGeneralFunctions.Subscription.Key, cGeneralFunctions.Subscription.Id, aircraft.AircraftId);
                            }
                        } catch (Exception ex) {
                            // An exception message containing "Unable to find" triggers
                            // setLoggedOn with the stored subscription credentials, then the same
                            // request is retried once. If the retry throws, the exception reaches
                            // the outer catch.
                            if (ex.Message.IndexOf("Unable to find") >= 0) {
                                cGeneralFunctions.setLoggedOn(cGeneralFunctions.Subscription.Id, cGeneralFunctions.Subscription.Key.Token, cGeneralFunctions.Subscription.Phrase, false);
                                if (aircraft.HardwareModel == "Falcon") {
                                    queued = ((ApexServices)ApexServices.WS).SendFalconMessageNew(cGeneralFunctions.Subscription.Key, cGeneralFunctions.Subscription.Id, aircraft.UnitId, eFalconMessageTypeToMobile.PositionRequest, "", false) == "";
                                } else {
                                    queued = ((ApexServices)ApexServices.WS).pingAircraftNew(cGeneralFunctions.Subscription.Key, cGeneralFunctions.Subscription.Id, aircraft.AircraftId);
                                }
                            } else if (aircraft.HardwareModel != "Falcon") {
                                try {
                                    queued = ((ApexServices)ApexServices.WS).pingAircraftBackupNew(cGeneralFunctions.Subscription.Key, cGeneralFunctions.Subscription.Id, aircraft.AircraftId);
                                } catch (Exception backupEx) {
                                    if (backupEx.Message.IndexOf("Unable to find") >= 0) {
                                        cGeneralFunctions.setLoggedOn(cGeneralFunctions.Subscription.Id, cGeneralFunctions.Subscription.Key.Token, cGeneralFunctions.Subscription.Phrase, false);
                                        queued = ((ApexServices)ApexServices.WS).pingAircraftBackupNew(cGeneralFunctions.Subscription.Key, cGeneralFunctions.Subscription.Id, aircraft.AircraftId);
                                    } else {
                                        throw backupEx;
                                    }
                                }
                            }
                        }
                        this.Cursor = Cursors.Default;
                        if (queued) {
                            MessageBox.Show(this, cGeneralFunctions.ResourceString("The poll request was successfully queued to be sent to the aircraft..."), cGeneralFunctions.ResourceString("Poll Success"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        } else {
                            MessageBox.Show(this, cGeneralFunctions.ResourceString("Unable to queue the poll request to send to the aircraft..."), cGeneralFunctions.ResourceString("Poll Failure"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }
                    }
                }
            } catch (Exception ex) {
                cGeneralFunctions.ApplicationError(ex);
            }
        }

        /// <summary>
        /// With no pending alerts, this turns the alert button, alert timer and both alert panels
        /// off and returns. Otherwise it shows the acknowledgement dialog modally, disposes it,
        /// then reloads the alert list.
        /// </summary>
        private void AcknowledgeAlert() {
            if (_alerts == null || _alerts.Count == 0) {
                btnAlert.Enabled = false;
                tmAlert.Enabled = false;
                pnlAlertTop.Visible = false;
                pnlAlertBottom.Visible = false;
                return;
            }
            this.Cursor = Cursors.WaitCursor;
            frmAcknowledgeAlert acknowledgeForm = new frmAcknowledgeAlert();
            acknowledgeForm.Alerts = _alerts;
            this.Cursor = Cursors.Default;
            acknowledgeForm.ShowDialog(this);
            acknowledgeForm.Dispose();
            // The list is rebuilt through new cAlerts(true) rather than edited in place, so
            // _alerts reflects whatever the dialog left behind. Sound stops only when that fresh
            // list is empty.
            _alerts = new cAlerts(true);
            if (_alerts.Count == 0) {
                WSounds sounds = new WSounds();
                sounds.StopPlay();
            }
        }

        /// <summary>
        /// Opens the hardware-specific configuration dialog for the focused aircraft. A user
        /// without the ConfigureHardware security function is refused before any dialog is built.
        /// </summary>
        private void ConfigureHardware() {
            try {
                if (gvFleet.FocusedRowHandle >= 0) {
                    this.Cursor = Cursors.WaitCursor;
                    cAircraft aircraft = gvFleet.GetRow(gvFleet.FocusedRowHandle) as cAircraft;
                    if (!cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.ConfigureHardware)) {
                        this.Cursor = Cursors.Default;
                        MessageBox.Show(this, cGeneralFunctions.ResourceString("You do not have security clearance for this function."), cGeneralFunctions.ResourceString("Security Restriction"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }
                    // The switch matches exact, case-sensitive model strings. Every matched branch
                    // loads a cAircraftMaint by AircraftId, shows its own dialog modally, disposes
                    // it and returns. An unmatched model falls through to the message below.
                    switch (aircraft.HardwareModel) {
                    case "Demo Unit":
                    case "Isikhova":
                    case "Isikhova+":
                    case "GT300":
                    case "GT101": {
                            cAircraftMaint maint = new cAircraftMaint(aircraft.AircraftId, "");
                            frmConfigureLegacy configForm = new frmConfigureLegacy();
                            configForm.Aircraft = maint;
                            this.Cursor = Cursors.Default;
                            configForm.ShowDialog(this);
                            configForm.Dispose();
                            return;
                        }
                    case "Indigo One":
                    case "Indigo One Remote": {
                            cAircraftMaint maint = new cAircraftMaint(aircraft.AircraftId, "");
                            frmConfigureIndigoOne configForm = new frmConfigureIndigoOne();
                            configForm.Aircraft = maint;
                            this.Cursor = Cursors.Default;
                            configForm.ShowDialog(this);
                            configForm.Dispose();
                            return;
                        }
                    case "Falcon": {
                            cAircraftMaint maint = new cAircraftMaint(aircraft.AircraftId, "");
                            frmConfigureFalcon configForm = new frmConfigureFalcon();
                            configForm.Aircraft = maint;
                            this.Cursor = Cursors.Default;
                            configForm.ShowDialog(this);
                            configForm.Dispose();
                            return;
                        }
                    case "Indigo MOBILE": {
                            cAircraftMaint maint = new cAircraftMaint(aircraft.AircraftId, "");
                            frmConfigureIndigoMobile configForm = new frmConfigureIndigoMobile();
                            configForm.Aircraft = maint;
                            this.Cursor = Cursors.Default;
                            configForm.ShowDialog(this);
                            configForm.Dispose();
                            return;
                        }
                    }
                    // Only reached when no case matched, so the cursor set at the top has to be
                    // reset here.
                    this.Cursor = Cursors.Default;
                    MessageBox.Show(this, cGeneralFunctions.ResourceString("No configuration is available for this hardware."), cGeneralFunctions.ResourceString("Configuration Failure"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            } catch (Exception ex) {
                cGeneralFunctions.ApplicationError(ex);
            }
        }

        /// <summary>
        /// Opens a non-modal message window bound to the focused aircraft. The form is not disposed
        /// here.
        /// </summary>
        private void SendMessage() {
            try {
                if (gvFleet.FocusedRowHandle >= 0) {
                    this.Cursor = Cursors.WaitCursor;
                    cAircraft aircraft = gvFleet.GetRow(gvFleet.FocusedRowHandle) as cAircraft;
                    frmMessages messagesForm = new frmMessages();
                    messagesForm.Aircraft = aircraft;
                    this.Cursor = Cursors.Default;
                    messagesForm.Show();
                }
            } catch (Exception ex) {
                cGeneralFunctions.ApplicationError(ex);
            }
        }

        /// <summary>
        /// Opens a non-modal flight history window for the focused aircraft. The window works
        /// offline whenever Config.Online is false.
        /// </summary>
        private void ViewFlightHistory() {
            try {
                if (gvFleet.FocusedRowHandle >= 0) {
                    this.Cursor = Cursors.WaitCursor;
                    cAircraft aircraft = gvFleet.GetRow(gvFleet.FocusedRowHandle) as cAircraft;
                    frmFlights flightsForm = new frmFlights();
                    flightsForm.Aircraft = aircraft;
                    flightsForm.WorkOffline = !Config.Online;
                    this.Cursor = Cursors.Default;
                    flightsForm.Show();
                }
            } catch (Exception ex) {
                cGeneralFunctions.ApplicationError(ex);
            }
        }

        /// <summary>
        /// Selects the in-flight aircraft among the rows the grid currently shows. The _filtering
        /// flag makes nested runs return at once, because unchecking the other two buttons here can
        /// trigger their own handlers.
        /// </summary>
        private void btnSelectInFlight_CheckedChanged(object sender, ItemClickEventArgs e) {
            try {
                if (!_filtering) {
                    _filtering = true;
                    btnSelectAll.Checked = false;
                    btnSelectActive.Checked = false;
                    _fleetSelection = btnSelectInFlight.Checked ? "All In Flight" : "None";
                    // Every aircraft in the fleet is cleared first, so rows hidden by the grid's
                    // filter end up unselected. Only visible rows are then set, each to its
                    // InFlightObj value, or to false when the button was unchecked.
                    foreach (cAircraft aircraft in cGeneralFunctions.Subscription.Fleet) {
                        aircraft.Selected = false;
                    }
                    for (int rowHandle = 0; rowHandle < gvFleet.RowCount; rowHandle++) {
                        if (gvFleet.IsRowVisible(rowHandle) == RowVisibleState.Visible) {
                            cAircraft aircraft = gvFleet.GetRow(rowHandle) as cAircraft;
                            aircraft.Selected = btnSelectInFlight.Checked ? aircraft.InFlightObj : false;
                        }
                    }
                    // The grid is rebound to the fleet so the changed Selected values are
                    // displayed.
                    grdFleet.DataSource = cGeneralFunctions.Subscription.Fleet;
                    _filtering = false;
                }
            } catch (Exception ex) {
                cGeneralFunctions.ApplicationError(ex);
            }
        }

        /// <summary>
        /// Works like the in-flight selection, except that visible rows take their
        /// RecentActivityObj value. It also calls RefreshDataSource after rebinding.
        /// </summary>
        private void btnSelectActive_CheckedChanged(object sender, ItemClickEventArgs e) {
            try {
                if (!_filtering) {
                    _filtering = true;
                    btnSelectInFlight.Checked = false;
                    btnSelectAll.Checked = false;
                    _fleetSelection = btnSelectActive.Checked ? "All Active" : "None";
                    foreach (cAircraft aircraft in cGeneralFunctions.Subscription.Fleet) {
                        aircraft.Selected = false;
                    }
                    for (int rowHandle = 0; rowHandle < gvFleet.RowCount; rowHandle++) {
                        if (gvFleet.IsRowVisible(rowHandle) == RowVisibleState.Visible) {
                            cAircraft aircraft = gvFleet.GetRow(rowHandle) as cAircraft;
                            aircraft.Selected = btnSelectActive.Checked ? aircraft.RecentActivityObj : false;
                        }
                    }
                    grdFleet.DataSource = cGeneralFunctions.Subscription.Fleet;
                    grdFleet.RefreshDataSource();
                    _filtering = false;
                }
            } catch (Exception ex) {
                cGeneralFunctions.ApplicationError(ex);
            }
        }

        /// <summary>
        /// Selects every visible aircraft that is not archived when the button is checked, and
        /// clears all selection when it is unchecked. The label stored in _fleetSelection follows
        /// the button state.
        /// </summary>
        private void btnSelectAll_CheckedChanged(object sender, ItemClickEventArgs e) {
            try {
                if (!_filtering) {
                    _filtering = true;
                    btnSelectInFlight.Checked = false;
                    btnSelectActive.Checked = false;
                    _fleetSelection = btnSelectAll.Checked ? "All Aircraft" : "None";
                    foreach (cAircraft aircraft in cGeneralFunctions.Subscription.Fleet) {
                        aircraft.Selected = false;
                    }
                    for (int rowHandle = 0; rowHandle < gvFleet.RowCount; rowHandle++) {
                        if (gvFleet.IsRowVisible(rowHandle) == RowVisibleState.Visible) {
                            cAircraft aircraft = gvFleet.GetRow(rowHandle) as cAircraft;
                            aircraft.Selected = !aircraft.Archived && btnSelectAll.Checked;
                        }
                    }
                    grdFleet.DataSource = cGeneralFunctions.Subscription.Fleet;
                    _filtering = false;
                }
            } catch (Exception ex) {
                cGeneralFunctions.ApplicationError(ex);
            }
        }

        /// <summary>
        /// Fills the ribbon skin gallery with one item per registered skin. A single off-screen
        /// SimpleButton is switched to each skin in turn, and GetSkinImage paints a preview from
        /// it. Each item gets a small image and a larger hover image.
        /// </summary>
        private void InitSkinGallery() {
            SimpleButton button = new SimpleButton();
            foreach (SkinContainer skin in SkinManager.Default.Skins) {
                button.LookAndFeel.SetSkinStyle(skin.SkinName);
                GalleryItem item = new GalleryItem();
                int groupIndex = 0;
                // Skins whose name contains "Office" go to group 1 and all others to group 0.
                // Group 1 is hidden below, so those skins do not appear in the in-ribbon gallery.
                if (skin.SkinName.IndexOf("Office") > -1) {
                    groupIndex = 1;
                }
                rgbiSkins.Gallery.Groups[groupIndex].Items.Add(item);
                item.Caption = skin.SkinName;
                item.Image = GetSkinImage(button, 32, 17, 2);
                item.HoverImage = GetSkinImage(button, 70, 36, 5);
                item.Caption = skin.SkinName;
                item.Hint = skin.SkinName;
                rgbiSkins.Gallery.Groups[1].Visible = false;
            }
        }

        /// <summary>
        /// Paints a preview of the button's current skin into a new bitmap, which is returned to
        /// the caller to keep. The group panel background and border fill the whole area, then a
        /// button is drawn inset by indent on every side. With 32x17 and indent 2, the button
        /// covers 28x13 at (2,2). With 70x36 and indent 5, it covers 60x26 at (5,5).
        /// </summary>
        private Bitmap GetSkinImage(SimpleButton button, int width, int height, int indent) {
            Bitmap image = new Bitmap(width, height);
            // The Graphics object is disposed when painting ends, but the bitmap itself is not,
            // because the gallery item keeps it.
            using (Graphics graphics = Graphics.FromImage(image)) {
                StyleObjectInfoArgs info = new StyleObjectInfoArgs(new GraphicsCache(graphics));
                info.Bounds = new Rectangle(0, 0, width, height);
                button.LookAndFeel.Painter.GroupPanel.DrawObject(info);
                button.LookAndFeel.Painter.Border.DrawObject(info);
                info.Bounds = new Rectangle(indent, indent, width - indent * 2, height - indent * 2);
                button.LookAndFeel.Painter.Button.DrawObject(info);
            }
            return image;
        }

        /// <summary>
        /// Applies the clicked skin to the whole application through the default look-and-feel. It
        /// also stores the skin name in Config.Skin, using the caption, which is set to the skin
        /// name.
        /// </summary>
        private void rgbiSkins_Gallery_ItemClick(object sender, GalleryItemClickEventArgs e) {
            UserLookAndFeel.Default.SetSkinStyle(e.Item.Caption);
            Config.Skin = e.Item.Caption;
        }

        /// <summary>
        /// Builds the drop-down gallery from the ribbon gallery and shows it with larger previews.
        /// Each item's image is replaced by its 70x36 hover image, and ImageSize is set to the same
        /// size. Hover images are switched off because the larger picture is already shown.
        /// </summary>
        private void rgbiSkins_Gallery_InitDropDownGallery(object sender, InplaceGalleryEventArgs e) {
            e.PopupGallery.CreateFrom(rgbiSkins.Gallery);
            e.PopupGallery.AllowFilter = false;
            e.PopupGallery.ShowItemText = true;
            e.PopupGallery.ShowGroupCaption = true;
            e.PopupGallery.AllowHoverImages = false;
            foreach (GalleryItemGroup group in e.PopupGallery.Groups) {
                foreach (GalleryItem item in group.Items) {
                    item.Image = item.HoverImage;
                }
            }
            e.PopupGallery.ColumnCount = 2;
            e.PopupGallery.ImageSize = new Size(70, 36);
        }

        /// <summary>
        /// Double-clicking either alert label or either alert panel opens the same acknowledgement
        /// flow.
        /// </summary>
        private void lblAlertTop_DoubleClick(object sender, EventArgs e) {
            AcknowledgeAlert();
        }

        private void lblAlertBottom_DoubleClick(object sender, EventArgs e) {
            AcknowledgeAlert();
        }

        private void pnlAlertBottom_DoubleClick(object sender, EventArgs e) {
            AcknowledgeAlert();
        }

        private void pnlAlertTop_DoubleClick(object sender, EventArgs e) {
            AcknowledgeAlert();
        }

        /// <summary>
        /// The legend popup always opens at position 100,100 on its parent, whatever position it
        /// was dragged to before.
        /// </summary>
        private void btnLegend_ItemClick(object sender, ItemClickEventArgs e) {
            try {
                popLegend.Top = 100;
                popLegend.Left = 100;
                popLegend.Show();
            } catch (Exception ex) {
                cGeneralFunctions.ApplicationError(ex);
            }
        }

        private void btnPopClose_Click(object sender, EventArgs e) {
            try {
                popLegend.Hide();
            } catch (Exception ex) {
                cGeneralFunctions.ApplicationError(ex);
            }
        }

        /// <summary>
        /// Starts a drag of the legend popup on a single left click and records where inside the
        /// panel it was grabbed. Double clicks are ignored because Clicks is then greater than 1.
        /// </summary>
        private void panelControl6_MouseDown(object sender, MouseEventArgs e) {
            if (e.Button == MouseButtons.Left && e.Clicks == 1) {
                _moving = true;
                _offsetX = e.X;
                _offsetY = e.Y;
            }
        }

        /// <summary>
        /// Keeps the grab point under the cursor. The screen position of the mouse is converted to
        /// parent coordinates by subtracting the parent's Left and Top, and then the grab offset is
        /// subtracted. For example, a mouse X of 500, a parent Left of 100 and a grab offset of 20
        /// give Left = 380.
        /// </summary>
        private void panelControl6_MouseMove(object sender, MouseEventArgs e) {
            if (_moving) {
                popLegend.Left = Control.MousePosition.X - popLegend.Parent.Left - _offsetX;
                popLegend.Top = Control.MousePosition.Y - popLegend.Parent.Top - _offsetY;
            }
        }

        private void panelControl6_MouseUp(object sender, MouseEventArgs e) {
            _moving = false;
        }

        /// <summary>
        /// Toggles the message list panel and reloads the messages only when the panel becomes
        /// visible. The new visibility is saved to Config.ShowMessageList.
        /// </summary>
        private void spltMessages_DoubleClick(object sender, EventArgs e) {
            pnlMessages.Visible = !pnlMessages.Visible;
            if (pnlMessages.Visible) {
                ShowMessages();
            }
            Config.ShowMessageList = pnlMessages.Visible;
        }
    }
}
