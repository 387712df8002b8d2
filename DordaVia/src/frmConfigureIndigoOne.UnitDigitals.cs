/*
 * Reads, edits and writes the settings of an Indigo One unit stored on a removable drive or chosen
 * folder, and mirrors the key values into the aircraft's own configuration record. LoadUnit checks
 * for the settings file, loads it into m_indigo and fills both the current and new editors. Saving
 * runs ApplyNewSettings to copy the new editors into m_indigo, writes it back to the remembered
 * drive, persists the matching aircraft fields, then redisplays the current settings. The drive
 * path in _drive is the shared state that gates saving and keeps a folder-browsed location in the
 * drive list. The remaining handlers only enable or disable dependent editors, or refresh the form
 * buttons when a setting changes.
 */
using System;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using IndigoTrackLibrary;

namespace DordaVia
{
    public partial class frmConfigureIndigoOne
    {
        // Controls used by the settings helpers in frmConfigureIndigoOne.2.cs; created in InitializeComponent.
        private DevExpress.XtraEditors.LabelControl lblReportTime;
        private DevExpress.XtraEditors.LabelControl lblReportTimeCustom;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private System.Windows.Forms.RadioButton rbtnEventAircraftConfig;
        private DevExpress.XtraEditors.CheckEdit chkRotor;
        private DevExpress.XtraEditors.SimpleButton btnCustomFixed;
        private DevExpress.XtraEditors.SimpleButton btnCustomAdj;
        private DevExpress.XtraEditors.SimpleButton btnCustomObscured;
        private DevExpress.XtraEditors.SimpleButton btnCustomFreeform;
        private DevExpress.XtraEditors.TextEdit txtCurrentAnalog1MaxValue;
        private DevExpress.XtraEditors.ComboBoxEdit cmbNewAirframeType;
        private DevExpress.XtraGrid.GridControl dgNewMessages;
        private DevExpress.XtraEditors.TextEdit txtInitialiseNew;
        private System.Windows.Forms.RadioButton rbtnEventStart;
        private DevExpress.XtraEditors.ComboBoxEdit cmbCurrentService;
        private DevExpress.XtraEditors.CheckEdit chkDisableCurrent;
        private DevExpress.XtraEditors.TextEdit txtTrackingCurrent;
        private DevExpress.XtraEditors.TextEdit txtMinCurrent;
        private DevExpress.XtraEditors.TextEdit txtBlockCurrent;
        private DevExpress.XtraEditors.TextEdit txtTakeoffCurrent;
        private DevExpress.XtraEditors.TextEdit txtLandingCurrent;
        private DevExpress.XtraEditors.TextEdit txtBlockEndCurrent;
        private DevExpress.XtraEditors.ComboBoxEdit cmbCurrentPower;
        private DevExpress.XtraEditors.ComboBoxEdit cmbCurrentBlock;
        private DevExpress.XtraEditors.ComboBoxEdit cmbCurrentTakeoff;
        private DevExpress.XtraEditors.ComboBoxEdit cmbCurrentVoltage;
        private DevExpress.XtraEditors.CheckEdit chkAudioCurrent;
        private DevExpress.XtraEditors.CheckEdit chkPilotPINCurrent;
        private DevExpress.XtraEditors.TextEdit txtTextSpeedCurrent;
        private DevExpress.XtraEditors.ComboBoxEdit cmbCurrentAnalog1Action;
        private DevExpress.XtraEditors.ComboBoxEdit cmbCurrentAnalog1Type;
        private DevExpress.XtraEditors.ComboBoxEdit cmbCurrentAnalog1Instrument;
        private DevExpress.XtraEditors.TextEdit txtCurrentAnalog1MinValue;
        private DevExpress.XtraEditors.ComboBoxEdit cmbCurrentAnalog2Action;
        private DevExpress.XtraEditors.ComboBoxEdit cmbCurrentAnalog2Type;
        private DevExpress.XtraEditors.ComboBoxEdit cmbCurrentAnalog2Instrument;
        private DevExpress.XtraEditors.TextEdit txtCurrentAnalog2MinValue;
        private DevExpress.XtraEditors.TextEdit txtCurrentAnalog2MaxValue;
        private DevExpress.XtraGrid.GridControl dgCurrentMessages;
        private DevExpress.XtraEditors.TextEdit txtNewFirstName;
        private DevExpress.XtraEditors.TextEdit txtNewLastName;
        private DevExpress.XtraEditors.TextEdit txtNewTailNo;
        private DevExpress.XtraEditors.DateEdit dtActivationDateNew;
        private DevExpress.XtraEditors.SpinEdit spnReversionTimeoutNew;
        private DevExpress.XtraEditors.TextEdit txtPilotIDNew;
        private DevExpress.XtraEditors.TextEdit txtEmailNew;
        private DevExpress.XtraEditors.TextEdit txtSMSNew;
        private DevExpress.XtraEditors.LabelControl lblAdjusted;
        private DevExpress.XtraEditors.LabelControl lblDefault;
        private DevExpress.XtraEditors.LabelControl lblFixed;
        private DevExpress.XtraEditors.TextEdit txtInitialiseCurrent;
        private DevExpress.XtraEditors.MemoEdit rtbInitialiseCurrent;
        private DevExpress.XtraEditors.MemoEdit rtbInitialiseNew;
        private DevExpress.XtraGrid.GridControl dgCustomMessages;

        /// <summary>
        /// Path of the loaded unit. Empty means nothing is loaded yet, which blocks saving.
        /// LoadUnit sets it only after the settings file has been found there.
        /// </summary>
        private string _drive = "";

        /// <summary>
        /// Assigning an aircraft also retitles the form with its registration and unit serial. The
        /// value must not be null, because the setter reads those properties.
        /// </summary>
        public cAircraftMaint Aircraft
        {
            get { return _aircraft; }
            set
            {
                _aircraft = value;
                this.Text = "Aircraft Configuration - Indigo ONE System - " + _aircraft.Registration + " Unit Serial [" + _aircraft.HardwareSerial + "]";
            }
        }

        /// <summary>
        /// Lists every removable drive that is ready. A non-ready drive, such as an empty card
        /// reader, is skipped because reading it would fail.
        /// </summary>
        private void FetchUSBDrives()
        {
            cmbUSB.Properties.Items.Clear();
            foreach (DriveInfo drive in DriveInfo.GetDrives())
            {
                if (drive.DriveType == DriveType.Removable && drive.IsReady)
                    cmbUSB.Properties.Items.Add(drive.RootDirectory.FullName);
            }
            // A folder chosen with the browser is usually not a removable drive root, so it is
            // re-added here. Otherwise the combo could not show it as the selected item.
            if (_drive != "" && !cmbUSB.Properties.Items.Contains(_drive))
                cmbUSB.Properties.Items.Add(_drive);
        }

        private void LoadUnit(string drive)
        {
            try
            {
                // A folder without the settings file is rejected before any state changes, so a
                // previously loaded unit and its drive stay in effect.
                if (!File.Exists(Path.Combine(drive, IndigoOne.SettingsFileName)))
                {
                    MessageBox.Show(this, cGeneralFunctions.ResourceString("No Indigo One unit was found in ") + drive, cGeneralFunctions.ResourceString("Indigo One"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                _drive = drive;
                m_indigo = IndigoOne.Load(drive);
                // Both panels are refreshed, so the new editors start from the values just read
                // rather than from an earlier unit.
                ShowCurrentSettings();
                ShowNewSettings();
            }
            catch (Exception ex)
            {
                cGeneralFunctions.ApplicationError(ex);
            }
        }

        private void btnSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // An empty _drive means no unit has been loaded, so there is nowhere to save.
                if (_drive == "")
                {
                    MessageBox.Show(this, cGeneralFunctions.ResourceString("Select the Indigo One unit's drive on the USB page first."), cGeneralFunctions.ResourceString("Indigo One"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                // The editors must be copied into m_indigo before Save, or the old values would be
                // written. If any conversion in ApplyNewSettings throws, Save is never reached and
                // the catch reports the error.
                ApplyNewSettings();
                m_indigo.Save(_drive);
                if (_aircraft != null)
                {
                    _aircraft.Configuration.TrackingEnabled = chkTrackingNew.Checked;
                    // The spinner holds minutes and the aircraft record holds seconds, so a value
                    // of 5 is stored as 300.
                    _aircraft.Configuration.TrackingInterval = (int)spnTrackingNew.Value * 60;
                    _aircraft.Configuration.TakeoffSpeed = (int)spnTakeoffNew.Value;
                    _aircraft.Configuration.LandingSpeed = (int)spnLandingNew.Value;
                    _aircraft.Configuration.BlockStartSpeed = (int)spnBlockStartNew.Value;
                    _aircraft.Configuration.BlockEndSpeed = (int)spnBlockEndNew.Value;
                    _aircraft.Configuration.LowVoltageLevel = (double)spnMinVoltNew.Value;
                    _aircraft.Configuration.RedundantMessaging = chkDuplicates.Checked;
                    _aircraft.Configuration.PilotAudioEnabled = chkAudioNew.Checked;
                    _aircraft.Configuration.PilotDisableAllowedEnabled = chkDisableNew.Checked;
                    // The aircraft record is updated only after the unit file has been written, so
                    // a failed write leaves it unchanged.
                    _aircraft.Configuration.Persist("");
                }
                // Re-reads m_indigo so the current panel shows what was just written.
                ShowCurrentSettings();
            }
            catch (Exception ex)
            {
                cGeneralFunctions.ApplicationError(ex);
            }
        }

        // Writes the new-settings editors into the unit's settings, the inverse of ShowCurrentSettings.
        private void ApplyNewSettings()
        {
            EnsureServiceConfiguration();
            IndigoOneBase.UnitCase unit = m_indigo.Case;
            // Flags on the unit are stored as the characters '1' and '0', not as booleans.
            unit.ckRedundant = chkDuplicates.Checked ? '1' : '0';
            unit.ckPilotDisable = chkDisableNew.Checked ? '1' : '0';
            unit.ckTracking = chkTrackingNew.Checked ? '1' : '0';
            // An explicit decimal-to-byte or decimal-to-ushort cast drops any fraction, so 12.7
            // becomes 12. A value outside the target range throws OverflowException, which
            // btnSave's catch reports.
            unit.ckReportRate = (byte)spnTrackingNew.Value;
            unit.ckMinimumVoltage = (byte)spnMinVoltNew.Value;
            unit.ckBlockStartSpeed = (ushort)spnBlockStartNew.Value;
            unit.ckTakeoffSpeed = (ushort)spnTakeoffNew.Value;
            unit.ckLandingSpeed = (ushort)spnLandingNew.Value;
            unit.ckStopSpeed = (ushort)spnBlockEndNew.Value;
            unit.ckAvionics = Trigger(cmbPower);
            unit.ckBlockEvent = Trigger(cmbBlock);
            unit.ckTakeoffEvent = Trigger(cmbTakeoff);
            unit.ckLowVoltage = Trigger(cmbVoltage);
            unit.ckAlarm = chkAudioNew.Checked ? '1' : '0';
            unit.ckPin = chkPilotPINNew.Checked ? '1' : '0';
            // Enum.Parse needs the text to be an exact TextScrollSpeed member name. Anything else
            // throws ArgumentException, and the unit is not saved.
            unit.ckAlphaScrollRate = (byte)(IndigoOneBase.TextScrollSpeed)Enum.Parse(typeof(IndigoOneBase.TextScrollSpeed), txtTextSpeed.Text);
            unit.ckAnalog1Trigger = Trigger(cmbAnalog1Action);
            unit.ckAnalog1Flags = AnalogType(cmbAnalog1Type);
            unit.csPilotAnalog1Inst = cmbAnalog1Instrument.Text;
            unit.ckAnalog1Min = (ushort)spnAnalog1TriggerMin.Value;
            unit.ckAnalog1Max = (ushort)spnAnalog1TriggerMax.Value;
            unit.ckAnalog2Trigger = Trigger(cmbAnalog2Action);
            unit.ckAnalog2Flags = AnalogType(cmbAnalog2Type);
            unit.csPilotAnalog2Inst = cmbAnalog2Instrument.Text;
            unit.ckAnalog2Min = (ushort)spnAnalog2TriggerMin.Value;
            unit.ckAnalog2Max = (ushort)spnAnalog2TriggerMax.Value;
            // Pilot, tail and contact details belong to m_indigo itself rather than to the case
            // settings.
            m_indigo.PilotFirstName = txtNewFirstName.Text;
            m_indigo.PilotLastName = txtNewLastName.Text;
            m_indigo.AircraftTailNo = txtNewTailNo.Text;
            m_indigo.PilotContact = txtPilotIDNew.Text;
            m_indigo.PilotEmail = txtEmailNew.Text;
            m_indigo.PilotSMS = txtSMSNew.Text;
        }

        // The type lists (cGeneralFunctions.PopulateAnalogs) hold the input types in value order; a type set in code is its name.
        private static byte AnalogType(DevExpress.XtraEditors.ComboBoxEdit type)
        {
            // Normally the list position is the value, so index 2 gives 2. With no selection (-1),
            // for example when the text was set directly, the text is parsed as an AnalogInputType
            // name instead.
            return type.SelectedIndex >= 0 ? (byte)type.SelectedIndex : (byte)(IndigoOneBase.AnalogInputType)Enum.Parse(typeof(IndigoOneBase.AnalogInputType), type.Text);
        }

        // The lists show LogOnly and LogNotify as "Log Only" and "Log and Notify".
        private static byte Trigger(DevExpress.XtraEditors.ComboBoxEdit action)
        {
            // Turns display text into an enum name: "Log and Notify" becomes "LogNotify" and "Log
            // Only" becomes "LogOnly". Single-word texts pass through unchanged. Unknown text
            // throws ArgumentException.
            return (byte)(IndigoEventTriggerType)Enum.Parse(typeof(IndigoEventTriggerType), action.Text.Replace(" and ", "").Replace(" ", ""));
        }

        private void btnUSB_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog dlg = new FolderBrowserDialog())
            {
                // Cancelling the dialog leaves the loaded unit and the drive list untouched.
                if (dlg.ShowDialog(this) != DialogResult.OK)
                    return;
                LoadUnit(dlg.SelectedPath);
                // Refreshing after LoadUnit means a newly accepted folder is already in _drive, so
                // FetchUSBDrives adds it and it can be selected. If the folder was rejected, the
                // selection returns to the earlier drive.
                FetchUSBDrives();
                cmbUSB.SelectedItem = _drive;
            }
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // Drives may have been inserted or removed since the last scan, so the list is rebuilt
            // before the selected unit is reloaded.
            FetchUSBDrives();
            if (cmbUSB.SelectedItem != null)
                LoadUnit(cmbUSB.SelectedItem.ToString());
        }

        private void btnFirmware_Click(object sender, EventArgs e)
        {
            // GetFirmwareVersion runs on a thread-pool thread, not the UI thread. Any control
            // access from it has to be marshalled back with Invoke.
            System.Threading.ThreadPool.QueueUserWorkItem(GetFirmwareVersion);
        }

        private void rgUSB_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 enables only the download group and index 1 only the firmware group. Any
            // other index, including no selection, disables both.
            gpDownload.Enabled = rgUSB.SelectedIndex == 0;
            gpFirmware.Enabled = rgUSB.SelectedIndex == 1;
        }

        private void xtraTabControl1_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            UpdateFormButtons();
        }

        private void DigitalChanged(DevExpress.XtraEditors.ComboBoxEdit type, DevExpress.XtraEditors.ComboBoxEdit state, DevExpress.XtraEditors.ComboBoxEdit action)
        {
            // Index 0 means the input is unused, and -1 means nothing is selected. In both cases
            // its state and action editors are disabled.
            bool used = type.SelectedIndex > 0;
            state.Enabled = used;
            action.Enabled = used;
        }

        /// <summary>
        /// Each digital input's type list drives only its own state and action lists.
        /// </summary>
        private void cmbDigital1Type_SelectedIndexChanged(object sender, EventArgs e) { DigitalChanged(cmbDigital1Type, cmbDigital1State, cmbDigital1Action); }
        private void cmbDigital2Type_SelectedIndexChanged(object sender, EventArgs e) { DigitalChanged(cmbDigital2Type, cmbDigital2State, cmbDigital2Action); }
        private void cmbDigital3Type_SelectedIndexChanged(object sender, EventArgs e) { DigitalChanged(cmbDigital3Type, cmbDigital3State, cmbDigital3Action); }
        private void cmbDigital4Type_SelectedIndexChanged(object sender, EventArgs e) { DigitalChanged(cmbDigital4Type, cmbDigital4State, cmbDigital4Action); }
        private void cmbDigital5Type_SelectedIndexChanged(object sender, EventArgs e) { DigitalChanged(cmbDigital5Type, cmbDigital5State, cmbDigital5Action); }
        private void cmbDigital6Type_SelectedIndexChanged(object sender, EventArgs e) { DigitalChanged(cmbDigital6Type, cmbDigital6State, cmbDigital6Action); }
        private void cmbDigital7Type_SelectedIndexChanged(object sender, EventArgs e) { DigitalChanged(cmbDigital7Type, cmbDigital7State, cmbDigital7Action); }
        private void cmbDigital8Type_SelectedIndexChanged(object sender, EventArgs e) { DigitalChanged(cmbDigital8Type, cmbDigital8State, cmbDigital8Action); }

        // State and action changes only mark the settings as changed; they are read when saving.
        private void DigitalSettingChanged(object sender, EventArgs e) { UpdateFormButtons(); }
        private void cmbDigital1State_SelectedIndexChanged(object sender, EventArgs e) { DigitalSettingChanged(sender, e); }
        private void cmbDigital2State_SelectedIndexChanged(object sender, EventArgs e) { DigitalSettingChanged(sender, e); }
        private void cmbDigital3State_SelectedIndexChanged(object sender, EventArgs e) { DigitalSettingChanged(sender, e); }
        private void cmbDigital4State_SelectedIndexChanged(object sender, EventArgs e) { DigitalSettingChanged(sender, e); }
        private void cmbDigital5State_SelectedIndexChanged(object sender, EventArgs e) { DigitalSettingChanged(sender, e); }
        private void cmbDigital6State_SelectedIndexChanged(object sender, EventArgs e) { DigitalSettingChanged(sender, e); }
        private void cmbDigital7State_SelectedIndexChanged(object sender, EventArgs e) { DigitalSettingChanged(sender, e); }
        private void cmbDigital8State_SelectedIndexChanged(object sender, EventArgs e) { DigitalSettingChanged(sender, e); }
        private void cmbDigital1Action_SelectedIndexChanged(object sender, EventArgs e) { DigitalSettingChanged(sender, e); }
        private void cmbDigital2Action_SelectedIndexChanged(object sender, EventArgs e) { DigitalSettingChanged(sender, e); }
        private void cmbDigital3Action_SelectedIndexChanged(object sender, EventArgs e) { DigitalSettingChanged(sender, e); }
        private void cmbDigital4Action_SelectedIndexChanged(object sender, EventArgs e) { DigitalSettingChanged(sender, e); }
        private void cmbDigital5Action_SelectedIndexChanged(object sender, EventArgs e) { DigitalSettingChanged(sender, e); }
        private void cmbDigital6Action_SelectedIndexChanged(object sender, EventArgs e) { DigitalSettingChanged(sender, e); }
        private void cmbDigital7Action_SelectedIndexChanged(object sender, EventArgs e) { DigitalSettingChanged(sender, e); }
        private void cmbDigital8Action_SelectedIndexChanged(object sender, EventArgs e) { DigitalSettingChanged(sender, e); }

        private void cmbAnalog1Action_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The first action entry leaves the analog input without a trigger, so the min and max
            // thresholds are disabled for it and for no selection.
            spnAnalog1TriggerMin.Enabled = cmbAnalog1Action.SelectedIndex > 0;
            spnAnalog1TriggerMax.Enabled = cmbAnalog1Action.SelectedIndex > 0;
        }

        private void cmbAnalog2Action_SelectedIndexChanged(object sender, EventArgs e)
        {
            spnAnalog2TriggerMin.Enabled = cmbAnalog2Action.SelectedIndex > 0;
            spnAnalog2TriggerMax.Enabled = cmbAnalog2Action.SelectedIndex > 0;
        }

        /// <summary>
        /// Adding a message row counts as an edit, so the form buttons are refreshed.
        /// </summary>
        private void gvStandard_InitNewRow(object sender, DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs e)
        {
            UpdateFormButtons();
        }

        private void gvCustom_InitNewRow(object sender, DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs e)
        {
            UpdateFormButtons();
        }

        private void repBtnRemove_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            System.Data.DataTable table = grdCustom.DataSource as System.Data.DataTable;
            // The bounds check skips negative handles, such as the new-item row, and handles past
            // the end of the table.
            if (table != null && gvCustom.FocusedRowHandle >= 0 && gvCustom.FocusedRowHandle < table.Rows.Count)
                table.Rows.RemoveAt(gvCustom.FocusedRowHandle);
        }

        private void frmConfigureIndigoOne_KeyDown(object sender, KeyEventArgs e)
        {
            // F1 opens the help article named by the form's Tag. Nothing happens when Tag is
            // unset.
            if ((e.KeyCode == Keys.F1) && (this.Tag != null))
                System.Diagnostics.Process.Start("http://helpdesk.example/hc/en-us/articles/" + this.Tag.ToString());
        }
    }
}
