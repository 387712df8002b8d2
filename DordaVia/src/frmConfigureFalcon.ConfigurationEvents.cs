/*
 * Shows and edits the settings of one aircraft's unit whose hardware model is Falcon. Setting the
 * Aircraft property titles the form and calls LoadConfiguration, which copies the configuration
 * object into the controls and then runs each dependent handler once so the enabled states match.
 * ApplyConfiguration does the reverse and serves two callers: saving writes into the aircraft's
 * own configuration, and copying writes into a newly built configuration for another fleet
 * aircraft. Fetching replaces the aircraft's configuration object with a new one and shows it.
 * Aircraft must be set before any button that reads _aircraft is used.
 */
using System;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;

namespace DordaVia
{
    public partial class frmConfigureFalcon : Form
    {
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarButtonItem btnClose;
        private DevExpress.XtraBars.BarButtonItem btnCopy;
        private DevExpress.XtraEditors.SimpleButton btnFetchConfig;
        private DevExpress.XtraEditors.SimpleButton btnRestoreNew;
        private DevExpress.XtraBars.BarButtonItem btnSave;
        private DevExpress.XtraBars.BarButtonItem btnUNAGSTS;
        private DevExpress.XtraEditors.SimpleButton btnUSB;
        private DevExpress.XtraEditors.SimpleButton btnUpdate;
        private System.Windows.Forms.CheckBox chkAbnormalPowerCheck;
        private System.Windows.Forms.CheckBox chkAllowAttachments;
        private System.Windows.Forms.CheckBox chkAllowEmail;
        private System.Windows.Forms.CheckBox chkAllowPilotConfig;
        private System.Windows.Forms.CheckBox chkAllowText;
        private DevExpress.XtraEditors.CheckEdit chkFirmware;
        private System.Windows.Forms.CheckBox chkMovementDelay;
        private DevExpress.XtraEditors.ComboBoxEdit cmbAltitudeDeviation;
        private DevExpress.XtraEditors.ComboBoxEdit cmbConfig;
        private DevExpress.XtraEditors.ComboBoxEdit cmbCruiseAction;
        private DevExpress.XtraEditors.ComboBoxEdit cmbCruiseAltitude;
        private DevExpress.XtraEditors.ComboBoxEdit cmbCruiseSpeed;
        private DevExpress.XtraEditors.ComboBoxEdit cmbDebugDownload;
        private DevExpress.XtraEditors.ComboBoxEdit cmbEngine;
        private DevExpress.XtraEditors.ComboBoxEdit cmbExcessG;
        /// <summary>
        /// Bar editor whose drop-down, repCmbFleet, the constructor fills with the registrations
        /// that btnCopy can target.
        /// </summary>
        private DevExpress.XtraBars.BarEditItem cmbFleet;
        private DevExpress.XtraEditors.ComboBoxEdit cmbFlight;
        private DevExpress.XtraEditors.ComboBoxEdit cmbHover;
        private DevExpress.XtraEditors.ComboBoxEdit cmbIntervalCruise;
        private DevExpress.XtraEditors.ComboBoxEdit cmbIntervalDefault;
        private DevExpress.XtraEditors.ComboBoxEdit cmbIntervalGround;
        private DevExpress.XtraEditors.ComboBoxEdit cmbIntervalTakeoff;
        private DevExpress.XtraEditors.ComboBoxEdit cmbIntervalTaxi;
        private DevExpress.XtraEditors.ComboBoxEdit cmbLandingSpeed;
        private DevExpress.XtraEditors.ComboBoxEdit cmbLogDownload;
        private DevExpress.XtraEditors.ComboBoxEdit cmbModemScript;
        private DevExpress.XtraEditors.ComboBoxEdit cmbPassthru;
        private DevExpress.XtraEditors.ComboBoxEdit cmbPower;
        private DevExpress.XtraEditors.ComboBoxEdit cmbRateOfChange;
        private DevExpress.XtraEditors.ComboBoxEdit cmbTakeoffSpeed;
        private DevExpress.XtraEditors.ComboBoxEdit cmbTaxi;
        private DevExpress.XtraEditors.ComboBoxEdit cmbTaxiSpeed;
        private DevExpress.XtraEditors.ComboBoxEdit cmbText;
        private DevExpress.XtraEditors.ComboBoxEdit cmbUSB;
        private DevExpress.XtraEditors.ComboBoxEdit cmbVoltage;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit1;
        private DevExpress.XtraEditors.DateEdit dtDebugEnd;
        private DevExpress.XtraEditors.DateEdit dtDebugStart;
        private DevExpress.XtraEditors.DateEdit dtFlightEnd;
        private DevExpress.XtraEditors.DateEdit dtFlightStart;
        private DevExpress.XtraEditors.GroupControl gpDownload;
        private DevExpress.XtraEditors.GroupControl gpFirmware;
        private DevExpress.XtraGrid.GridControl grdCustom;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.GroupBox groupBox11;
        private System.Windows.Forms.GroupBox groupBox12;
        private System.Windows.Forms.GroupBox groupBox19;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.GroupBox grpHover;
        private System.Windows.Forms.GroupBox grpTaxi;
        private DevExpress.XtraGrid.Views.Grid.GridView gvCustom;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl38;
        private DevExpress.XtraEditors.LabelControl labelControl39;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl41;
        private DevExpress.XtraEditors.LabelControl labelControl42;
        private DevExpress.XtraEditors.LabelControl labelControl43;
        private DevExpress.XtraEditors.LabelControl labelControl44;
        private DevExpress.XtraEditors.LabelControl labelControl45;
        private DevExpress.XtraEditors.LabelControl labelControl46;
        private DevExpress.XtraEditors.LabelControl labelControl47;
        private DevExpress.XtraEditors.LabelControl labelControl48;
        private DevExpress.XtraEditors.LabelControl labelControl49;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl50;
        private DevExpress.XtraEditors.LabelControl labelControl51;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl63;
        private DevExpress.XtraEditors.LabelControl labelControl64;
        private DevExpress.XtraEditors.LabelControl labelControl65;
        private DevExpress.XtraEditors.LabelControl labelControl66;
        private DevExpress.XtraEditors.LabelControl labelControl67;
        private DevExpress.XtraEditors.LabelControl labelControl68;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl70;
        private DevExpress.XtraEditors.LabelControl labelControl74;
        private DevExpress.XtraEditors.LabelControl labelControl75;
        private DevExpress.XtraEditors.LabelControl labelControl77;
        private DevExpress.XtraEditors.LabelControl labelControl78;
        private DevExpress.XtraEditors.LabelControl labelControl79;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl80;
        private DevExpress.XtraEditors.LabelControl labelControl81;
        private DevExpress.XtraEditors.LabelControl labelControl82;
        private DevExpress.XtraEditors.LabelControl labelControl83;
        private DevExpress.XtraEditors.LabelControl labelControl84;
        private DevExpress.XtraEditors.LabelControl labelControl85;
        private DevExpress.XtraEditors.LabelControl labelControl86;
        private DevExpress.XtraEditors.LabelControl labelControl87;
        private DevExpress.XtraEditors.LabelControl labelControl88;
        private DevExpress.XtraEditors.LabelControl labelControl89;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl90;
        private DevExpress.XtraEditors.LabelControl labelControl91;
        private DevExpress.XtraEditors.LabelControl labelControl92;
        private DevExpress.XtraEditors.LabelControl labelControl97;
        private DevExpress.XtraEditors.LabelControl labelControl98;
        private DevExpress.XtraEditors.LabelControl labelControl99;
        private System.Windows.Forms.Label lblFocus;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox3;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraEditors.PictureEdit pictureEdit10;
        private DevExpress.XtraEditors.PictureEdit pictureEdit11;
        private DevExpress.XtraEditors.PictureEdit pictureEdit12;
        private DevExpress.XtraEditors.PictureEdit pictureEdit14;
        private DevExpress.XtraEditors.PictureEdit pictureEdit15;
        private DevExpress.XtraEditors.PictureEdit pictureEdit2;
        private DevExpress.XtraEditors.PictureEdit pictureEdit21;
        private DevExpress.XtraEditors.PictureEdit pictureEdit26;
        private DevExpress.XtraEditors.PictureEdit pictureEdit3;
        private DevExpress.XtraEditors.PictureEdit pictureEdit4;
        private DevExpress.XtraEditors.PictureEdit pictureEdit5;
        private DevExpress.XtraEditors.PictureEdit pictureEdit9;
        private DevExpress.XtraEditors.PanelControl pnlDebugDates;
        private DevExpress.XtraEditors.PanelControl pnlFlightDates;
        private DevExpress.XtraBars.PopupMenu popMenu;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repBtnRemove;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repCmbFleet;
        /// <summary>
        /// Index 0 means one interval for every flight phase, taken from cmbIntervalDefault; index
        /// 1 means a separate interval for each phase.
        /// </summary>
        private DevExpress.XtraEditors.RadioGroup rgInterval;
        private System.Windows.Forms.NumericUpDown spnCourseDeviation;
        private System.Windows.Forms.NumericUpDown spnExcessGNegative;
        private System.Windows.Forms.NumericUpDown spnExcessGPositive;
        private System.Windows.Forms.NumericUpDown spnLowVoltage;
        private System.Windows.Forms.NumericUpDown spnMinHoverSeconds;
        private System.Windows.Forms.NumericUpDown spnMovementDelay;
        private System.Windows.Forms.NumericUpDown spnRateOfAscent;
        private System.Windows.Forms.NumericUpDown spnRateOfDescent;
        private DevExpress.XtraTab.XtraTabControl tctlPages;
        private DevExpress.XtraTab.XtraTabPage tpgMarkers;
        private DevExpress.XtraTab.XtraTabPage tpgMessages;
        private DevExpress.XtraTab.XtraTabPage tpgSettings;
        private DevExpress.XtraTab.XtraTabPage tpgUSB;
        private DevExpress.XtraEditors.TextEdit txtCurrentFirmware;
        private DevExpress.XtraEditors.TextEdit txtCurrentModem;
        private DevExpress.XtraEditors.TextEdit txtLatestFirmware;
        private DevExpress.XtraEditors.TextEdit txtLatestModem;
        private System.Windows.Forms.TextBox txtMarker1;
        private System.Windows.Forms.TextBox txtMarker10;
        private System.Windows.Forms.TextBox txtMarker11;
        private System.Windows.Forms.TextBox txtMarker12;
        private System.Windows.Forms.TextBox txtMarker13;
        private System.Windows.Forms.TextBox txtMarker14;
        private System.Windows.Forms.TextBox txtMarker15;
        private System.Windows.Forms.TextBox txtMarker16;
        private System.Windows.Forms.TextBox txtMarker2;
        private System.Windows.Forms.TextBox txtMarker3;
        private System.Windows.Forms.TextBox txtMarker4;
        private System.Windows.Forms.TextBox txtMarker5;
        private System.Windows.Forms.TextBox txtMarker6;
        private System.Windows.Forms.TextBox txtMarker7;
        private System.Windows.Forms.TextBox txtMarker8;
        private System.Windows.Forms.TextBox txtMarker9;

        /// <summary>
        /// Null until Aircraft is set; the save, fetch and restore paths all dereference it.
        /// </summary>
        private cAircraftMaint _aircraft;

        public frmConfigureFalcon()
        {
            InitializeComponent();
            AutoScaleMode = AutoScaleMode.Dpi;
            // Only aircraft whose hardware model is exactly "Falcon" are offered, compared
            // case-sensitively; the aircraft being edited is not excluded, so it can be chosen as
            // a target too.
            foreach (cAircraft aircraft in cGeneralFunctions.Subscription.Fleet)
            {
                if (aircraft.HardwareModel == "Falcon")
                    repCmbFleet.Items.Add(aircraft.Registration);
            }
        }

        /// <summary>
        /// Setting this titles the form and loads the controls; the value must not be null, because
        /// the title reads its registration and serial.
        /// </summary>
        public cAircraftMaint Aircraft
        {
            get { return _aircraft; }
            set
            {
                _aircraft = value;
                this.Text = "Aircraft Configuration - Falcon - " + _aircraft.Registration + " Unit Serial [" + _aircraft.HardwareSerial + "]";
                // The controls are loaded from the aircraft's current configuration object, the
                // same object that SaveConfiguration later writes into.
                LoadConfiguration(_aircraft.Configuration);
            }
        }

        private void LoadConfiguration(cAircraftConfiguration config)
        {
            try
            {
                // Action drop-downs go through cGeneralFunctions.SetAction with the stored action
                // value, the same call btnUNAGSTS makes with "N".
                cGeneralFunctions.SetAction(cmbPower, config.PowerAction);
                cGeneralFunctions.SetAction(cmbEngine, config.EngineAction);
                cGeneralFunctions.SetAction(cmbTaxi, config.BlockAction);
                cGeneralFunctions.SetAction(cmbFlight, config.TakeoffAction);
                cGeneralFunctions.SetAction(cmbHover, config.HoverAction);
                cGeneralFunctions.SetAction(cmbCruiseAction, config.CruiseAction);
                cGeneralFunctions.SetAction(cmbExcessG, config.ExcessGAction);
                cGeneralFunctions.SetAction(cmbVoltage, config.LowVoltageAction);
                cGeneralFunctions.SetAction(cmbRateOfChange, config.RateOfChangeAction);
                // Enum values are used directly as list indexes, so each drop-down's items must
                // follow the enum's order.
                cmbIntervalGround.SelectedIndex = (int)config.TrackingIntervalStationary;
                cmbIntervalTaxi.SelectedIndex = (int)config.TrackingIntervalTaxi;
                cmbIntervalTakeoff.SelectedIndex = (int)config.TrackingIntervalCritical;
                cmbIntervalCruise.SelectedIndex = (int)config.TrackingIntervalCruise;
                // The single-interval box starts from the cruise interval.
                cmbIntervalDefault.SelectedIndex = (int)config.TrackingIntervalCruise;
                // Example: stationary, taxi and critical all equal to cruise selects index 0, a
                // single interval; if any phase differs, index 1 is selected so the per-phase
                // boxes keep their distinct values.
                rgInterval.SelectedIndex = (config.TrackingIntervalStationary == config.TrackingIntervalCruise && config.TrackingIntervalTaxi == config.TrackingIntervalCruise && config.TrackingIntervalCritical == config.TrackingIntervalCruise) ? 0 : 1;
                // Math.Min caps the index at the last item. Example: a stored value of 7 with five
                // items selects index 4, and saving then writes 4 back.
                cmbCruiseSpeed.SelectedIndex = Math.Min((int)config.CruiseSpeed, cmbCruiseSpeed.Properties.Items.Count - 1);
                // The enum is one ahead of the list: value 1 shows as index 0, and
                // ApplyConfiguration adds the 1 back.
                cmbAltitudeDeviation.SelectedIndex = (int)config.AltitudeDeviationTrigger - 1;
                cmbText.SelectedIndex = (int)config.TextLimit;
                cmbTakeoffSpeed.SelectedIndex = (int)config.FalconTakeoffSpeed;
                cmbLandingSpeed.SelectedIndex = (int)config.FalconLandingSpeed;
                chkAllowText.Checked = config.SendText;
                chkAllowEmail.Checked = config.SendEmail;
                chkAllowAttachments.Checked = config.SendAttachments;
                cmbCruiseAltitude.SelectedIndex = (int)config.CruiseAltitude;
                cmbTaxiSpeed.SelectedIndex = Math.Min((int)config.FalconBlockStartSpeed, cmbTaxiSpeed.Properties.Items.Count - 1);
                chkAbnormalPowerCheck.Checked = config.AbnormalPowerCheck;
                chkAllowPilotConfig.Checked = config.PilotConfig;
                SetSpin(spnRateOfAscent, config.RateOfAscentTrigger);
                SetSpin(spnRateOfDescent, config.RateOfDescentTrigger);
                SetSpin(spnCourseDeviation, config.CourseDeviationTrigger);
                SetSpin(spnMinHoverSeconds, config.HoverInterval);
                // The float and double values are converted to decimal for the spinners;
                // ApplyConfiguration converts them back.
                SetSpin(spnExcessGPositive, (decimal)config.ExcessGPositive);
                SetSpin(spnExcessGNegative, (decimal)config.ExcessGNegative);
                SetSpin(spnLowVoltage, (decimal)config.LowVoltageLevel);
                // A delay of zero means off: the checkbox follows delay > 0, and
                // ApplyConfiguration writes 0 whenever the box is cleared.
                chkMovementDelay.Checked = config.MovementDelay > 0;
                SetSpin(spnMovementDelay, config.MovementDelay);
                txtCurrentFirmware.Text = config.MainFirmware;
                txtCurrentModem.Text = config.ModemFirmware;
                // Setting SelectedIndex or Checked raises a change handler only when the value
                // actually changes, so each handler is called here directly to bring the enabled
                // states in line with the loaded values.
                foreach (EventHandler handler in new EventHandler[] { rgInterval_SelectedIndexChanged, cmbCruiseAction_SelectedIndexChanged, cmbExcessG_SelectedIndexChanged, cmbVoltage_SelectedIndexChanged, cmbFlight_SelectedIndexChanged, cmbHover_SelectedIndexChanged, cmbTaxi_SelectedIndexChanged, cmbRateOfChange_SelectedIndexChanged, chkAllowText_CheckedChanged, chkMovementDelay_CheckedChanged })
                    handler(this, EventArgs.Empty);
            }
            catch (Exception ex)
            {
                // Any failure is reported and loading stops there, so the controls not yet reached
                // keep their earlier values.
                cGeneralFunctions.ApplicationError(ex);
            }
        }

        /// <summary>
        /// Clamps value into the spinner's range before assigning it, because NumericUpDown.Value
        /// throws ArgumentOutOfRangeException outside Minimum to Maximum. Example: 12 on a spinner
        /// from 0 to 10 shows 10, and saving then writes 10, not 12.
        /// </summary>
        private static void SetSpin(NumericUpDown spn, decimal value)
        {
            spn.Value = Math.Max(spn.Minimum, Math.Min(spn.Maximum, value));
        }

        private void ApplyConfiguration(cAircraftConfiguration config)
        {
            // The reverse of LoadConfiguration: it writes into whatever configuration it is given
            // and persists nothing itself.
            config.PowerAction = cGeneralFunctions.GetAction(cmbPower);
            config.EngineAction = cGeneralFunctions.GetAction(cmbEngine);
            config.BlockAction = cGeneralFunctions.GetAction(cmbTaxi);
            config.TakeoffAction = cGeneralFunctions.GetAction(cmbFlight);
            config.HoverAction = cGeneralFunctions.GetAction(cmbHover);
            config.CruiseAction = cGeneralFunctions.GetAction(cmbCruiseAction);
            config.ExcessGAction = cGeneralFunctions.GetAction(cmbExcessG);
            config.LowVoltageAction = cGeneralFunctions.GetAction(cmbVoltage);
            config.RateOfChangeAction = cGeneralFunctions.GetAction(cmbRateOfChange);
            // In single mode the one default interval is written to all four phases, and the
            // per-phase boxes are ignored.
            bool single = rgInterval.SelectedIndex == 0;
            // Math.Max(0, ...) turns an empty selection, SelectedIndex -1, into the first enum
            // value.
            config.TrackingIntervalStationary = (eFalconReportingInterval)Math.Max(0, (single ? cmbIntervalDefault : cmbIntervalGround).SelectedIndex);
            config.TrackingIntervalTaxi = (eFalconReportingInterval)Math.Max(0, (single ? cmbIntervalDefault : cmbIntervalTaxi).SelectedIndex);
            config.TrackingIntervalCritical = (eFalconReportingInterval)Math.Max(0, (single ? cmbIntervalDefault : cmbIntervalTakeoff).SelectedIndex);
            config.TrackingIntervalCruise = (eFalconReportingInterval)Math.Max(0, (single ? cmbIntervalDefault : cmbIntervalCruise).SelectedIndex);
            config.CruiseSpeed = (eFalconCruiseSpeed)Math.Max(0, cmbCruiseSpeed.SelectedIndex);
            // There is no Math.Max here: with nothing selected, -1 + 1 stores 0, which
            // LoadConfiguration would turn back into index -1.
            config.AltitudeDeviationTrigger = (eFalconAltitudeDeviation)(cmbAltitudeDeviation.SelectedIndex + 1);
            config.FalconTakeoffSpeed = (eFalconTakeoffSpeed)Math.Max(0, cmbTakeoffSpeed.SelectedIndex);
            config.FalconLandingSpeed = (eFalconTakeoffSpeed)Math.Max(0, cmbLandingSpeed.SelectedIndex);
            config.SendText = chkAllowText.Checked;
            config.SendEmail = chkAllowEmail.Checked;
            config.SendAttachments = chkAllowAttachments.Checked;
            config.CruiseAltitude = (eFalconAltitude)Math.Max(0, cmbCruiseAltitude.SelectedIndex);
            config.FalconBlockStartSpeed = (eFalconBlockSpeed)Math.Max(0, cmbTaxiSpeed.SelectedIndex);
            config.AbnormalPowerCheck = chkAbnormalPowerCheck.Checked;
            config.PilotConfig = chkAllowPilotConfig.Checked;
            config.RateOfAscentTrigger = (int)spnRateOfAscent.Value;
            config.RateOfDescentTrigger = (int)spnRateOfDescent.Value;
            // When text is not allowed, the limit is stored as Unlimited whatever cmbText shows.
            config.TextLimit = chkAllowText.Checked ? (eFalconTextLimit)Math.Max(0, cmbText.SelectedIndex) : eFalconTextLimit.Unlimited;
            config.CourseDeviationTrigger = (int)spnCourseDeviation.Value;
            config.HoverInterval = (int)spnMinHoverSeconds.Value;
            config.ExcessGPositive = (float)spnExcessGPositive.Value;
            config.ExcessGNegative = (float)spnExcessGNegative.Value;
            config.LowVoltageLevel = (double)spnLowVoltage.Value;
            // A cleared delay checkbox stores 0, which LoadConfiguration reads back as unchecked.
            config.MovementDelay = chkMovementDelay.Checked ? (int)spnMovementDelay.Value : 0;
        }

        /// <summary>
        /// Returns Persist's result, or false when applying or persisting throws. The screen values
        /// are written into _aircraft.Configuration first, so that object holds them even when
        /// Persist fails.
        /// </summary>
        private bool SaveConfiguration()
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                ApplyConfiguration(_aircraft.Configuration);
                // Persist is passed an empty string, as in every call in this form.
                return _aircraft.Configuration.Persist("");
            }
            catch (Exception ex)
            {
                cGeneralFunctions.ApplicationError(ex);
                return false;
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        private void btnClose_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Close();
        }

        private void btnSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // A false result shows nothing here, because SaveConfiguration has already reported
            // any exception.
            if (SaveConfiguration())
                MessageBox.Show(this, cGeneralFunctions.ResourceString("The Falcon configuration has been saved."), cGeneralFunctions.ResourceString("Configuration Saved"), MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void btnCopy_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Copies the settings on screen to the Falcon chosen in the fleet list.
            try
            {
                // With nothing chosen in the fleet list, the copy does nothing and shows no
                // message.
                if (cmbFleet.EditValue == null)
                    return;
                foreach (cAircraft aircraft in cGeneralFunctions.Subscription.Fleet)
                {
                    if (aircraft.Registration == cmbFleet.EditValue.ToString())
                    {
                        // A new configuration is built for the target rather than reusing this
                        // aircraft's, so only the values that ApplyConfiguration sets come from
                        // the screen; the rest are whatever that constructor gives.
                        cAircraftConfiguration config = new cAircraftConfiguration(aircraft.AircraftId, "Falcon", "");
                        ApplyConfiguration(config);
                        if (config.Persist(""))
                            MessageBox.Show(this, cGeneralFunctions.ResourceString("The configuration has been copied to ") + aircraft.Registration + ".", cGeneralFunctions.ResourceString("Configuration Copied"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                        // Stops at the first matching registration, so only one aircraft is
                        // written; the search covers the whole fleet, not only Falcon units.
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                cGeneralFunctions.ApplicationError(ex);
            }
        }

        private void btnUNAGSTS_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The UN AGSTS profile: every event reported in full and a single 2 minute interval.
            foreach (DevExpress.XtraEditors.ComboBoxEdit cmb in new DevExpress.XtraEditors.ComboBoxEdit[] { cmbPower, cmbEngine, cmbTaxi, cmbFlight, cmbHover, cmbCruiseAction })
                cGeneralFunctions.SetAction(cmb, "N");
            // The profile changes only the controls; nothing is stored until Save or Update is
            // used.
            rgInterval.SelectedIndex = 0;
            // The enum value is used as the list index, the same mapping that LoadConfiguration
            // uses.
            cmbIntervalDefault.SelectedIndex = (int)eFalconReportingInterval.Minutes2;
        }

        private void btnFetchConfig_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                // The aircraft's configuration is replaced by a new object built from its id, so
                // unsaved screen edits are lost, and later saves and restores use this new object.
                _aircraft.Configuration = new cAircraftConfiguration(_aircraft.Id, "Falcon", "");
                LoadConfiguration(_aircraft.Configuration);
            }
            catch (Exception ex)
            {
                cGeneralFunctions.ApplicationError(ex);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        private void btnRestoreNew_Click(object sender, EventArgs e)
        {
            // Reloads the controls from _aircraft.Configuration as it now stands, including any
            // values written by an earlier save or fetch.
            LoadConfiguration(_aircraft.Configuration);
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            // Passes null event arguments; btnSave_ItemClick does not read them.
            btnSave_ItemClick(sender, null);
        }

        private void chkAllowText_CheckedChanged(object sender, EventArgs e)
        {
            cmbText.Enabled = chkAllowText.Checked;
        }

        private void chkMovementDelay_CheckedChanged(object sender, EventArgs e)
        {
            spnMovementDelay.Enabled = chkMovementDelay.Checked;
        }

        private void rgInterval_SelectedIndexChanged(object sender, EventArgs e)
        {
            bool single = rgInterval.SelectedIndex == 0;
            cmbIntervalDefault.Enabled = single;
            cmbIntervalGround.Enabled = !single;
            cmbIntervalTaxi.Enabled = !single;
            cmbIntervalTakeoff.Enabled = !single;
            cmbIntervalCruise.Enabled = !single;
        }

        private void cmbCruiseAction_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 of each action list counts as off: the settings tied to that event stay
            // disabled until another action is chosen, but their values are still saved.
            cmbCruiseSpeed.Enabled = cmbCruiseAction.SelectedIndex > 0;
            cmbCruiseAltitude.Enabled = cmbCruiseAction.SelectedIndex > 0;
        }

        private void cmbExcessG_SelectedIndexChanged(object sender, EventArgs e)
        {
            spnExcessGPositive.Enabled = cmbExcessG.SelectedIndex > 0;
            spnExcessGNegative.Enabled = cmbExcessG.SelectedIndex > 0;
        }

        private void cmbVoltage_SelectedIndexChanged(object sender, EventArgs e)
        {
            spnLowVoltage.Enabled = cmbVoltage.SelectedIndex > 0;
        }

        private void cmbFlight_SelectedIndexChanged(object sender, EventArgs e)
        {
            cmbTakeoffSpeed.Enabled = cmbFlight.SelectedIndex > 0;
            cmbLandingSpeed.Enabled = cmbFlight.SelectedIndex > 0;
        }

        private void cmbHover_SelectedIndexChanged(object sender, EventArgs e)
        {
            spnMinHoverSeconds.Enabled = cmbHover.SelectedIndex > 0;
        }

        private void cmbTaxi_SelectedIndexChanged(object sender, EventArgs e)
        {
            cmbTaxiSpeed.Enabled = cmbTaxi.SelectedIndex > 0;
        }

        private void cmbRateOfChange_SelectedIndexChanged(object sender, EventArgs e)
        {
            spnRateOfAscent.Enabled = cmbRateOfChange.SelectedIndex > 0;
            spnRateOfDescent.Enabled = cmbRateOfChange.SelectedIndex > 0;
        }

        private void cmbDebugDownload_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Items from index 3 onward show the date-range panel, and lower items hide it.
            pnlDebugDates.Visible = cmbDebugDownload.SelectedIndex >= 3;
        }

        private void cmbLogDownload_SelectedIndexChanged(object sender, EventArgs e)
        {
            pnlFlightDates.Visible = cmbLogDownload.SelectedIndex >= 3;
        }

        private void FetchUSBDrives()
        {
            // The list is rebuilt on every refresh, so a folder added through btnUSB disappears at
            // the next refresh.
            cmbUSB.Properties.Items.Clear();
            foreach (DriveInfo drive in DriveInfo.GetDrives())
            {
                // Only removable drives that report ready, which means they have media present,
                // are listed.
                if (drive.DriveType == DriveType.Removable && drive.IsReady)
                    cmbUSB.Properties.Items.Add(drive.RootDirectory.FullName);
            }
        }

        private void btnUSB_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog dlg = new FolderBrowserDialog())
            {
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    // The chosen folder is added even if it is already in the list.
                    cmbUSB.Properties.Items.Add(dlg.SelectedPath);
                    cmbUSB.SelectedItem = dlg.SelectedPath;
                }
                dlg.Dispose();
            }
        }

        private void cmbUSB_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            FetchUSBDrives();
        }

        private void tctlPages_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // Switching to the USB page refreshes the drive list, as the combo's button does.
            if (e.Page == tpgUSB)
                FetchUSBDrives();
        }

        private void gvCustom_InitNewRow(object sender, DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs e)
        {
            // New custom rows start with "General" in gridColumn9.
            gvCustom.SetRowCellValue(e.RowHandle, gridColumn9, "General");
        }

        private void repBtnRemove_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            System.Data.DataTable table = grdCustom.DataSource as System.Data.DataTable;
            // Negative handles, such as no focused row or the new-item row, and handles past the
            // table's row count remove nothing.
            if (table != null && gvCustom.FocusedRowHandle >= 0 && gvCustom.FocusedRowHandle < table.Rows.Count)
                table.Rows.RemoveAt(gvCustom.FocusedRowHandle);
        }

        private void frmConfigureFalcon_KeyDown(object sender, KeyEventArgs e)
        {
            // F1 opens help only when the form's Tag is set; the Tag's text is appended to the
            // help address.
            if ((e.KeyCode == Keys.F1) && (this.Tag != null))
                System.Diagnostics.Process.Start("http://helpdesk.example/hc/en-us/articles/" + this.Tag.ToString());
        }
    }
}
