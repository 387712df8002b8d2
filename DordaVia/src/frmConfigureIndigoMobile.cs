/*
 * A dialog for editing one aircraft's Indigo MOBILE unit settings: the reporting interval, the
 * takeoff and landing speeds, and the types and resting states of the digital input pins.
 * Assigning Aircraft snapshots the current interval and speeds, builds the interval list, adapts
 * the controls to the unit's firmware and calls RefreshDetails to fill them. From then on each
 * control's change handler writes straight into _aircraft.Configuration. The Save, Update and
 * Suspend buttons run CheckConfig where needed, persist the configuration and, for Update and
 * Suspend, send messages through ApexServices.WS. The snapshots in _startingInterval, _takeoff and
 * _landing decide whether the user must first confirm a change that goes out via satellite.
 * Aircraft must be set before the form is used, because the handlers read _aircraft without
 * checking it.
 */
using System;
using System.Windows.Forms;
using System.Resources;
using System.Drawing;
using System.Runtime.InteropServices;


namespace DordaVia
{
    public partial class frmConfigureIndigoMobile : Form
    {
        /// <summary>
        /// Platform invoke declarations of the Win32 FindWindow and SetForegroundWindow functions
        /// from user32.dll.
        /// </summary>
        [DllImport("USER32.DLL", EntryPoint = "FindWindow")]
        public static extern IntPtr FindWindow(string lpClassName, string lpWindowName);

        [DllImport("USER32.DLL", EntryPoint = "SetForegroundWindow")]
        public static extern bool SetForegroundWindow(IntPtr hWnd);

        /// <summary>
        /// InitializeComponent has to run first, because it creates the combos and the bar items
        /// that the later steps fill and hide.
        /// </summary>
        public frmConfigureIndigoMobile()
        {
            InitializeComponent();
            InitializeLanguage();
            this.AutoScaleMode = AutoScaleMode.Dpi;

            // The three type combos are filled here, before any aircraft is assigned, so they
            // already hold their lists when RefreshDetails selects from them.
            cGeneralFunctions.PopulateDigitals(cmbDigital3Type);
            cGeneralFunctions.PopulateDigitals(cmbDigital2Type);
            cGeneralFunctions.PopulateDigitals(cmbDigital1Type);

            // hide the suspend button unless the security configuration has been turned on for these users
            btnSuspend.Visibility = cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.AIRCRAFT_MAINT) ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
        }

        #region LANGUAGE
        private void InitializeLanguage()
        {
        }

        #endregion

        #region PROPERTIES

        /// <summary>
        /// Define the aircraft and position whose details will be displayed on this form
        /// </summary>
        public cAircraftMaint Aircraft
        {
            // The property can only be set. A null value is stored but does nothing else, so the
            // controls keep their designer defaults.
            set
            {
                _aircraft = value;

                if (_aircraft != null)
                {
                    this.Text = "Aircraft Configuration - Indigo MOBILE System - " + _aircraft.Registration + " Unit Serial [" + _aircraft.HardwareSerial + "]";

                    // These snapshots are the baseline that btnSave and btnUpdate compare against
                    // to decide whether a satellite update needs confirmation.
                    _startingInterval = _aircraft.Configuration.TrackingInterval;
                    _takeoff = _aircraft.Configuration.TakeoffSpeed;
                    _landing = _aircraft.Configuration.LandingSpeed;

                    // On M-01 firmware the third digital pin is shown and takeoff/landing is
                    // switched off, with lblVersion explaining why. Any other firmware value gets
                    // the M-02 wiring image, hides the third pin and enables the speed controls.
                    picWires.Image = _aircraft.MainFirmware == "M-01" ? DordaVia.Properties.Resources.M_01Wires : DordaVia.Properties.Resources.M_02Wires;
                    lblDigital3Desc.Visible = _aircraft.MainFirmware == "M-01";
                    lblDigital3.Visible = _aircraft.MainFirmware == "M-01";
                    cmbDigital3Type.Visible = _aircraft.MainFirmware == "M-01";
                    cmbDigital3State.Visible = _aircraft.MainFirmware == "M-01";

                    chkTakeoff.Enabled = _aircraft.MainFirmware != "M-01";
                    spnTakeoff.Enabled = _aircraft.MainFirmware != "M-01";
                    spnLanding.Enabled = _aircraft.MainFirmware != "M-01";
                    lblVersion.Visible = _aircraft.MainFirmware == "M-01";

                    // The interval list depends on the vessel name. A non-empty name gives "1
                    // hours" to "23 hours". Otherwise the list is "30 sec", "1 min" to "30 min"
                    // and "24 hours", 32 items in all.
                    if (_aircraft.VesselName != "")
                    {
                        for (int i = 1; i < 24; i++)
                            cmbInterval.Properties.Items.Add(i.ToString() + " hours");
                    }
                    else
                    {
                        cmbInterval.Properties.Items.Add("30 sec");

                        for (int i = 1; i <= 30; i++)
                            cmbInterval.Properties.Items.Add(i.ToString() + " min");

                        cmbInterval.Properties.Items.Add("24 hours");
                    }

                    // Runs only after the list is built, because RefreshDetails selects an
                    // interval by its exact text.
                    RefreshDetails();
                }
            }
        }
        #endregion

        #region FUNCTIONS

        public void RefreshDetails()
        {
            txtScript.Text = "SCRIPT: " + _aircraft.MainFirmware;

            // Maps seconds back to a list item. When the aircraft has a vessel name, the value
            // divided by 3600 plus " hours" is shown. Otherwise anything under 60 shows as
            // "30 sec", anything over 1800 shows as "24 hours", and 360 s shows as "6 min". The
            // text built here must match the items added in the Aircraft setter exactly, or
            // nothing is selected.
            if (_aircraft.VesselName != "")
                cmbInterval.SelectedItem = Convert.ToInt32(_aircraft.Configuration.TrackingInterval / 3600) + " hours";
            else if (_aircraft.Configuration.TrackingInterval < 60)
                cmbInterval.SelectedItem = "30 sec";
            else if (_aircraft.Configuration.TrackingInterval > 1800)
                cmbInterval.SelectedItem = "24 hours";
            else
                cmbInterval.SelectedItem = Convert.ToInt32(_aircraft.Configuration.TrackingInterval / 60) + " min";

            // chkTakeoff is enabled only for firmware other than M-01, so M-01 units keep the
            // designer defaults here.
            if (chkTakeoff.Enabled)
            {
                // Setting Checked raises chkTakeoff_CheckedChanged only when the value actually
                // changes. That handler also rewrites the spin editors and the stored speeds.
                chkTakeoff.Checked = _aircraft.Configuration.TakeoffAction == "N";

                if (chkTakeoff.Checked)
                {
                    // Multiplying by 0.539956803456 turns the stored speed into the knots figure
                    // shown beside the editors. For example, 120 × 0.539956803456 = 64.79, which
                    // Convert.ToInt32 rounds to 65.
                    spnTakeoff.Value = Convert.ToInt32(_aircraft.Configuration.TakeoffSpeed * 0.539956803456M);
                    spnLanding.Value = Convert.ToInt32(_aircraft.Configuration.LandingSpeed * 0.539956803456M);
                }
            }

            // Digital 1, 2 and 3 on screen map to Pin20, Pin21 and Pin22 of the configuration.
            // Pin23 is checked in CheckConfig but not edited on this form.
            cGeneralFunctions.SetDigitalType(cmbDigital1Type, _aircraft.Configuration.Pin20Type);
            cGeneralFunctions.SetNaturalState(cmbDigital1State, _aircraft.Configuration.Pin20NaturalState);

            cGeneralFunctions.SetDigitalType(cmbDigital2Type, _aircraft.Configuration.Pin21Type);
            cGeneralFunctions.SetNaturalState(cmbDigital2State, _aircraft.Configuration.Pin21NaturalState);

            cGeneralFunctions.SetDigitalType(cmbDigital3Type, _aircraft.Configuration.Pin22Type);
            cGeneralFunctions.SetNaturalState(cmbDigital3State, _aircraft.Configuration.Pin22NaturalState);
        }
        #endregion

        #region MENU OPTION HANDLERS

        /// <summary>
        /// Closes the form, but first asks the user to confirm when the configuration or the
        /// aircraft's DB reports unsaved changes. The default button is No, so pressing Enter keeps
        /// the form open.
        /// </summary>
        private void btnClose_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (_aircraft.Configuration.HasChanges() || _aircraft.DB.HasChanges()) 
                {
                    if (MessageBox.Show(this, cGeneralFunctions.ResourceString("There are unsaved changes to these records - are you sure you want to close and lose these changes?"), cGeneralFunctions.ResourceString("Unsaved Changes"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No) 
                        return;
                }

                this.Close();
            }
            catch (Exception a)
            {
                cGeneralFunctions.ApplicationError(a);
            }
        }

        /// <summary>
        /// Validates the settings and persists them locally without messaging the unit. Its warning
        /// only covers the interval and the speeds, not the pin settings.
        /// </summary>
        private void btnSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                lblTracking1.Focus();   // ensures pending edits are committed

                // CheckConfig does more than check: on success it also stamps the configuration
                // date, user and action codes, so those values are saved below.
                if (!CheckConfig()) return;

                // configuration changes exist which require a message to be sent to the unit - confirm that the user is OK with this first
                if (_startingInterval != _aircraft.Configuration.TrackingInterval || _takeoff != _aircraft.Configuration.TakeoffSpeed || _landing != _aircraft.Configuration.LandingSpeed)
                    if (MessageBox.Show(this, cGeneralFunctions.ResourceString("WARNING: You have made changes that require the Indigo MOBILE to be updated via satellite. Are you sure you want to proceed?"), cGeneralFunctions.ResourceString("Change MOBILE Configuration"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                    {
                        // When the user declines, only the three values that would go out via
                        // satellite are rolled back to their snapshots. Pin edits stay in memory,
                        // and RefreshDetails redraws the controls.
                        _aircraft.Configuration.TrackingInterval = _startingInterval;
                        _aircraft.Configuration.TakeoffSpeed = _takeoff;
                        _aircraft.Configuration.LandingSpeed = _landing;
                        RefreshDetails();
                        return;
                    }

                // The snapshots are moved forward after persisting, so the next save with no
                // further changes skips the warning.
                _aircraft.Configuration.Persist("");
                _startingInterval = _aircraft.Configuration.TrackingInterval;
                _takeoff = _aircraft.Configuration.TakeoffSpeed;
                _landing = _aircraft.Configuration.LandingSpeed;
            }
            catch (Exception a)
            {
                cGeneralFunctions.ApplicationError(a);
            }
        }

        /// <summary>
        /// Works like btnSave, but on a successful persist it also queues the interval and the
        /// takeoff/landing messages for the unit.
        /// </summary>
        private void btnUpdate_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                lblTracking1.Focus();   // ensures pending edits are committed

                if (!CheckConfig()) return;

                // configuration changes exist which require a message to be sent to the unit - confirm that the user is OK with this first
                if (_startingInterval != _aircraft.Configuration.TrackingInterval || _takeoff != _aircraft.Configuration.TakeoffSpeed || _landing != _aircraft.Configuration.LandingSpeed)
                    if (MessageBox.Show(this, cGeneralFunctions.ResourceString("WARNING: You have made changes that require the Indigo MOBILE to be updated via satellite. Are you sure you want to proceed?"), cGeneralFunctions.ResourceString("Change MOBILE Configuration"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                    {
                        _aircraft.Configuration.TrackingInterval = _startingInterval;
                        _aircraft.Configuration.TakeoffSpeed = _takeoff;
                        _aircraft.Configuration.LandingSpeed = _landing;
                        RefreshDetails();
                        return;
                    }

                this.Cursor = Cursors.WaitCursor;

                // The web service calls run only when Persist returns true. If it returns false,
                // nothing is sent and no message is shown.
                if (_aircraft.Configuration.Persist(""))
                {
                    // Each snapshot is updated right after its own call. If the takeoff call
                    // throws, the interval snapshot has already moved forward but the speed
                    // snapshots have not.
                    ApexServices.WS.maintMobileInterval(cGeneralFunctions.Subscription.Key, _aircraft.Id, _aircraft.Configuration.TrackingInterval);
                    _startingInterval = _aircraft.Configuration.TrackingInterval;

                    ApexServices.WS.maintMobileTakeoff(cGeneralFunctions.Subscription.Key, _aircraft.Id, _aircraft.Configuration.TakeoffSpeed, _aircraft.Configuration.LandingSpeed);
                    _takeoff = _aircraft.Configuration.TakeoffSpeed;
                    _landing = _aircraft.Configuration.LandingSpeed;

                    MessageBox.Show(this, cGeneralFunctions.ResourceString("The configuration messages have been queued and sent to the unit - you should see the change in operation within a couple of minutes."), cGeneralFunctions.ResourceString("Configuration Sent"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

                this.Cursor = Cursors.Default;
            }
            catch (Exception a)
            {
                cGeneralFunctions.ApplicationError(a);
            }
        }
        #endregion

        #region OTHER EVENT HANDLERS

        /// <summary>
        /// Apply validation rules that ensure configuration values fall within valid constraints
        /// </summary>
        private bool CheckConfig()
        {
            // The speeds are validated in knots, from the spin editors, only while takeoff/landing
            // is ticked.
            if (chkTakeoff.Checked)
            {
                if (spnTakeoff.Value == 0 || spnLanding.Value == 0)
                {
                    MessageBox.Show(this, cGeneralFunctions.ResourceString("You must enter takeoff/landing speeds that are non-zero, and takeoff must be greater than landing speed."), cGeneralFunctions.ResourceString("Invalid Speeds"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }

                // Takeoff must be more than landing plus 5% of takeoff. For example, with landing
                // 50 a takeoff of 52 fails (52 ≤ 50 + 2.6), while 53 passes (53 > 52.65).
                if (spnTakeoff.Value <= spnLanding.Value + (spnTakeoff.Value * 0.05M))
                {
                    MessageBox.Show(this, "The takeoff speed must be at least 5% higher than landing speed to prevent false takeoff notifications.", "Invalid Takeoff Speed", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
            }

            // Every pair among Pin20 to Pin23 is compared. NotConnected may repeat, but any other
            // type may be used by only one pin.
            if ((_aircraft.Configuration.Pin20Type != eDigitalInput.NotConnected && _aircraft.Configuration.Pin20Type == _aircraft.Configuration.Pin21Type) ||
                (_aircraft.Configuration.Pin20Type != eDigitalInput.NotConnected && _aircraft.Configuration.Pin20Type == _aircraft.Configuration.Pin22Type) ||
                (_aircraft.Configuration.Pin20Type != eDigitalInput.NotConnected && _aircraft.Configuration.Pin20Type == _aircraft.Configuration.Pin23Type) ||
                (_aircraft.Configuration.Pin21Type != eDigitalInput.NotConnected && _aircraft.Configuration.Pin21Type == _aircraft.Configuration.Pin22Type) ||
                (_aircraft.Configuration.Pin21Type != eDigitalInput.NotConnected && _aircraft.Configuration.Pin21Type == _aircraft.Configuration.Pin23Type) ||
                (_aircraft.Configuration.Pin22Type != eDigitalInput.NotConnected && _aircraft.Configuration.Pin22Type == _aircraft.Configuration.Pin23Type)) {
                MessageBox.Show(this, cGeneralFunctions.ResourceString("The digital pin allocation types must be unique. Please correct and retry."), cGeneralFunctions.ResourceString("Duplicate Pin Allocations"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            // This point is reached only when every check has passed. The configuration is then
            // stamped with the current UTC time and the logged-on user.
            _aircraft.Configuration.ConfigurationDate  = DateTime.UtcNow;
            _aircraft.Configuration.ConfiguredBy       = cGeneralFunctions.Subscription.Logon;
            _aircraft.Configuration.PowerAction        = ".";
            _aircraft.Configuration.BlockAction        = ".";
            // The takeoff action is "N" only when the checkbox is both enabled (not M-01) and
            // ticked, and "." otherwise.
            _aircraft.Configuration.TakeoffAction      = (chkTakeoff.Enabled && chkTakeoff.Checked) ? "N" : ".";
            _aircraft.Configuration.LowVoltageAction   = ".";
            _aircraft.Configuration.ExcessGAction      = ".";
            // Pins 20 to 22, the ones this form edits, get "N". Every other pin and event action
            // is set to ".".
            _aircraft.Configuration.Pin20Action        = "N";
            _aircraft.Configuration.Pin21Action        = "N";
            _aircraft.Configuration.Pin22Action        = "N";
            _aircraft.Configuration.Pin23Action        = ".";
            _aircraft.Configuration.Pin24Action        = ".";
            _aircraft.Configuration.Pin25Action        = ".";
            _aircraft.Configuration.Pin26Action        = ".";
            _aircraft.Configuration.Pin27Action        = ".";
            _aircraft.Configuration.Pin28Action        = ".";
            _aircraft.Configuration.Pin29Action        = ".";

            return true;
        }

        /// <summary>
        /// Automation
        /// </summary>
        private void cmbDigital1Type_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changing the type writes it to the configuration at once. The ACTIVE label shows for
            // any choice after the first list item.
            _aircraft.Configuration.Pin20Type = cGeneralFunctions.GetDigitalType(cmbDigital1Type);
            lblDigital1.Visible = cmbDigital1Type.SelectedIndex > 0;
        }

        private void cmbDigital1State_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Stores the chosen text, "High" or "Low", as the pin's resting state.
            _aircraft.Configuration.Pin20NaturalState = cmbDigital1State.SelectedItem.ToString();
        }

        private void cmbDigital2Type_SelectedIndexChanged(object sender, EventArgs e)
        {
            _aircraft.Configuration.Pin21Type = cGeneralFunctions.GetDigitalType(cmbDigital2Type);
            lblDigital2.Visible = cmbDigital2Type.SelectedIndex > 0;
        }

        private void cmbDigital2State_SelectedIndexChanged(object sender, EventArgs e)
        {
            _aircraft.Configuration.Pin21NaturalState = cmbDigital2State.SelectedItem.ToString();
        }

        private void cmbDigital3Type_SelectedIndexChanged(object sender, EventArgs e)
        {
            _aircraft.Configuration.Pin22Type = cGeneralFunctions.GetDigitalType(cmbDigital3Type);
            lblDigital3.Visible = cmbDigital3Type.SelectedIndex > 0;
        }

        private void cmbDigital3State_SelectedIndexChanged(object sender, EventArgs e)
        {
            _aircraft.Configuration.Pin22NaturalState = cmbDigital3State.SelectedItem.ToString();
        }

        /// <summary>
        /// Switches the speed editors on or off and keeps the stored speeds consistent with them.
        /// </summary>
        private void chkTakeoff_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chkTakeoff.Checked)
                {
                    spnTakeoff.Enabled = true;
                    spnLanding.Enabled = true;
                    // Stored values of 1100 (takeoff) and 1050 (landing) show as the defaults 65
                    // and 50 knots. Because Checked is already true, setting each Value runs its
                    // EditValueChanged handler, which writes the speed back: 65 knots is stored as
                    // 120 and 50 knots as 93.
                    spnTakeoff.Value = _aircraft.Configuration.TakeoffSpeed == 1100 ? 65 : _aircraft.Configuration.TakeoffSpeed * 0.539956803456M;
                    spnLanding.Value = _aircraft.Configuration.LandingSpeed == 1050 ? 50 : _aircraft.Configuration.LandingSpeed * 0.539956803456M;
                }
                else
                {
                    spnTakeoff.Enabled = false;
                    spnLanding.Enabled = false;
                    // The editors are zeroed while Checked is false, so their handlers skip the
                    // write. The next lines then set the stored speeds to 1100 and 1050.
                    spnTakeoff.Value = 0;
                    spnLanding.Value = 0;
                    _aircraft.Configuration.TakeoffSpeed = 1100;
                    _aircraft.Configuration.LandingSpeed = 1050;
                }
            }
            catch (Exception a)
            {
                cGeneralFunctions.ApplicationError(a);
            }
        }

        /// <summary>
        /// Turns knots back into the stored unit by dividing by 0.539956803456, rounding with
        /// Convert.ToInt32. For example, 65 becomes 120.38 and is stored as 120. The write only
        /// happens while takeoff/landing is ticked.
        /// </summary>
        private void spnTakeoff_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (chkTakeoff.Checked)
                    _aircraft.Configuration.TakeoffSpeed = Convert.ToInt32(spnTakeoff.Value / 0.539956803456M);
            }
            catch (Exception a)
            {
                cGeneralFunctions.ApplicationError(a);
            }
        }

        private void spnLanding_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (chkTakeoff.Checked)
                    _aircraft.Configuration.LandingSpeed = Convert.ToInt32(spnLanding.Value / 0.539956803456M);
            }
            catch (Exception a)
            {
                cGeneralFunctions.ApplicationError(a);
            }
        }

        /// <summary>
        /// Reads the interval's number from the text before its first space and scales it by the
        /// unit. For example, "6 min" gives 360, "30 sec" gives 30 and "24 hours" gives 86400. A
        /// missing selection throws, and ApplicationError reports it.
        /// </summary>
        private void cmbInterval_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Any interval choice also marks tracking as enabled.
                _aircraft.Configuration.TrackingEnabled = true;

                // The unit words never start their item's text, so a match always has an index
                // above 0. The three suffixes don't overlap, so at most one branch applies.
                if (cmbInterval.SelectedItem.ToString().IndexOf("hours") > 0)
                    _aircraft.Configuration.TrackingInterval = (Convert.ToInt32(cmbInterval.SelectedItem.ToString().Substring(0, cmbInterval.SelectedItem.ToString().IndexOf(' '))) * 3600);

                if (cmbInterval.SelectedItem.ToString().IndexOf("min") > 0)
                    _aircraft.Configuration.TrackingInterval = (Convert.ToInt32(cmbInterval.SelectedItem.ToString().Substring(0, cmbInterval.SelectedItem.ToString().IndexOf(' '))) * 60);

                if (cmbInterval.SelectedItem.ToString().IndexOf("sec") > 0)
                    _aircraft.Configuration.TrackingInterval = (Convert.ToInt32(cmbInterval.SelectedItem.ToString().Substring(0, cmbInterval.SelectedItem.ToString().IndexOf(' '))));
            }
            catch (Exception a)
            {
                cGeneralFunctions.ApplicationError(a);
            }
        }

        /// <summary>
        /// After confirmation, lowers reporting to one message a day, raises both speeds to 1100,
        /// marks the fleet aircraft as suspended and sends both messages to the unit. CheckConfig
        /// is not run for this path.
        /// </summary>
        private void btnSuspend_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                lblTracking1.Focus();

                if (MessageBox.Show(this, "WARNING: Are you sure you want to suspend this aircraft?", cGeneralFunctions.ResourceString("Change MOBILE Configuration"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    this.Cursor = Cursors.WaitCursor;

                    // With no vessel name this value is above 1800, so RefreshDetails selects "24
                    // hours".
                    _aircraft.Configuration.TrackingInterval = 86400;   // once a day

                    _aircraft.Configuration.TakeoffSpeed = 1100;    // setting the speeds to these high values effectively disables the takeoff notifications
                    _aircraft.Configuration.LandingSpeed = 1100;

                    // The fleet entry is looked up by registration. If none is found, the
                    // suspended flag is skipped, but the unit messages are still sent.
                    cAircraft ac = cGeneralFunctions.Subscription.Fleet[_aircraft.Registration, eAircraftLookup.REGISTRATION];
                    if (ac != null)
                        ac.Suspended = true;

                    // Only the interval message depends on Persist succeeding. The takeoff message
                    // below is sent either way.
                    if (_aircraft.Configuration.Persist(""))
                        ApexServices.WS.maintMobileInterval(cGeneralFunctions.Subscription.Key, _aircraft.Id, _aircraft.Configuration.TrackingInterval);

                    if (ac != null)
                        ac.Persist(cGeneralFunctions.Subscription.Id);

                    ApexServices.WS.maintMobileTakeoff(cGeneralFunctions.Subscription.Key, _aircraft.Id, _aircraft.Configuration.TakeoffSpeed, _aircraft.Configuration.LandingSpeed);
                    _takeoff = _aircraft.Configuration.TakeoffSpeed;
                    _landing = _aircraft.Configuration.LandingSpeed;

                    MessageBox.Show(this, cGeneralFunctions.ResourceString("The configuration messages have been queued and sent to the unit - you should see the change in operation within a couple of minutes."), cGeneralFunctions.ResourceString("Configuration Sent"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                // Runs whether or not the user confirmed, so the controls are redrawn from the
                // current configuration in both cases.
                RefreshDetails();
                this.Cursor = Cursors.Default;
            }
            catch (Exception a)
            {
                cGeneralFunctions.ApplicationError(a);
            }
        }
        #endregion

        /// <summary>
        /// F1 opens an online help article whose identifier is the form's Tag.
        /// </summary>
        private void frmConfigureIndigoMobile_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F1 && Tag != null)
                System.Diagnostics.Process.Start("http://help.support.example/hc/en-us/articles/" + Tag.ToString());
        }
    }

}
