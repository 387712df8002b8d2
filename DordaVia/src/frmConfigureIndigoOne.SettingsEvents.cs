/*
 * Drives the settings tabs of a dialog that shows a unit's stored configuration beside editable
 * new values, and may queue a configure event when the user confirms. When the form becomes
 * visible, it copies the unit's Case values into the read-only current editors and loads fixed
 * defaults into the new editors. After that, each change handler keeps paired ranges in order and
 * re-runs EnableConfiguration, which sets every new editor's Enabled flag from m_nMode, the
 * takeoff combo, the disable box and the rotor box. m_nMode decides the captions, which editors
 * are editable and what FormClosing does. bOK tells a confirmed close apart from one that must be
 * confirmed.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using IndigoTrackLibrary;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTab;

namespace DordaVia
{
	public partial class frmConfigureIndigoOne : System.Windows.Forms.Form
	{
		/// <summary>
		/// The mode selects the OK caption: 0 shows "Initialise", 1 shows "Change Profile" and 2
		/// shows "Send Initialising Message". The constructor starts it at 0, and ChangeProfile
		/// moves it to 1.
		/// </summary>
		public int m_nMode;
		/// <summary>
		/// The unit model that every method here reads and writes, through Case, IndigoSetting, the
		/// event managers and the pilot fields. OpenAirframeScreen hands this same object to the
		/// airframe editor. It is public, so a caller may replace it, and the form shows whatever
		/// object the field holds when it becomes visible.
		/// </summary>
		public IndigoTrackLibrary.IndigoOne m_indigo = new IndigoOne();
		/// <summary>
		/// Read only by EnableCustomMessage, to check AircraftConfigurationMessage. The grid
		/// builders below each create their own IndigoAircraft, so building a grid never changes
		/// this field.
		/// </summary>
		public IndigoTrackLibrary.IndigoAircraft m_indigoAircraft = new IndigoAircraft();
		public IndigoTrackLibrary.IndigoDatabase m_indigoClientDB = new IndigoDatabase();
		/// <summary>
		/// This is set only by a deliberate close, which tells FormClosing not to ask for
		/// confirmation.
		/// </summary>
		bool bOK;
	    /// <summary>
	    /// This is set when the current message grid cannot be configured for the loaded profile.
	    /// </summary>
	    bool bNeedtoUpdateMessage;

		/// <summary>
		/// This builds the two settings tabs. The spinner minimums and maximums set here bound the
		/// values that the ValueChanged handlers below adjust.
		/// </summary>
		private void InitializeComponentPart2()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(frmConfigureIndigoOne));
			SuperToolTip superToolTipDuplicates = new SuperToolTip();
			ToolTipTitleItem toolTipTitleDuplicates = new ToolTipTitleItem();
			ToolTipItem toolTipItemDuplicates = new ToolTipItem();
			SuperToolTip superToolTipTracking = new SuperToolTip();
			ToolTipTitleItem toolTipTitleTracking = new ToolTipTitleItem();
			ToolTipItem toolTipItemTracking = new ToolTipItem();
			SuperToolTip superToolTipBlockStart = new SuperToolTip();
			ToolTipTitleItem toolTipTitleBlockStart = new ToolTipTitleItem();
			ToolTipItem toolTipItemBlockStart = new ToolTipItem();
			ToolTipTitleItem toolTipFooterBlockStart = new ToolTipTitleItem();
			SuperToolTip superToolTipTakeoff = new SuperToolTip();
			ToolTipTitleItem toolTipTitleTakeoff = new ToolTipTitleItem();
			ToolTipItem toolTipItemTakeoff = new ToolTipItem();
			SuperToolTip superToolTipLanding = new SuperToolTip();
			ToolTipTitleItem toolTipTitleLanding = new ToolTipTitleItem();
			ToolTipItem toolTipItemLanding = new ToolTipItem();
			SuperToolTip superToolTipBlockEnd = new SuperToolTip();
			ToolTipTitleItem toolTipTitleBlockEnd = new ToolTipTitleItem();
			ToolTipItem toolTipItemBlockEnd = new ToolTipItem();
			ToolTipTitleItem toolTipFooterBlockEnd = new ToolTipTitleItem();
			SuperToolTip superToolTipMinVolt = new SuperToolTip();
			ToolTipTitleItem toolTipTitleMinVolt = new ToolTipTitleItem();
			ToolTipItem toolTipItemMinVolt = new ToolTipItem();
			SuperToolTip superToolTipVoltage = new SuperToolTip();
			ToolTipTitleItem toolTipTitleVoltage = new ToolTipTitleItem();
			ToolTipItem toolTipItemVoltage = new ToolTipItem();
			ToolTipTitleItem toolTipFooterVoltage = new ToolTipTitleItem();
			SuperToolTip superToolTipPower = new SuperToolTip();
			ToolTipTitleItem toolTipTitlePower = new ToolTipTitleItem();
			ToolTipItem toolTipItemPower = new ToolTipItem();
			ToolTipSeparatorItem toolTipSeparatorPower = new ToolTipSeparatorItem();
			ToolTipTitleItem toolTipFooterPower = new ToolTipTitleItem();
			SuperToolTip superToolTipBlock = new SuperToolTip();
			ToolTipTitleItem toolTipTitleBlock = new ToolTipTitleItem();
			ToolTipItem toolTipItemBlock = new ToolTipItem();
			ToolTipTitleItem toolTipFooterBlock = new ToolTipTitleItem();
			SuperToolTip superToolTipTakeoffEvent = new SuperToolTip();
			ToolTipTitleItem toolTipTitleTakeoffEvent = new ToolTipTitleItem();
			ToolTipItem toolTipItemTakeoffEvent = new ToolTipItem();
			ToolTipTitleItem toolTipFooterTakeoffEvent = new ToolTipTitleItem();
			SuperToolTip superToolTipTextSpeed = new SuperToolTip();
			ToolTipTitleItem toolTipTitleTextSpeed = new ToolTipTitleItem();
			ToolTipItem toolTipItemTextSpeed = new ToolTipItem();
			SuperToolTip superToolTipService = new SuperToolTip();
			ToolTipTitleItem toolTipTitleService = new ToolTipTitleItem();
			ToolTipItem toolTipItemService = new ToolTipItem();
			SuperToolTip superToolTipDisable = new SuperToolTip();
			ToolTipTitleItem toolTipTitleDisable = new ToolTipTitleItem();
			ToolTipItem toolTipItemDisable = new ToolTipItem();
			SuperToolTip superToolTipAudio = new SuperToolTip();
			ToolTipTitleItem toolTipTitleAudio = new ToolTipTitleItem();
			ToolTipItem toolTipItemAudio = new ToolTipItem();
			SuperToolTip superToolTipPilotPIN = new SuperToolTip();
			ToolTipTitleItem toolTipTitlePilotPIN = new ToolTipTitleItem();
			ToolTipItem toolTipItemPilotPIN = new ToolTipItem();
			SuperToolTip superToolTipReporting = new SuperToolTip();
			ToolTipTitleItem toolTipTitleReporting = new ToolTipTitleItem();
			ToolTipItem toolTipItemReporting = new ToolTipItem();
			SuperToolTip superToolTipAnalog2Type = new SuperToolTip();
			ToolTipTitleItem toolTipTitleAnalog2Type = new ToolTipTitleItem();
			ToolTipItem toolTipItemAnalog2Type = new ToolTipItem();
			SuperToolTip superToolTipAnalog1Type = new SuperToolTip();
			ToolTipTitleItem toolTipTitleAnalog1Type = new ToolTipTitleItem();
			ToolTipItem toolTipItemAnalog1Type = new ToolTipItem();

			btnRestoreNew.Text = "Restore Factory Settings";
			btnRestoreNew.Click += new EventHandler(btnRestoreNew_Click);
			// 
			// tctlNewSettings
			// 
			tctlNewSettings.Dock = DockStyle.Fill;
			tctlNewSettings.Location = new Point(0, 0);
			tctlNewSettings.Name = "tctlNewSettings";
			tctlNewSettings.SelectedTabPage = tabNewGeneral;
			tctlNewSettings.Size = new Size(599, 438);
			tctlNewSettings.TabIndex = 62;
			tctlNewSettings.TabPages.AddRange(new XtraTabPage[] { tabNewGeneral, tabNewInputs });
			tctlNewSettings.Text = "xtraTabControl1";
			// 
			// tabNewGeneral
			// 
			tabNewGeneral.Controls.Add(chkDuplicates);
			tabNewGeneral.Controls.Add(chkTrackingNew);
			tabNewGeneral.Controls.Add(groupControl3);
			tabNewGeneral.Controls.Add(txtTextSpeed);
			tabNewGeneral.Controls.Add(cmbVoltage);
			tabNewGeneral.Controls.Add(cmbPower);
			tabNewGeneral.Controls.Add(cmbBlock);
			tabNewGeneral.Controls.Add(cmbTakeoff);
			tabNewGeneral.Controls.Add(tkbTextSpeed);
			tabNewGeneral.Controls.Add(cmbServiceNew);
			tabNewGeneral.Controls.Add(chkDisableNew);
			tabNewGeneral.Controls.Add(chkAudioNew);
			tabNewGeneral.Controls.Add(chkPilotPINNew);
			tabNewGeneral.Controls.Add(label14);
			tabNewGeneral.Controls.Add(label9);
			tabNewGeneral.Controls.Add(label48);
			tabNewGeneral.Controls.Add(label46);
			tabNewGeneral.Controls.Add(label43);
			tabNewGeneral.Controls.Add(label24);
			tabNewGeneral.Controls.Add(label17);
			tabNewGeneral.Controls.Add(spnTrackingNew);
			tabNewGeneral.Controls.Add(pictureBox1);
			tabNewGeneral.Controls.Add(pictureBox3);
			tabNewGeneral.Controls.Add(label15);
			tabNewGeneral.Name = "tabNewGeneral";
			tabNewGeneral.Size = new Size(590, 407);
			tabNewGeneral.Text = "General Settings";
			// 
			// chkDuplicates
			// 
			chkDuplicates.Location = new Point(3, 42);
			chkDuplicates.Name = "chkDuplicates";
			chkDuplicates.Properties.Caption = "Allow Redundant Messaging";
			chkDuplicates.Properties.CheckStyle = CheckStyles.Standard;
			chkDuplicates.Properties.GlyphAlignment = HorzAlignment.Far;
			chkDuplicates.Size = new Size(166, 22);
			toolTipTitleDuplicates.Text = "Redundant Messaging";
			toolTipItemDuplicates.LeftIndent = 6;
			toolTipItemDuplicates.Text = "If enabled, the Indigo One will send messages configured to be redundant twice. ";
			superToolTipDuplicates.Items.Add(toolTipTitleDuplicates);
			superToolTipDuplicates.Items.Add(toolTipItemDuplicates);
			chkDuplicates.SuperTip = superToolTipDuplicates;
			chkDuplicates.TabIndex = 26;
			chkDuplicates.Visible = false;
			chkDuplicates.CheckedChanged += new EventHandler(chkDuplicates_CheckedChanged);
			// 
			// chkTrackingNew
			// 
			chkTrackingNew.Location = new Point(3, 73);
			chkTrackingNew.Name = "chkTrackingNew";
			chkTrackingNew.Properties.Caption = "Real-Time Tracking";
			chkTrackingNew.Properties.CheckStyle = CheckStyles.Standard;
			chkTrackingNew.Properties.GlyphAlignment = HorzAlignment.Far;
			chkTrackingNew.Size = new Size(166, 22);
			toolTipTitleTracking.Text = "Real-Time Tracking";
			toolTipItemTracking.LeftIndent = 6;
			toolTipItemTracking.Text = "If enabled, the Indigo One will report its position at the interval specified. Even when real-time tracking is disabled, all positions will still be logged in the unit.";
			superToolTipTracking.Items.Add(toolTipTitleTracking);
			superToolTipTracking.Items.Add(toolTipItemTracking);
			chkTrackingNew.SuperTip = superToolTipTracking;
			chkTrackingNew.TabIndex = 26;
			chkTrackingNew.CheckedChanged += new EventHandler(chkTrackingNew_CheckedChanged);
			// 
			// groupControl3
			// 
			groupControl3.Controls.Add(label19);
			groupControl3.Controls.Add(label44);
			groupControl3.Controls.Add(label42);
			groupControl3.Controls.Add(spnBlockStartNew);
			groupControl3.Controls.Add(label41);
			groupControl3.Controls.Add(label23);
			groupControl3.Controls.Add(label22);
			groupControl3.Controls.Add(spnTakeoffNew);
			groupControl3.Controls.Add(label21);
			groupControl3.Controls.Add(spnLandingNew);
			groupControl3.Controls.Add(label18);
			groupControl3.Controls.Add(spnBlockEndNew);
			groupControl3.Controls.Add(spnMinVoltNew);
			groupControl3.Controls.Add(label12);
			groupControl3.Controls.Add(label11);
			groupControl3.Location = new Point(255, 109);
			groupControl3.Name = "groupControl3";
			groupControl3.Size = new Size(332, 150);
			groupControl3.TabIndex = 62;
			groupControl3.Text = "Trigger Values";
			// 
			// label19
			// 
			label19.AutoSize = true;
			label19.BackColor = Color.Transparent;
			label19.Location = new Point(5, 44);
			label19.Name = "label19";
			label19.Size = new Size(29, 13);
			label19.TabIndex = 27;
			label19.Text = "Start";
			// 
			// label44
			// 
			label44.AutoSize = true;
			label44.BackColor = Color.Transparent;
			label44.Location = new Point(168, 80);
			label44.Name = "label44";
			label44.Size = new Size(45, 13);
			label44.TabIndex = 35;
			label44.Text = "Landing";
			// 
			// label42
			// 
			label42.AutoSize = true;
			label42.BackColor = Color.Transparent;
			label42.Location = new Point(5, 114);
			label42.Name = "label42";
			label42.Size = new Size(48, 13);
			label42.TabIndex = 31;
			label42.Text = "Minimum";
			// 
			// spnBlockStartNew
			// 
			spnBlockStartNew.EditValue = new decimal(new int[] { 5, 0, 0, 0 });
			spnBlockStartNew.Location = new Point(61, 40);
			spnBlockStartNew.Name = "spnBlockStartNew";
			spnBlockStartNew.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
			spnBlockStartNew.Properties.IsFloatValue = false;
			spnBlockStartNew.Properties.Mask.EditMask = "N00";
			spnBlockStartNew.Properties.MaxValue = new decimal(new int[] { 17, 0, 0, 0 });
			spnBlockStartNew.Properties.MinValue = new decimal(new int[] { 2, 0, 0, 0 });
			spnBlockStartNew.Size = new Size(64, 20);
			toolTipTitleBlockStart.Text = "Block Start Speed";
			toolTipItemBlockStart.LeftIndent = 6;
			toolTipItemBlockStart.Text = "This is the GPS speed above which the aircraft is considered to be taxiiing; valid speeds are from 2kts to 17kts. ";
			toolTipFooterBlockStart.LeftIndent = 6;
			toolTipFooterBlockStart.Text = "This is not applicable for rotorwing aircraft.";
			superToolTipBlockStart.Items.Add(toolTipTitleBlockStart);
			superToolTipBlockStart.Items.Add(toolTipItemBlockStart);
			superToolTipBlockStart.Items.Add(toolTipFooterBlockStart);
			spnBlockStartNew.SuperTip = superToolTipBlockStart;
			spnBlockStartNew.TabIndex = 31;
			spnBlockStartNew.ValueChanged += new EventHandler(spnBlockStartNew_ValueChanged);
			// 
			// label41
			// 
			label41.AutoSize = true;
			label41.BackColor = Color.Transparent;
			label41.Location = new Point(131, 44);
			label41.Name = "label41";
			label41.Size = new Size(33, 13);
			label41.TabIndex = 40;
			label41.Text = "knots";
			// 
			// label23
			// 
			label23.AutoSize = true;
			label23.BackColor = Color.Transparent;
			label23.Location = new Point(131, 80);
			label23.Name = "label23";
			label23.Size = new Size(33, 13);
			label23.TabIndex = 41;
			label23.Text = "knots";
			// 
			// label22
			// 
			label22.AutoSize = true;
			label22.BackColor = Color.Transparent;
			label22.Location = new Point(168, 44);
			label22.Name = "label22";
			label22.Size = new Size(29, 13);
			label22.TabIndex = 34;
			label22.Text = "Stop";
			// 
			// spnTakeoffNew
			// 
			spnTakeoffNew.EditValue = new decimal(new int[] { 65, 0, 0, 0 });
			spnTakeoffNew.Location = new Point(61, 76);
			spnTakeoffNew.Name = "spnTakeoffNew";
			spnTakeoffNew.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
			spnTakeoffNew.Properties.IsFloatValue = false;
			spnTakeoffNew.Properties.Mask.EditMask = "N00";
			spnTakeoffNew.Properties.MaxValue = new decimal(new int[] { 99, 0, 0, 0 });
			spnTakeoffNew.Properties.MinValue = new decimal(new int[] { 36, 0, 0, 0 });
			spnTakeoffNew.Size = new Size(64, 20);
			toolTipTitleTakeoff.Text = "Takeoff Speed";
			toolTipItemTakeoff.LeftIndent = 6;
			toolTipItemTakeoff.Text = "This is the GPS speed above which the aircraft is considered to be in flight; valid speeds are from 36kts to 99kts.";
			superToolTipTakeoff.Items.Add(toolTipTitleTakeoff);
			superToolTipTakeoff.Items.Add(toolTipItemTakeoff);
			spnTakeoffNew.SuperTip = superToolTipTakeoff;
			spnTakeoffNew.TabIndex = 34;
			spnTakeoffNew.ValueChanged += new EventHandler(spnTakeoffNew_ValueChanged);
			// 
			// label21
			// 
			label21.AutoSize = true;
			label21.BackColor = Color.Transparent;
			label21.Location = new Point(5, 80);
			label21.Name = "label21";
			label21.Size = new Size(44, 13);
			label21.TabIndex = 33;
			label21.Text = "Takeoff";
			// 
			// spnLandingNew
			// 
			spnLandingNew.EditValue = new decimal(new int[] { 50, 0, 0, 0 });
			spnLandingNew.Location = new Point(224, 76);
			spnLandingNew.Name = "spnLandingNew";
			spnLandingNew.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
			spnLandingNew.Properties.IsFloatValue = false;
			spnLandingNew.Properties.Mask.EditMask = "N00";
			spnLandingNew.Properties.MaxValue = new decimal(new int[] { 99, 0, 0, 0 });
			spnLandingNew.Properties.MinValue = new decimal(new int[] { 36, 0, 0, 0 });
			spnLandingNew.Size = new Size(64, 20);
			toolTipTitleLanding.Text = "Landing Speed";
			toolTipItemLanding.LeftIndent = 6;
			toolTipItemLanding.Text = "This is the GPS speed below which the aircraft is considered to be on the ground; valid speeds are from 36kts to 99kts.";
			superToolTipLanding.Items.Add(toolTipTitleLanding);
			superToolTipLanding.Items.Add(toolTipItemLanding);
			spnLandingNew.SuperTip = superToolTipLanding;
			spnLandingNew.TabIndex = 35;
			spnLandingNew.ValueChanged += new EventHandler(spnLandingNew_ValueChanged);
			// 
			// label18
			// 
			label18.AutoSize = true;
			label18.BackColor = Color.Transparent;
			label18.Location = new Point(131, 114);
			label18.Name = "label18";
			label18.Size = new Size(14, 13);
			label18.TabIndex = 42;
			label18.Text = "V";
			// 
			// spnBlockEndNew
			// 
			spnBlockEndNew.EditValue = new decimal(new int[] { 5, 0, 0, 0 });
			spnBlockEndNew.Location = new Point(224, 40);
			spnBlockEndNew.Name = "spnBlockEndNew";
			spnBlockEndNew.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
			spnBlockEndNew.Properties.IsFloatValue = false;
			spnBlockEndNew.Properties.Mask.EditMask = "N00";
			spnBlockEndNew.Properties.MaxValue = new decimal(new int[] { 17, 0, 0, 0 });
			spnBlockEndNew.Properties.MinValue = new decimal(new int[] { 2, 0, 0, 0 });
			spnBlockEndNew.Size = new Size(64, 20);
			toolTipTitleBlockEnd.Text = "Block End Speed";
			toolTipItemBlockEnd.LeftIndent = 6;
			toolTipItemBlockEnd.Text = "This is the GPS speed below which the aircraft is considered to be stationary; valid speeds are from 2kts to 17kts.";
			toolTipFooterBlockEnd.LeftIndent = 6;
			toolTipFooterBlockEnd.Text = "This is not applicable for rotorwing aircraft.";
			superToolTipBlockEnd.Items.Add(toolTipTitleBlockEnd);
			superToolTipBlockEnd.Items.Add(toolTipItemBlockEnd);
			superToolTipBlockEnd.Items.Add(toolTipFooterBlockEnd);
			spnBlockEndNew.SuperTip = superToolTipBlockEnd;
			spnBlockEndNew.TabIndex = 32;
			spnBlockEndNew.ValueChanged += new EventHandler(spnBlockEndNew_ValueChanged);
			// 
			// spnMinVoltNew
			// 
			spnMinVoltNew.EditValue = new decimal(new int[] { 5, 0, 0, 0 });
			spnMinVoltNew.Location = new Point(61, 111);
			spnMinVoltNew.Name = "spnMinVoltNew";
			spnMinVoltNew.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
			spnMinVoltNew.Properties.IsFloatValue = false;
			spnMinVoltNew.Properties.Mask.EditMask = "N00";
			spnMinVoltNew.Properties.MaxValue = new decimal(new int[] { 35, 0, 0, 0 });
			spnMinVoltNew.Properties.MinValue = new decimal(new int[] { 4, 0, 0, 0 });
			spnMinVoltNew.Size = new Size(64, 20);
			toolTipTitleMinVolt.Text = "Low Voltage";
			toolTipItemMinVolt.LeftIndent = 6;
			toolTipItemMinVolt.Text = "This is the voltage below which the Indigo One will warn the pilot of Low Voltage, and if configured, send a real-time notification.";
			superToolTipMinVolt.Items.Add(toolTipTitleMinVolt);
			superToolTipMinVolt.Items.Add(toolTipItemMinVolt);
			spnMinVoltNew.SuperTip = superToolTipMinVolt;
			spnMinVoltNew.TabIndex = 40;
			spnMinVoltNew.ValueChanged += new EventHandler(spnMinVoltNew_ValueChanged);
			// 
			// label12
			// 
			label12.AutoSize = true;
			label12.BackColor = Color.Transparent;
			label12.Location = new Point(294, 44);
			label12.Name = "label12";
			label12.Size = new Size(33, 13);
			label12.TabIndex = 44;
			label12.Text = "knots";
			// 
			// label11
			// 
			label11.AutoSize = true;
			label11.BackColor = Color.Transparent;
			label11.Location = new Point(294, 80);
			label11.Name = "label11";
			label11.Size = new Size(33, 13);
			label11.TabIndex = 45;
			label11.Text = "knots";
			// 
			// txtTextSpeed
			// 
			txtTextSpeed.EditValue = "MEDIUM";
			txtTextSpeed.Location = new Point(436, 304);
			txtTextSpeed.Name = "txtTextSpeed";
			txtTextSpeed.Properties.Appearance.BackColor = Color.PowderBlue;
			txtTextSpeed.Properties.Appearance.Options.UseBackColor = true;
			txtTextSpeed.Properties.Appearance.Options.UseTextOptions = true;
			txtTextSpeed.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
			txtTextSpeed.Properties.ReadOnly = true;
			txtTextSpeed.Size = new Size(64, 20);
			txtTextSpeed.TabIndex = 60;
			txtTextSpeed.TabStop = false;
			// 
			// cmbVoltage
			// 
			cmbVoltage.EditValue = "Disabled";
			cmbVoltage.Location = new Point(149, 219);
			cmbVoltage.Name = "cmbVoltage";
			cmbVoltage.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
			cmbVoltage.Properties.Items.AddRange(new object[] { "Disabled", "Log Only", "Log and Notify" });
			cmbVoltage.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
			cmbVoltage.Size = new Size(91, 20);
			toolTipTitleVoltage.Text = "Low Voltage Notification";
			toolTipItemVoltage.LeftIndent = 6;
			toolTipItemVoltage.Text = "Choose whether to Disable this function entirely, Log it Only in the Indigo One unit, or Log and Notify in real-time.";
			toolTipFooterVoltage.LeftIndent = 6;
			toolTipFooterVoltage.Text = "Triggered by: Aircraft Voltage";
			superToolTipVoltage.Items.Add(toolTipTitleVoltage);
			superToolTipVoltage.Items.Add(toolTipItemVoltage);
			superToolTipVoltage.Items.Add(toolTipFooterVoltage);
			cmbVoltage.SuperTip = superToolTipVoltage;
			cmbVoltage.TabIndex = 39;
			cmbVoltage.SelectedIndexChanged += new EventHandler(cmbVoltage_SelectedIndexChanged);
			// 
			// cmbPower
			// 
			cmbPower.EditValue = "Log Only";
			cmbPower.Location = new Point(149, 109);
			cmbPower.Name = "cmbPower";
			cmbPower.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
			cmbPower.Properties.Items.AddRange(new object[] { "Disabled", "Log Only", "Log and Notify" });
			cmbPower.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
			cmbPower.Size = new Size(91, 20);
			toolTipTitlePower.Text = "Avionics/Master Notification";
			toolTipItemPower.LeftIndent = 6;
			toolTipItemPower.Text = "Choose whether to Disable this function entirely, Log it Only in the Indigo One unit, or Log and Notify in real-time.";
			toolTipFooterPower.LeftIndent = 6;
			toolTipFooterPower.Text = "Triggered by: Avionics or Master Switch On/Off";
			superToolTipPower.Items.Add(toolTipTitlePower);
			superToolTipPower.Items.Add(toolTipItemPower);
			superToolTipPower.Items.Add(toolTipSeparatorPower);
			superToolTipPower.Items.Add(toolTipFooterPower);
			cmbPower.SuperTip = superToolTipPower;
			cmbPower.TabIndex = 29;
			cmbPower.SelectedIndexChanged += new EventHandler(cmbPower_SelectedIndexChanged);
			// 
			// cmbBlock
			// 
			cmbBlock.EditValue = "Disabled";
			cmbBlock.Location = new Point(149, 149);
			cmbBlock.Name = "cmbBlock";
			cmbBlock.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
			cmbBlock.Properties.Items.AddRange(new object[] { "Disabled", "Log Only", "Log and Notify" });
			cmbBlock.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
			cmbBlock.Size = new Size(91, 20);
			toolTipTitleBlock.Text = "Block Time Notification";
			toolTipItemBlock.LeftIndent = 6;
			toolTipItemBlock.Text = "Choose whether to Disable this function entirely, Log it Only in the Indigo One unit, or Log and Notify in real-time. This is not applicable to rotorwing aircraft.";
			toolTipFooterBlock.LeftIndent = 6;
			toolTipFooterBlock.Text = "Triggered by: Aircraft GPS Speed";
			superToolTipBlock.Items.Add(toolTipTitleBlock);
			superToolTipBlock.Items.Add(toolTipItemBlock);
			superToolTipBlock.Items.Add(toolTipFooterBlock);
			cmbBlock.SuperTip = superToolTipBlock;
			cmbBlock.TabIndex = 30;
			cmbBlock.SelectedIndexChanged += new EventHandler(cmbBlock_SelectedIndexChanged);
			// 
			// cmbTakeoff
			// 
			cmbTakeoff.EditValue = "Log and Notify";
			cmbTakeoff.Location = new Point(149, 184);
			cmbTakeoff.Name = "cmbTakeoff";
			cmbTakeoff.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
			cmbTakeoff.Properties.Items.AddRange(new object[] { "Disabled", "Log Only", "Log and Notify" });
			cmbTakeoff.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
			cmbTakeoff.Size = new Size(91, 20);
			toolTipTitleTakeoffEvent.Text = "Takeoff/Landing Notification";
			toolTipItemTakeoffEvent.LeftIndent = 6;
			toolTipItemTakeoffEvent.Text = "Choose whether to Disable this function entirely, Log it Only in the Indigo One unit, or Log and Notify in real-time.";
			toolTipFooterTakeoffEvent.LeftIndent = 6;
			toolTipFooterTakeoffEvent.Text = "Triggered by: Aircraft GPS Speed";
			superToolTipTakeoffEvent.Items.Add(toolTipTitleTakeoffEvent);
			superToolTipTakeoffEvent.Items.Add(toolTipItemTakeoffEvent);
			superToolTipTakeoffEvent.Items.Add(toolTipFooterTakeoffEvent);
			cmbTakeoff.SuperTip = superToolTipTakeoffEvent;
			cmbTakeoff.TabIndex = 33;
			cmbTakeoff.SelectedIndexChanged += new EventHandler(cmbTakeoff_SelectedIndexChanged);
			// 
			// tkbTextSpeed
			// 
			tkbTextSpeed.EditValue = 1;
			tkbTextSpeed.Location = new Point(345, 315);
			tkbTextSpeed.Name = "tkbTextSpeed";
			tkbTextSpeed.Properties.LargeChange = 1;
			tkbTextSpeed.Properties.Maximum = 2;
			tkbTextSpeed.Properties.TickStyle = TickStyle.Both;
			tkbTextSpeed.Size = new Size(245, 45);
			toolTipTitleTextSpeed.Text = "Text Scroll Speed";
			toolTipItemTextSpeed.LeftIndent = 6;
			toolTipItemTextSpeed.Text = "If a long message is received in the Indigo One, this controls the speed at which it will scroll for easy reading.";
			superToolTipTextSpeed.Items.Add(toolTipTitleTextSpeed);
			superToolTipTextSpeed.Items.Add(toolTipItemTextSpeed);
			tkbTextSpeed.SuperTip = superToolTipTextSpeed;
			tkbTextSpeed.TabIndex = 43;
			tkbTextSpeed.Value = 1;
			tkbTextSpeed.ValueChanged += new EventHandler(tkbTextSpeed_ValueChanged);
			// 
			// cmbServiceNew
			// 
			cmbServiceNew.EditValue = "Inmarsat D2";
			cmbServiceNew.Location = new Point(149, 11);
			cmbServiceNew.Name = "cmbServiceNew";
			cmbServiceNew.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
			cmbServiceNew.Properties.Items.AddRange(new object[] { "Inmarsat D2" });
			cmbServiceNew.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
			cmbServiceNew.Size = new Size(123, 20);
			toolTipTitleService.Text = "Satellite Service";
			toolTipItemService.LeftIndent = 6;
			toolTipItemService.Text = "Currently only the Inmarsat ISatM2M (D2) service is available for use. Additional satellite services may be added to this list as and when they become commercially available to RennoTec.";
			superToolTipService.Items.Add(toolTipTitleService);
			superToolTipService.Items.Add(toolTipItemService);
			cmbServiceNew.SuperTip = superToolTipService;
			cmbServiceNew.TabIndex = 25;
			cmbServiceNew.EditValueChanged += new EventHandler(cmbServiceNew_EditValueChanged);
			// 
			// chkDisableNew
			// 
			chkDisableNew.Location = new Point(439, 73);
			chkDisableNew.Name = "chkDisableNew";
			chkDisableNew.Properties.Caption = "Allow Pilot To Disable";
			chkDisableNew.Properties.CheckStyle = CheckStyles.Standard;
			chkDisableNew.Size = new Size(128, 22);
			toolTipTitleDisable.Text = "Pilot Disable";
			toolTipItemDisable.LeftIndent = 6;
			toolTipItemDisable.Text = "If enabled, this will allow a pilot to disable real-time tracking on the Indigo One. If it is disabled, you will receive a notification of this action, and can use this tool to re-enable tracking.";
			superToolTipDisable.Items.Add(toolTipTitleDisable);
			superToolTipDisable.Items.Add(toolTipItemDisable);
			chkDisableNew.SuperTip = superToolTipDisable;
			chkDisableNew.TabIndex = 28;
			chkDisableNew.CheckedChanged += new EventHandler(chkDisableNew_CheckedChanged);
			// 
			// chkAudioNew
			// 
			chkAudioNew.Location = new Point(2, 291);
			chkAudioNew.Name = "chkAudioNew";
			chkAudioNew.Properties.Caption = "Pilot Audio Notification";
			chkAudioNew.Properties.CheckStyle = CheckStyles.Standard;
			chkAudioNew.Properties.GlyphAlignment = HorzAlignment.Far;
			chkAudioNew.Size = new Size(166, 22);
			toolTipTitleAudio.Text = "Pilot Audio Notification";
			toolTipItemAudio.LeftIndent = 6;
			toolTipItemAudio.Text = "If enabled, the Indigo One will sound a beep when an incoming message is received. Function is installation dependent.";
			superToolTipAudio.Items.Add(toolTipTitleAudio);
			superToolTipAudio.Items.Add(toolTipItemAudio);
			chkAudioNew.SuperTip = superToolTipAudio;
			chkAudioNew.TabIndex = 42;
			chkAudioNew.CheckedChanged += new EventHandler(chkAudioNew_CheckedChanged);
			// 
			// chkPilotPINNew
			// 
			chkPilotPINNew.Location = new Point(2, 254);
			chkPilotPINNew.Name = "chkPilotPINNew";
			chkPilotPINNew.Properties.Caption = "Pilot PIN Request";
			chkPilotPINNew.Properties.CheckStyle = CheckStyles.Standard;
			chkPilotPINNew.Properties.GlyphAlignment = HorzAlignment.Far;
			chkPilotPINNew.Size = new Size(166, 22);
			toolTipTitlePilotPIN.Text = "Pilot PIN Request";
			toolTipItemPilotPIN.LeftIndent = 6;
			toolTipItemPilotPIN.Text = "If enabled, the Indigo One will prompt the pilot on startup to enter a PIN or some other identification, which is sent back to IndigoTrack in real-time.";
			superToolTipPilotPIN.Items.Add(toolTipTitlePilotPIN);
			superToolTipPilotPIN.Items.Add(toolTipItemPilotPIN);
			chkPilotPINNew.SuperTip = superToolTipPilotPIN;
			chkPilotPINNew.TabIndex = 41;
			chkPilotPINNew.CheckedChanged += new EventHandler(chkPilotPINNew_CheckedChanged);
			// 
			// label14
			// 
			label14.AutoSize = true;
			label14.BackColor = Color.Transparent;
			label14.Location = new Point(0, 14);
			label14.Name = "label14";
			label14.Size = new Size(83, 13);
			label14.TabIndex = 36;
			label14.Text = "Satellite Service";
			// 
			// label9
			// 
			label9.AutoSize = true;
			label9.BackColor = Color.Transparent;
			label9.Location = new Point(252, 330);
			label9.Name = "label9";
			label9.Size = new Size(91, 13);
			label9.TabIndex = 28;
			label9.Text = "Text Scroll Speed";
			// 
			// label48
			// 
			label48.AutoSize = true;
			label48.BackColor = Color.Transparent;
			label48.Location = new Point(0, 222);
			label48.Name = "label48";
			label48.Size = new Size(122, 13);
			label48.TabIndex = 28;
			label48.Text = "Low Voltage Notification";
			// 
			// label46
			// 
			label46.AutoSize = true;
			label46.BackColor = Color.Transparent;
			label46.Location = new Point(0, 152);
			label46.Name = "label46";
			label46.Size = new Size(116, 13);
			label46.TabIndex = 28;
			label46.Text = "Block Time Notification";
			// 
			// label43
			// 
			label43.AutoSize = true;
			label43.BackColor = Color.Transparent;
			label43.Location = new Point(0, 188);
			label43.Name = "label43";
			label43.Size = new Size(143, 13);
			label43.TabIndex = 28;
			label43.Text = "Takeoff/Landing Notification";
			// 
			// label24
			// 
			label24.AutoSize = true;
			label24.BackColor = Color.Transparent;
			label24.Location = new Point(0, 112);
			label24.Name = "label24";
			label24.Size = new Size(140, 13);
			label24.TabIndex = 28;
			label24.Text = "Avionics/Master Notification";
			// 
			// label17
			// 
			label17.AutoSize = true;
			label17.BackColor = Color.Transparent;
			label17.Location = new Point(384, 77);
			label17.Name = "label17";
			label17.Size = new Size(43, 13);
			label17.TabIndex = 43;
			label17.Text = "minutes";
			// 
			// spnTrackingNew
			// 
			spnTrackingNew.EditValue = new decimal(new int[] { 6, 0, 0, 0 });
			spnTrackingNew.Location = new Point(345, 73);
			spnTrackingNew.Name = "spnTrackingNew";
			spnTrackingNew.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
			spnTrackingNew.Properties.MaxValue = new decimal(new int[] { 30, 0, 0, 0 });
			spnTrackingNew.Properties.MinValue = new decimal(new int[] { 1, 0, 0, 0 });
			spnTrackingNew.Size = new Size(35, 20);
			toolTipTitleReporting.Text = "Reporting Interval";
			toolTipItemReporting.LeftIndent = 6;
			toolTipItemReporting.Text = "If Real-Time Tracking is enabled, the Indigo One will report on this interval, starting from the time the aircraft powered up. Valid values are from 1-30 min.";
			superToolTipReporting.Items.Add(toolTipTitleReporting);
			superToolTipReporting.Items.Add(toolTipItemReporting);
			spnTrackingNew.SuperTip = superToolTipReporting;
			spnTrackingNew.TabIndex = 27;
			spnTrackingNew.ValueChanged += new EventHandler(spnTrackingNew_ValueChanged);
			// 
			// pictureBox1
			// 
			pictureBox1.Image = (Image)resources.GetObject("pictureBox1.Image");
			pictureBox1.Location = new Point(385, -5);
			pictureBox1.Name = "pictureBox1";
			pictureBox1.Size = new Size(205, 75);
			pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
			pictureBox1.TabIndex = 55;
			pictureBox1.TabStop = false;
			// 
			// pictureBox3
			// 
			pictureBox3.Image = (Image)resources.GetObject("pictureBox3.Image");
			pictureBox3.Location = new Point(82, 337);
			pictureBox3.Name = "pictureBox3";
			pictureBox3.Size = new Size(140, 75);
			pictureBox3.SizeMode = PictureBoxSizeMode.StretchImage;
			pictureBox3.TabIndex = 56;
			pictureBox3.TabStop = false;
			// 
			// label15
			// 
			label15.AutoSize = true;
			label15.BackColor = Color.Transparent;
			label15.Location = new Point(252, 76);
			label15.Name = "label15";
			label15.Size = new Size(91, 13);
			label15.TabIndex = 28;
			label15.Text = "Reporting Interval";
			// 
			// tabNewInputs
			// 
			tabNewInputs.Controls.Add(groupControl2);
			tabNewInputs.Controls.Add(groupControl1);
			tabNewInputs.Name = "tabNewInputs";
			tabNewInputs.Size = new Size(590, 407);
			tabNewInputs.Text = "Digital && Analog Inputs";
			// 
			// groupControl2
			// 
			groupControl2.Controls.Add(cmbAnalog2Type);
			groupControl2.Controls.Add(spnAnalog2TriggerMax);
			groupControl2.Controls.Add(spnAnalog1TriggerMax);
			groupControl2.Controls.Add(textEdit10);
			groupControl2.Controls.Add(textEdit9);
			groupControl2.Controls.Add(cmbAnalog1Type);
			groupControl2.Controls.Add(label34);
			groupControl2.Controls.Add(spnAnalog2TriggerMin);
			groupControl2.Controls.Add(cmbAnalog1Instrument);
			groupControl2.Controls.Add(cmbAnalog1Action);
			groupControl2.Controls.Add(label35);
			groupControl2.Controls.Add(cmbAnalog2Instrument);
			groupControl2.Controls.Add(spnAnalog1TriggerMin);
			groupControl2.Controls.Add(cmbAnalog2Action);
			groupControl2.Controls.Add(label38);
			groupControl2.Controls.Add(label39);
			groupControl2.Location = new Point(6, 239);
			groupControl2.Name = "groupControl2";
			groupControl2.Size = new Size(581, 118);
			groupControl2.TabIndex = 57;
			groupControl2.Text = "Analog";
			// 
			// cmbAnalog2Type
			// 
			cmbAnalog2Type.EditValue = "";
			cmbAnalog2Type.Location = new Point(121, 74);
			cmbAnalog2Type.Name = "cmbAnalog2Type";
			cmbAnalog2Type.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
			cmbAnalog2Type.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
			cmbAnalog2Type.Size = new Size(133, 20);
			toolTipTitleAnalog2Type.Text = "Analog Input";
			toolTipItemAnalog2Type.LeftIndent = 6;
			toolTipItemAnalog2Type.Text = "Choose the type of input that this pin has been connected to.";
			superToolTipAnalog2Type.Items.Add(toolTipTitleAnalog2Type);
			superToolTipAnalog2Type.Items.Add(toolTipItemAnalog2Type);
			cmbAnalog2Type.SuperTip = superToolTipAnalog2Type;
			cmbAnalog2Type.TabIndex = 76;
			cmbAnalog2Type.SelectedIndexChanged += new EventHandler(cmbAnalog2Type_SelectedIndexChanged);
			// 
			// spnAnalog2TriggerMax
			// 
			spnAnalog2TriggerMax.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
			spnAnalog2TriggerMax.Location = new Point(524, 74);
			spnAnalog2TriggerMax.Name = "spnAnalog2TriggerMax";
			spnAnalog2TriggerMax.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
			spnAnalog2TriggerMax.Properties.IsFloatValue = false;
			spnAnalog2TriggerMax.Properties.Mask.EditMask = "N00";
			spnAnalog2TriggerMax.Properties.MaxValue = new decimal(new int[] { 9999, 0, 0, 0 });
			spnAnalog2TriggerMax.Size = new Size(50, 20);
			spnAnalog2TriggerMax.TabIndex = 81;
			spnAnalog2TriggerMax.ValueChanged += new EventHandler(spnAnalog2TriggerMax_ValueChanged);
			// 
			// spnAnalog1TriggerMax
			// 
			spnAnalog1TriggerMax.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
			spnAnalog1TriggerMax.Location = new Point(524, 43);
			spnAnalog1TriggerMax.Name = "spnAnalog1TriggerMax";
			spnAnalog1TriggerMax.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
			spnAnalog1TriggerMax.Properties.IsFloatValue = false;
			spnAnalog1TriggerMax.Properties.Mask.EditMask = "N00";
			spnAnalog1TriggerMax.Properties.MaxValue = new decimal(new int[] { 9999, 0, 0, 0 });
			spnAnalog1TriggerMax.Size = new Size(50, 20);
			spnAnalog1TriggerMax.TabIndex = 75;
			spnAnalog1TriggerMax.ValueChanged += new EventHandler(spnAnalog1TriggerMax_ValueChanged);
			// 
			// textEdit10
			// 
			textEdit10.EditValue = "Pin 29";
			textEdit10.Enabled = false;
			textEdit10.Location = new Point(62, 74);
			textEdit10.Name = "textEdit10";
			textEdit10.Properties.Appearance.BackColor = Color.PowderBlue;
			textEdit10.Properties.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
			textEdit10.Properties.Appearance.Options.UseBackColor = true;
			textEdit10.Properties.Appearance.Options.UseFont = true;
			textEdit10.Properties.Appearance.Options.UseTextOptions = true;
			textEdit10.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
			textEdit10.Size = new Size(51, 20);
			textEdit10.TabIndex = 58;
			// 
			// textEdit9
			// 
			textEdit9.EditValue = "Pin 28";
			textEdit9.Enabled = false;
			textEdit9.Location = new Point(62, 43);
			textEdit9.Name = "textEdit9";
			textEdit9.Properties.Appearance.BackColor = Color.PowderBlue;
			textEdit9.Properties.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
			textEdit9.Properties.Appearance.Options.UseBackColor = true;
			textEdit9.Properties.Appearance.Options.UseFont = true;
			textEdit9.Properties.Appearance.Options.UseTextOptions = true;
			textEdit9.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
			textEdit9.Size = new Size(51, 20);
			textEdit9.TabIndex = 57;
			// 
			// cmbAnalog1Type
			// 
			cmbAnalog1Type.EditValue = "";
			cmbAnalog1Type.Location = new Point(121, 43);
			cmbAnalog1Type.Name = "cmbAnalog1Type";
			cmbAnalog1Type.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
			cmbAnalog1Type.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
			cmbAnalog1Type.Size = new Size(133, 20);
			toolTipTitleAnalog1Type.Text = "Analog Input";
			toolTipItemAnalog1Type.LeftIndent = 6;
			toolTipItemAnalog1Type.Text = "Choose the type of input that this pin has been connected to.";
			superToolTipAnalog1Type.Items.Add(toolTipTitleAnalog1Type);
			superToolTipAnalog1Type.Items.Add(toolTipItemAnalog1Type);
			cmbAnalog1Type.SuperTip = superToolTipAnalog1Type;
			cmbAnalog1Type.TabIndex = 70;
			cmbAnalog1Type.SelectedIndexChanged += new EventHandler(cmbAnalog1Type_SelectedIndexChanged);
			// 
			// label34
			// 
			label34.AutoSize = true;
			label34.BackColor = Color.Transparent;
			label34.Location = new Point(7, 77);
			label34.Name = "label34";
			label34.Size = new Size(49, 13);
			label34.TabIndex = 36;
			label34.Text = "Analog 2";
		}

	    /// <summary>
	    /// This runs on both show and hide. Modes 0 to 2 reload the current and new settings. The
	    /// report-time label is always reset to a 30-minute rounding, whatever the interval spinner
	    /// holds.
	    /// </summary>
	    protected override void OnVisibleChanged(EventArgs e)
	    {
			// Update form based on loaded settings
			if (m_nMode == 0)
			{
                
                // The current settings are read first, so cmbCurrentService shows the satellite ID
                // as stored. ShowNewSettings then sets the service text, and that change handler
                // can overwrite OTHsatelliteID.
                ShowCurrentSettings();
                // Both methods write chkDuplicates, so this second call leaves it checked whatever
                // the unit's stored redundant flag was.
                ShowNewSettings();
                // Mode 0 blanks the service that ShowNewSettings has just filled in. This fires
                // EditValueChanged, which reruns the enable and button logic.
                cmbServiceNew.Text = "";
			}

            // Update form based on loaded settings
			if (m_nMode == 1)
			{
                // Mode 1 reloads the same way but keeps the service text that ShowNewSettings
                // filled in. The satellite mapping set by that text therefore stays in force.
                ShowCurrentSettings();
				ShowNewSettings();
			}

			// Update form based on loaded settings
			if (m_nMode == 2)
			{
				// In mode 2, the EnableCustomMessage call inside both loaders also clears the
				// initialise boxes and enables the custom-message buttons. A mode outside 0 to 2
				// skips every reload but still resets the labels below.
				ShowCurrentSettings();
				ShowNewSettings();
			}

			// ShowNewSettings writes 12 to the interval spinner, which sets these labels from a
			// 12-minute span. This line then replaces them with a 30-minute span. The format is
			// day/month/year with a 24-hour clock and a literal UTC suffix.
			lblReportTime.Text = IndigoTrackLibrary.UtilityFunctions.RoundTime(DateTime.UtcNow, new TimeSpan(0, 30, 0)).ToString("dd/MM/yyyy HH:mm:ss 'UTC'");
			lblReportTimeCustom.Text = lblReportTime.Text;

	        // The base call comes last, so VisibleChanged subscribers see the refreshed editors
	        // and labels.
	        base.OnVisibleChanged(e);
	    }

	
        /// <summary>
        /// Copies the unit's stored Case values into the current-settings editors, then binds the
        /// current message grid. Plain numbers are shown through ToString. Enum casts turn codes
        /// into member names, and a code with no matching member shows as its number, because
        /// Enum.ToString falls back to the numeric value. Nothing here checks the values against
        /// the spinner ranges used on the new tab.
        /// </summary>
        private void ShowCurrentSettings()
        {
            // Populate contact profile
            cmbCurrentService.Text = Utilities.GetSatelliteID(m_indigo.IndigoSetting.OTHsatelliteID);
            // The unit stores these flags as characters, and only '1' counts as on.
            chkDuplicates.Checked = m_indigo.Case.ckRedundant == '1' ? true : false;
            chkDisableCurrent.Checked = m_indigo.Case.ckPilotDisable == '1' ? true : false;
            chkTracking.Checked = m_indigo.Case.ckTracking == '1' ? true : false;
            // These are shown as stored. For example, a report rate outside the new spinner's 1 to
            // 30 range still appears here unchanged.
            txtTrackingCurrent.Text = m_indigo.Case.ckReportRate.ToString();
            txtMinCurrent.Text = m_indigo.Case.ckMinimumVoltage.ToString();
            txtBlockCurrent.Text = m_indigo.Case.ckBlockStartSpeed.ToString();
            txtTakeoffCurrent.Text = m_indigo.Case.ckTakeoffSpeed.ToString();
            txtLandingCurrent.Text = m_indigo.Case.ckLandingSpeed.ToString();
            txtBlockEndCurrent.Text = m_indigo.Case.ckStopSpeed.ToString();
            // Trigger bytes are cast through Ckzm to IndigoEventTriggerType so that they display
            // as enum names.
            cmbCurrentPower.Text = ((IndigoEventTriggerType)((IndigoOneBase.Ckzm)m_indigo.Case.ckAvionics)).ToString();
            cmbCurrentBlock.Text = ((IndigoEventTriggerType)((IndigoOneBase.Ckzm)m_indigo.Case.ckBlockEvent)).ToString();
            cmbCurrentTakeoff.Text = ((IndigoEventTriggerType)((IndigoOneBase.Ckzm)m_indigo.Case.ckTakeoffEvent)).ToString();
            cmbCurrentVoltage.Text = ((IndigoEventTriggerType)((IndigoOneBase.Ckzm)m_indigo.Case.ckLowVoltage)).ToString();
            chkAudioCurrent.Checked = m_indigo.Case.ckAlarm == '1' ? true : false;
            chkPilotPINCurrent.Checked = m_indigo.Case.ckPin == '1' ? true : false;
            // The scroll rate is cast straight to TextScrollSpeed, without the Ckzm step used for
            // the trigger codes.
            txtTextSpeedCurrent.Text = ((IndigoOneBase.TextScrollSpeed)m_indigo.Case.ckAlphaScrollRate).ToString();

			// The analog trigger codes take the same Ckzm-to-IndigoEventTriggerType path as the
			// event triggers above. The analog flags map directly to AnalogInputType.
			cmbCurrentAnalog1Action.Text = ((IndigoEventTriggerType)((IndigoOneBase.Ckzm)m_indigo.Case.ckAnalog1Trigger)).ToString();
			cmbCurrentAnalog1Type.Text = ((IndigoOneBase.AnalogInputType)m_indigo.Case.ckAnalog1Flags).ToString();
			cmbCurrentAnalog1Instrument.Text = m_indigo.Case.csPilotAnalog1Inst;
			txtCurrentAnalog1MinValue.Text = m_indigo.Case.ckAnalog1Min.ToString();
			txtCurrentAnalog1MaxValue.Text = m_indigo.Case.ckAnalog1Max.ToString();

			cmbCurrentAnalog2Action.Text = ((IndigoEventTriggerType)((IndigoOneBase.Ckzm)m_indigo.Case.ckAnalog2Trigger)).ToString();
			cmbCurrentAnalog2Type.Text = ((IndigoOneBase.AnalogInputType)m_indigo.Case.ckAnalog2Flags).ToString();
			cmbCurrentAnalog2Instrument.Text = m_indigo.Case.csPilotAnalog2Inst;
			txtCurrentAnalog2MinValue.Text = m_indigo.Case.ckAnalog2Min.ToString();
			txtCurrentAnalog2MaxValue.Text = m_indigo.Case.ckAnalog2Max.ToString();

            // In mode 2 this clears the initialise boxes and may rebuild the custom grid. In any
            // other mode it sets the OK caption to "Close". ShowNewSettings calls it again, so on
            // a full reload it runs twice.
            EnableCustomMessage();

			IndigoAircraft indigoAircraft = new IndigoAircraft();
			// The "CURRENT" key selects the configuration that the unit holds. Only success
			// rebinds dgCurrentMessages; a failure leaves the grid's earlier data source in place.
			if (indigoAircraft.ConfigureDataWindow(this.m_indigo, "CURRENT"))
			{
				dgCurrentMessages.DataSource = indigoAircraft.DataWindow;
			}
			else
			{
                // If the current message grid cannot be built, the status is replaced and
                // bNeedtoUpdateMessage is set.
                m_indigo.MessageStatus = "Configuration not current with pilot's settings.";
				// A later successful call does not clear this flag, so once set it stays set for
				// the life of the form.
				bNeedtoUpdateMessage = true;
			}

        }

        /// <summary>
        /// This loads factory defaults into the new-settings editors. Pilot and tail fields are
        /// copied only when non-null, so a null leaves whatever text was already there.
        /// </summary>
        private void ShowNewSettings()
        {
			// btnRestoreNew_Click shows this button again, after its own reload.
			btnRestoreNew.Visible = false;

			// Clear current screen
			cmbNewAirframeType.Text = "";
			// Each name is trimmed before display. The contact fields further down are copied
			// untrimmed.
			if (m_indigo.PilotFirstName != null)
			{
				txtNewFirstName.Text = m_indigo.PilotFirstName.Trim();
			}

			if (m_indigo.PilotLastName != null)
			{
				txtNewLastName.Text = m_indigo.PilotLastName.Trim();
			}

			if (m_indigo.AircraftTailNo != null)
			{
				txtNewTailNo.Text = m_indigo.AircraftTailNo.Trim();
			}

			// If this changes the text, cmbServiceNew_EditValueChanged runs at once. It maps the
			// service to OTHsatelliteID and re-runs the enable, custom-message and caption logic
			// for the current mode.
			cmbServiceNew.Text = "Inmarsat D2";
            dtActivationDateNew.DateTime = DateTime.UtcNow;
            // Clearing the rotor box means EnableConfiguration's rotor condition no longer blocks
            // the block start and end spinners.
            chkRotor.Checked = false;
            spnReversionTimeoutNew.Value = 20;
			if (m_indigo.PilotContact != null)
			{
				txtPilotIDNew.Text = m_indigo.PilotContact;
			}

			if (m_indigo.PilotEmail != null)
			{
				txtEmailNew.Text = m_indigo.PilotEmail;
			}

			if (m_indigo.PilotSMS != null)
			{
				txtSMSNew.Text = m_indigo.PilotSMS;
			}


			// Populate contact profile
			chkDuplicates.Checked = true;
            // With this checked, EnableConfiguration enables the low-voltage spinner in every mode
            // except 0.
            chkDisableNew.Checked = true;
            chkTrackingNew.Checked = true;
			// This assignment goes through the spinner's Text, so spnTrackingNew_ValueChanged runs
			// with 12 and finds a matching case that refreshes the report-time labels.
			spnTrackingNew.Text = "12";
            // The default of 20 sits below the cap of 30 that spnMinVoltNew_ValueChanged enforces.
            spnMinVoltNew.Text = "20";
			// Start and end are both 5, so neither block handler has anything to adjust.
			spnBlockStartNew.Text = "5";
            // The takeoff speed default here is 60, while the designer default is 65. This value
            // wins whenever the settings are reloaded.
            spnTakeoffNew.Text = "60";
            // Takeoff is set before landing on purpose. If landing still held 65, writing takeoff
            // 60 would make the takeoff handler drop landing to 40, and this line then sets it to
            // the intended 50.
            spnLandingNew.Text = "50";
            spnBlockEndNew.Text = "5";
			// The combos receive enum member names, which is the text that the warning handlers
			// and the "Disabled" checks in EnableConfiguration compare against.
			cmbPower.Text = Enum.GetName(typeof(IndigoEventTriggerType), IndigoEventTriggerType.LogNotify);
            cmbBlock.Text = Enum.GetName(typeof(IndigoEventTriggerType), IndigoEventTriggerType.LogNotify);
            cmbTakeoff.Text = Enum.GetName(typeof(IndigoEventTriggerType), IndigoEventTriggerType.LogNotify);
            cmbVoltage.Text = Enum.GetName(typeof(IndigoEventTriggerType), IndigoEventTriggerType.LogNotify);
			cmbAnalog1Action.Text = Enum.GetName(typeof(IndigoEventTriggerType), IndigoEventTriggerType.LogOnly);
			cmbAnalog2Action.Text = Enum.GetName(typeof(IndigoEventTriggerType), IndigoEventTriggerType.Disabled);
			chkAudioNew.Checked = true;
			chkPilotPINNew.Checked = false;
			// Only the text box is set. The trackbar keeps its current position, so the two match
			// only when the trackbar is at 1.
			txtTextSpeed.Text = "MEDIUM";

			// Enum.GetName accepts the int value and returns the same member name as passing the
			// enum itself.
			cmbAnalog1Type.Text = Enum.GetName(typeof(AnalogInputType), (int)AnalogInputType.Analog4To20);
			// Min is written before max. If max still held 0, setting min to 1000 makes the min
			// handler raise max to 1000, and the next line lifts max to 4000.
			spnAnalog1TriggerMin.Value = 1000;
			spnAnalog1TriggerMax.Value = 4000;

			cmbAnalog2Type.Text = Enum.GetName(typeof(AnalogInputType), (int)AnalogInputType.Disabled);
			// Min is cleared first, so setting max to 0 afterwards never falls below min and never
			// pulls it down.
			spnAnalog2TriggerMin.Value = 0;
			spnAnalog2TriggerMax.Value = 0;

			IndigoAircraft indigoAircraft = new IndigoAircraft();
			EnableCustomMessage();
			// The "DEFAULT" key loads the pre-programmed message set into a fresh IndigoAircraft.
			// Only its DataWindow is kept.
			if (indigoAircraft.ConfigureDataWindow(this.m_indigo, "DEFAULT"))
			{
				dgNewMessages.DataSource = indigoAircraft.DataWindow;
			}
			else
			{
                // A failed default-message load only sets the status. The grid keeps its previous
                // data source.
                m_indigo.MessageStatus = "Pre-programmed messages not loaded from configuration file.";
			}
        }

	    /// <summary>
	    /// Hides the adjusted, default and fixed labels. OpenAirframeScreen calls it only in mode
	    /// 0, and neither argument is used.
	    /// </summary>
	    private void ShowAircraftType(object sender, EventArgs e)
		{
			lblAdjusted.Visible = false;
			lblDefault.Visible = false;
			lblFixed.Visible = false;
		}

	    private void btnClose_Click(object sender, EventArgs e)
        {
            // Setting bOK skips the confirmation in FormClosing. In modes 1 and 2, closing then
            // goes on to queue events.
            bOK = true;
            // Close raises FormClosing. The trigger-code adjustment there still runs, and the
            // confirmation prompt is skipped because bOK is now set.
            Close();
        }

        private void btnRestoreNew_Click(object sender, EventArgs e)
        {
            // Answering No in either branch returns without changing the mode, the editors or the
            // grids.
            DialogResult result;

            // Both branches show the same confirmation. The first branch also clears
            // HasConfigThreePointOh and reloads every default through ShowNewSettings. The second
            // branch reloads only the default message grid.
            if (m_indigo.HasConfigThreePointOh == true)
            {
                result = MessageBox.Show("Factory Settings will be loaded. Proceed?", "IndigoTrack", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (result == DialogResult.Yes)
                {
                    m_indigo.HasConfigThreePointOh = false;

                    // Populate contact profile
                    ShowNewSettings();

                    // The mode is set to 0 only after the reload, so the change handlers fired by
                    // ShowNewSettings ran under the previous mode. EnableConfiguration then
                    // applies the mode 0 rules on top.
                    m_nMode = 0;
                    EnableConfiguration();

                    // ShowNewSettings hides this button, so it is shown again only after the
                    // reload. Mode 0 plus EnableConfiguration leaves the new-settings editors
                    // disabled.
                    btnRestoreNew.Visible = true;
                    return;
                }
            }
            else
            {
                result = MessageBox.Show("Factory Settings will be loaded. Proceed?", "IndigoTrack", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (result == DialogResult.Yes)
                {
                    // This branch leaves every editor untouched. If the default load fails, the
                    // grid keeps its old source, but the mode still becomes 0.
                    IndigoAircraft indigoAircraft = new IndigoAircraft();
                    if (indigoAircraft.ConfigureDataWindow(this.m_indigo, "DEFAULT"))
                    {
                        dgNewMessages.DataSource = indigoAircraft.DataWindow;
                    }

                    m_nMode = 0;
                    EnableConfiguration();

                    btnRestoreNew.Visible = true;
                    return;
                }
            }
        }


		/// <summary>
		/// Called from FormClosing in modes 1 and 2. The sender argument is not used.
		/// </summary>
		private void ConfigureAircraftEvent(object sender)
		{
		    // Nothing is queued and the dialog stays as it is unless
		    // ValidateConfigurationParameters passes. A failed validation leaves bOK unchanged.
		    if (m_indigo.ValidateConfigurationParameters())
		    {		        
                // HasConfigThreePointOh chooses between the aircraft-specific configure event and
                // the plain configure event. The restore-factory handler can clear that flag.
                if (m_indigo.HasConfigThreePointOh)
			        m_indigo.IndigoEventManager.AddNewEvent(new IndigoEvent((int)IndigoTrackLibrary.IndigoEventTypeID.ConfigureIndigoOneAircraft));
                else
                    m_indigo.IndigoEventManager.AddNewEvent(new IndigoEvent((int)IndigoTrackLibrary.IndigoEventTypeID.ConfigureIndigoOne));
               
				// bOK is set before Close so that FormClosing treats this as a deliberate close
				// and skips its confirmation prompt.
				bOK = true;
				Close();     
            }
            
		}

		/// <summary>
		/// Runs whenever the service text changes, including when ShowNewSettings and
		/// OnVisibleChanged set it in code, not only when the user picks a value.
		/// </summary>
		private void cmbServiceNew_EditValueChanged(object sender, EventArgs e)
		{
			// The satellite ID is mapped before the enable and caption steps, so those steps see
			// the updated setting.
			EnsureServiceConfiguration();

		    EnableCustomMessage();
		    EnableConfiguration();
		    // UpdateFormButtons runs after EnableCustomMessage, so for modes 0 to 2 its OK caption
		    // overrides the one set there.
		    UpdateFormButtons();
		}

		private void EnsureServiceConfiguration()
		{
			// Only "Inmarsat D2" maps to a satellite ID. Any other text, including an empty
			// string, leaves OTHsatelliteID unchanged.
			switch (cmbServiceNew.Text)
			{
				case "Inmarsat D2":
					{
						// The enum member is narrowed to Int16 to fit OTHsatelliteID.
						m_indigo.IndigoSetting.OTHsatelliteID = (Int16)IndigoSettings.SatelliteConfiguration.InmarsatD2Governmental;
						break;
					}
			}
		}

        /// <summary>
        /// Recomputes each Enabled flag from scratch on every call, so any handler can call it
        /// again without building up stale state. It never touches the interval spinner, the
        /// tracking box, the duplicates box or the disable box itself. For example, in mode 1 with
        /// takeoff "LogOnly" and rotor checked, the block spinners end up disabled while the
        /// takeoff and landing spinners are enabled.
        /// </summary>
        private void EnableConfiguration()
        {
            // Mode 0 disables every new-settings editor. The low-voltage spinner also needs "Allow
            // Pilot To Disable" to be checked.
            spnMinVoltNew.Enabled = m_nMode != 0 && chkDisableNew.Checked;
            chkAudioNew.Enabled = m_nMode != 0;
            chkPilotPINNew.Enabled = m_nMode != 0;
            txtTextSpeed.Enabled = m_nMode != 0;
            
            // The analog trigger spinners are enabled by mode alone, so this call overrides the
            // type-based enabling done in the analog type handlers.
            cmbAnalog1Action.Enabled = m_nMode != 0;
            cmbAnalog1Type.Enabled = m_nMode != 0;
            spnAnalog1TriggerMax.Enabled = m_nMode != 0;
            spnAnalog1TriggerMin.Enabled = m_nMode != 0;

            cmbAnalog2Action.Enabled = m_nMode != 0;
            cmbAnalog2Type.Enabled = m_nMode != 0;
            spnAnalog2TriggerMax.Enabled = m_nMode != 0;
            spnAnalog2TriggerMin.Enabled = m_nMode != 0;

            // The trigger combos and speed spinners follow the takeoff combo. When it reads
            // "Disabled", they are all disabled, except the takeoff combo itself.
            cmbPower.Enabled = m_nMode != 0 && cmbTakeoff.Text != "Disabled";
            cmbBlock.Enabled = m_nMode != 0 && cmbTakeoff.Text != "Disabled";
            cmbTakeoff.Enabled = m_nMode != 0;
            cmbVoltage.Enabled = m_nMode != 0 && cmbTakeoff.Text != "Disabled";

            // Block start and end speeds are also disabled for rotorwing aircraft, matching their
            // tooltips, which say they do not apply there.
            spnBlockStartNew.Enabled = m_nMode != 0 && cmbTakeoff.Text != "Disabled" && !chkRotor.Checked;
            spnBlockEndNew.Enabled = m_nMode != 0 && cmbTakeoff.Text != "Disabled" && !chkRotor.Checked;
            spnTakeoffNew.Enabled = m_nMode != 0 && cmbTakeoff.Text != "Disabled";
            spnLandingNew.Enabled = m_nMode != 0 && cmbTakeoff.Text != "Disabled";
        }

        /// <summary>
        /// Sets only the OK caption. Any mode outside 0 to 2 leaves whatever caption
        /// EnableCustomMessage set.
        /// </summary>
        private void UpdateFormButtons()
        {
            if (m_nMode == 0)
            {
                btnOK.Text = "Initialise";
                return;
            }

            if (m_nMode == 1)
            {
                btnOK.Text = "Change Profile";
                return;
            }

            if (m_nMode == 2)
            {
                btnOK.Text = "Send Initialising Message";
            }
           
        }

        /// <summary>
        /// Only the mode changes here. Captions and Enabled states stay as they were until
        /// something else calls UpdateFormButtons, EnableConfiguration or EnableCustomMessage, such
        /// as a service change or the form becoming visible.
        /// </summary>
        private void ChangeProfile(object sender, EventArgs e)
        {
			
			// Ignore request if there is an update in progress
			if (m_indigo.IndigoOTH.IndigoEventManager != null)
			{
				// Any event still pending on the OTH event manager blocks the switch to mode 1. A
				// null manager counts as nothing pending.
				if (m_indigo.IndigoOTH.IndigoEventManager.EventList.Count > 0)
				{
					return;
				}
			}	
			
			// This is the only place that sets mode 1.
			m_nMode = 1;
        }

        /// <summary>
        /// Clears the current and new initialise text boxes. This matters in mode 2, where
        /// FormClosing queues an event if txtInitialiseNew holds any text.
        /// </summary>
        private void ResetInitialiseScreen()
        {
            txtInitialiseCurrent.Text = "";
            rtbInitialiseCurrent.Text = "";

            txtInitialiseNew.Text = "";
            rtbInitialiseNew.Text = "";
        }

        /// <summary>
        /// Also sets the OK caption. When UpdateFormButtons runs afterwards in modes 0 to 2, its
        /// caption replaces this one.
        /// </summary>
        private void EnableCustomMessage()
		{
			// Only mode 2 enables the custom-message buttons and event radios. Every other mode
			// disables them.
			if (m_nMode == 2)
			{
				// Clearing the initialise boxes here means each mode 2 reload starts with an empty
				// txtInitialiseNew. FormClosing then falls back to the radio button test.
				ResetInitialiseScreen();

				// The button captions are enum member names rather than fixed text.
				btnCustomFixed.Text = Enum.GetName(typeof(IndigoCustomMessageType), IndigoCustomMessageType.FixedType);
				btnCustomAdj.Text = Enum.GetName(typeof(IndigoCustomMessageType), IndigoCustomMessageType.AdjustedType);
				btnCustomObscured.Text = Enum.GetName(typeof(IndigoCustomMessageType), IndigoCustomMessageType.ObscuredType);
				btnCustomFreeform.Text = Enum.GetName(typeof(IndigoCustomMessageType), IndigoCustomMessageType.FreeformType);

				btnCustomFixed.Enabled = true;
				btnCustomAdj.Enabled = true;
				btnCustomObscured.Enabled = true;
				btnCustomFreeform.Enabled = true;

                rbtnEventAircraftConfig.Enabled = true;
                rbtnEventStart.Enabled = true;

				// The custom grid is rebuilt only when the form's aircraft already has a
				// configuration message.
				if (m_indigoAircraft.AircraftConfigurationMessage != null)
				{
					IndigoAircraft indigoAircraft = new IndigoAircraft();
					// The custom grid is built with the aircraft-configure event type. If the
					// build fails, dgCustomMessages keeps its previous source.
					if (indigoAircraft.BuildDefaultAircraftMessages(this.m_indigo, IndigoEventTypeID.ConfigureIndigoOneAircraft))
					{
						dgCustomMessages.DataSource = indigoAircraft.DataWindow;
					}
				}

                btnOK.Text = "Update New Profile";
			}
			else
			{
                btnOK.Text = "Close";

				btnCustomFixed.Enabled = false;
				btnCustomAdj.Enabled = false;
				btnCustomObscured.Enabled = false;
				btnCustomFreeform.Enabled = false;

                rbtnEventStart.Enabled = false;
                rbtnEventAircraftConfig.Enabled = false;
			}

		}

        /// <summary>
        /// The disable box is one of the conditions for the low-voltage spinner, so every toggle
        /// recomputes all the flags.
        /// </summary>
        private void chkDisableNew_CheckedChanged(object sender, EventArgs e)
        {
            EnableConfiguration();
        }

        private void cmbTakeoff_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The "Disabled" text test matches the member name written by ShowNewSettings.
            if (cmbTakeoff.Text == "Disabled")
            {
                spnTakeoffNew.Enabled = false;
                spnLandingNew.Enabled = false;
            }
            else
            {
                spnTakeoffNew.Enabled = true;
                spnLandingNew.Enabled = true;
            }

            // EnableConfiguration runs last, so its mode and rotor checks override the enabling
            // just set above.
            EnableConfiguration();
        }

        private void OpenAirframeScreen(object sender, EventArgs e)
        {
            // The variable is declared outside the try, but it is used only inside it.
            frmAircraftEditor tEdit;

            try
            {
                tEdit = new frmAircraftEditor();          
                // The editor shares this form's m_indigo and mode. Any exception from it, or from
                // reading back the airframe, is swallowed, and the airframe text is left as it
                // was.
                tEdit.m_nMode = m_nMode;
                tEdit.m_indigo = m_indigo;
                tEdit.ShowDialog();

                // The airframe name is read back after the modal dialog closes, whatever result
                // the dialog returned.
                cmbNewAirframeType.Text = tEdit.m_indigoAircraft.AircraftTypeConfiguration.Airframe;
                tEdit.Dispose();

                // Only mode 0 goes on to hide the adjusted, default and fixed labels.
                if (m_nMode != 0) return;

                ShowAircraftType(this, e);

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// This runs on every close attempt before any mode check, including attempts the user then
        /// cancels. With takeoff notifications set to "Disabled", both the block and takeoff event
        /// codes are forced to 121. Otherwise, a code that currently reads as Disabled is raised to
        /// 122.
        /// </summary>
        private void frmConfigureIndigoOne_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (cmbTakeoff.Text == "Disabled")
            {
                // The takeoff combo's text, not the stored codes, decides which branch runs, and
                // the adjusted codes are written straight into m_indigo.Case.
                m_indigo.Case.ckBlockEvent = 121;
                m_indigo.Case.ckTakeoffEvent = 121;
            }
            else
            {
                // Both sides are cast through Ckzm, so the stored code is compared with the
                // Disabled member in the same type.
                if ((IndigoOneBase.Ckzm)m_indigo.Case.ckBlockEvent == (IndigoOneBase.Ckzm)IndigoTrackLibrary.IndigoEventTriggerType.Disabled)
                    m_indigo.Case.ckBlockEvent = 122;

                if ((IndigoOneBase.Ckzm)m_indigo.Case.ckTakeoffEvent == (IndigoOneBase.Ckzm)IndigoTrackLibrary.IndigoEventTriggerType.Disabled)
                    m_indigo.Case.ckTakeoffEvent = 122;
            }

            // In mode 0 the confirm button is not what sends anything. Closing without bOK asks
            // the user first. Yes marks the module as initialising and lets the form close. No
            // sets e.Cancel and keeps the form open.
            if (m_nMode == 0)
            {
				if (bOK == false)
				{
					DialogResult result = MessageBox.Show("The Initialising event will not be sent to the Pilot. Proceed?", "IndigoTrack", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
					if (result == DialogResult.Yes)
					{
						// The user accepted closing without sending, so the module is still marked
						// as initialising.
						m_indigo.SetModuleInitialising();
						// Returning without setting e.Cancel lets the close go ahead.
						return;
					}
					else
					{
						e.Cancel = true;
						return;
					}
				}
			}
			else if (m_nMode == 1)
			{
                if (bOK == false)
                {
                    DialogResult result = MessageBox.Show("The Profile Change event will not be sent to the Pilot. Proceed?", "IndigoTrack", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    // Answering Yes lets the form close without queueing anything and leaves the
                    // unit's state as it was.
                    if (result == DialogResult.Yes)
                        return;
                    else
                    {
                        e.Cancel = true;
                        return;
                    }
                }

				// In mode 1 an event is queued only when the aircraft-configuration radio button
				// is checked. The queueing step runs only after bOK was set, because an
				// unconfirmed close has already returned above.
				if (rbtnEventAircraftConfig.Checked == true)
				{
                   ConfigureAircraftEvent(this);
				}
			}
			else
			{
                if (bOK == false)
                {
                    DialogResult result = MessageBox.Show("The Aircraft Configuration event will not be sent to the Pilot. Proceed?", "IndigoTrack", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    // Answering Yes closes the form with nothing queued, even if the initialise
                    // box holds text.
                    if (result == DialogResult.Yes)
                        return;
                    else
                    {
                        e.Cancel = true;
                        return;
                    }
                }
               
                // In mode 2 the step runs when the initialise text box holds anything. Otherwise
                // the radio button below is checked, so the step runs at most once per confirmed
                // close.
                if (txtInitialiseNew.Text != "")
				{
					ConfigureAircraftEvent(this);
				}
                
				else if (rbtnEventAircraftConfig.Checked == true)
				{
					ConfigureAircraftEvent(this);
				}
			}
		}

		/// <summary>
		/// The audio box is not one of EnableConfiguration's conditions. The call only re-applies
		/// the states already worked out from mode, takeoff, rotor and the disable box.
		/// </summary>
		private void chkAudioNew_CheckedChanged(object sender, EventArgs e)
		{
			EnableConfiguration();
		}

		/// <summary>
		/// Like the audio box, the PIN box takes no part in EnableConfiguration's conditions, so
		/// this only refreshes the existing states.
		/// </summary>
		private void chkPilotPINNew_CheckedChanged(object sender, EventArgs e)
		{
			EnableConfiguration();
		}

        /// <summary>
        /// The interval spinner's Enabled flag is read from chkTrackingNew, whichever control
        /// raised the event.
        /// </summary>
        private void chkTracking_CheckedChanged(object sender, EventArgs e)
        {
            spnTrackingNew.Enabled = chkTrackingNew.Checked;
        }

        private void chkDuplicates_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// EnableConfiguration never sets the interval spinner, so toggling this box leaves
        /// spnTrackingNew's Enabled flag unchanged.
        /// </summary>
        private void chkTrackingNew_CheckedChanged(object sender, EventArgs e)
        {
            EnableConfiguration();
        }

        /// <summary>
        /// The designer limits the spinner to 1 to 30 and these cases cover 1 to 10, 12, 15, 20 and
        /// 30. For example, choosing 15 rounds the current UTC time with a 15-minute span and
        /// writes the same text to both labels.
        /// </summary>
        private void spnTrackingNew_ValueChanged(object sender, EventArgs e)
        {
            // Only the listed intervals refresh the next-report labels. Values such as 11, 13 or
            // 25 leave the previous text in place. Each case rounds the current UTC time with
            // RoundTime to that many minutes.
            switch ((int)spnTrackingNew.Value)
            {
                case 1:
                    lblReportTime.Text = IndigoTrackLibrary.UtilityFunctions.RoundTime(DateTime.UtcNow, new TimeSpan(0, 1, 0)).ToString("dd/MM/yyyy HH:mm:ss 'UTC'");
                    lblReportTimeCustom.Text = lblReportTime.Text;
                    break;
                case 2:
                    lblReportTime.Text = IndigoTrackLibrary.UtilityFunctions.RoundTime(DateTime.UtcNow, new TimeSpan(0, 2, 0)).ToString("dd/MM/yyyy HH:mm:ss 'UTC'");
                    lblReportTimeCustom.Text = lblReportTime.Text;
                    break;
                case 3:
                    lblReportTime.Text = IndigoTrackLibrary.UtilityFunctions.RoundTime(DateTime.UtcNow, new TimeSpan(0, 3, 0)).ToString("dd/MM/yyyy HH:mm:ss 'UTC'");
                    lblReportTimeCustom.Text = lblReportTime.Text;
                    break;
                case 4:
                    lblReportTime.Text = IndigoTrackLibrary.UtilityFunctions.RoundTime(DateTime.UtcNow, new TimeSpan(0, 4, 0)).ToString("dd/MM/yyyy HH:mm:ss 'UTC'");
                    lblReportTimeCustom.Text = lblReportTime.Text;
                    break;
                case 5:
                    lblReportTime.Text = IndigoTrackLibrary.UtilityFunctions.RoundTime(DateTime.UtcNow, new TimeSpan(0, 5, 0)).ToString("dd/MM/yyyy HH:mm:ss 'UTC'");
                    lblReportTimeCustom.Text = lblReportTime.Text;
                    break;
                case 6:
                    lblReportTime.Text = IndigoTrackLibrary.UtilityFunctions.RoundTime(DateTime.UtcNow, new TimeSpan(0, 6, 0)).ToString("dd/MM/yyyy HH:mm:ss 'UTC'");
                    lblReportTimeCustom.Text = lblReportTime.Text;
                    break;
                case 7:
                    lblReportTime.Text = IndigoTrackLibrary.UtilityFunctions.RoundTime(DateTime.UtcNow, new TimeSpan(0, 7, 0)).ToString("dd/MM/yyyy HH:mm:ss 'UTC'");
                    lblReportTimeCustom.Text = lblReportTime.Text;
                    break;
                case 8:
                    lblReportTime.Text = IndigoTrackLibrary.UtilityFunctions.RoundTime(DateTime.UtcNow, new TimeSpan(0, 8, 0)).ToString("dd/MM/yyyy HH:mm:ss 'UTC'");
                    lblReportTimeCustom.Text = lblReportTime.Text;
                    break;
                case 9:
                    lblReportTime.Text = IndigoTrackLibrary.UtilityFunctions.RoundTime(DateTime.UtcNow, new TimeSpan(0, 9, 0)).ToString("dd/MM/yyyy HH:mm:ss 'UTC'");
                    lblReportTimeCustom.Text = lblReportTime.Text;
                    break;
                case 10:
                    lblReportTime.Text = IndigoTrackLibrary.UtilityFunctions.RoundTime(DateTime.UtcNow, new TimeSpan(0, 10, 0)).ToString("dd/MM/yyyy HH:mm:ss 'UTC'");
                    lblReportTimeCustom.Text = lblReportTime.Text;
                    break;
                case 12:
                    lblReportTime.Text = IndigoTrackLibrary.UtilityFunctions.RoundTime(DateTime.UtcNow, new TimeSpan(0, 12, 0)).ToString("dd/MM/yyyy HH:mm:ss 'UTC'");
                    lblReportTimeCustom.Text = lblReportTime.Text;
                    break;
                case 15:
                    lblReportTime.Text = IndigoTrackLibrary.UtilityFunctions.RoundTime(DateTime.UtcNow, new TimeSpan(0, 15, 0)).ToString("dd/MM/yyyy HH:mm:ss 'UTC'");
                    lblReportTimeCustom.Text = lblReportTime.Text;
                    break;
                case 20:
                    lblReportTime.Text = IndigoTrackLibrary.UtilityFunctions.RoundTime(DateTime.UtcNow, new TimeSpan(0, 20, 0)).ToString("dd/MM/yyyy HH:mm:ss 'UTC'");
                    lblReportTimeCustom.Text = lblReportTime.Text;
                    break;
                case 30:
                    lblReportTime.Text = IndigoTrackLibrary.UtilityFunctions.RoundTime(DateTime.UtcNow, new TimeSpan(0, 30, 0)).ToString("dd/MM/yyyy HH:mm:ss 'UTC'");
                    lblReportTimeCustom.Text = lblReportTime.Text;
                    break;
            }
        }

        private void spnTakeoffNew_ValueChanged(object sender, EventArgs e)
        {
            // This keeps landing at or below takeoff. If takeoff is lowered beneath landing,
            // landing drops to takeoff minus 20. For example, landing 70 with takeoff lowered to
            // 60 gives landing 40.
            if ((int)spnTakeoffNew.Value < (int)spnLandingNew.Value)
                spnLandingNew.Value = spnTakeoffNew.Value - 20;
        }

        private void spnBlockStartNew_ValueChanged(object sender, EventArgs e)
        {
            // This keeps block start at or below block end by raising end to match start. The
            // change fires the end handler, whose test is then false, so the two handlers do not
            // loop.
            if ((int)spnBlockStartNew.Value > (int)spnBlockEndNew.Value)
                spnBlockEndNew.Value = spnBlockStartNew.Value;
        }

        private void spnLandingNew_ValueChanged(object sender, EventArgs e)
        {
            // This is the same rule seen from the landing side. With takeoff at 65, raising
            // landing to 66 snaps it back to 45.
            if ((int)spnTakeoffNew.Value < (int)spnLandingNew.Value)
                spnLandingNew.Value = spnTakeoffNew.Value - 20;
        }

        private void spnBlockEndNew_ValueChanged(object sender, EventArgs e)
        {
            // This is the mirror of the rule above: lowering end below start pulls start down to
            // end.
            if ((int)spnBlockEndNew.Value < (int)spnBlockStartNew.Value)
                spnBlockStartNew.Value = spnBlockEndNew.Value;
        }

        private void spnMinVoltNew_ValueChanged(object sender, EventArgs e)
        {
            // This caps the value at 30 even though the spinner itself allows up to 35.
            if ((int)spnMinVoltNew.Value > 30)
                spnMinVoltNew.Value = 30;
        }

        private void tkbTextSpeed_ValueChanged(object sender, EventArgs e)
        {
            // The trackbar runs from 0 to 2, matching its designer Maximum, and maps to SLOW,
            // MEDIUM and FAST. Any other value leaves the text unchanged.
            switch ((int)tkbTextSpeed.Value)
            {
                case 0:
                    txtTextSpeed.Text = "SLOW";
                    break;
                case 1:
                    txtTextSpeed.Text = "MEDIUM";
                    break;
                case 2:
                    txtTextSpeed.Text = "FAST";
                    break;

            }
        }


        private void cmbPower_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The warning shows only when Avionics is set to LogNotify. Declining it sets the
            // combo back to LogOnly.
            if (cmbPower.Text == Enum.GetName(typeof(IndigoEventTriggerType), IndigoEventTriggerType.LogNotify) && cmbPower.Text == Enum.GetName(typeof(IndigoEventTriggerType), IndigoEventTriggerType.LogNotify))
            {
                // Only a Yes answer keeps LogNotify. Any other result switches the combo to
                // LogOnly.
                DialogResult result = MessageBox.Show("In case of an emergency, the commercial airline or pilot should be paralleling the IndigoTrack operations by normal air traffic control methods.", "IndigoTrack", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                if (result != DialogResult.Yes)
                    cmbPower.Text = Enum.GetName(typeof(IndigoEventTriggerType), IndigoEventTriggerType.LogOnly);
            }
        

            // This runs after any revert, so the Enabled flags reflect the final combo text.
            EnableConfiguration();
        }

        private void cmbBlock_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Block warns only when both Avionics and Block are set to LogNotify. Declining
            // reverts only Block.
            if (cmbPower.Text == Enum.GetName(typeof(IndigoEventTriggerType), IndigoEventTriggerType.LogNotify) && cmbBlock.Text == Enum.GetName(typeof(IndigoEventTriggerType), IndigoEventTriggerType.LogNotify))
            {
                // This is the same warning text and button set as the Avionics handler. Changing
                // the Avionics combo afterwards does not revisit this answer.
                DialogResult result = MessageBox.Show("In case of an emergency, the commercial airline or pilot should be paralleling the IndigoTrack operations by normal air traffic control methods.", "IndigoTrack", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                if (result != DialogResult.Yes)
                    cmbBlock.Text = Enum.GetName(typeof(IndigoEventTriggerType), IndigoEventTriggerType.LogOnly); ;
            }
 

            // Block's value plays no part in EnableConfiguration, so this call only refreshes the
            // existing states.
            EnableConfiguration();
        }

        private void cmbVoltage_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Voltage warns only when both Avionics and Voltage are set to LogNotify. Declining
            // reverts only Voltage.
            if (cmbPower.Text == Enum.GetName(typeof(IndigoEventTriggerType), IndigoEventTriggerType.LogNotify) && cmbVoltage.Text == Enum.GetName(typeof(IndigoEventTriggerType), IndigoEventTriggerType.LogNotify))
            {
                DialogResult result =  MessageBox.Show("In case of an emergency, the commercial airline or pilot should be paralleling the IndigoTrack operations by normal air traffic control methods.", "IndigoTrack", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                    if (result != DialogResult.Yes)
                        cmbVoltage.Text = Enum.GetName(typeof(IndigoEventTriggerType), IndigoEventTriggerType.LogOnly); ;
            }
  

            // As with Block, the voltage value is not one of EnableConfiguration's conditions.
            EnableConfiguration();
        }

        private void cmbAnalog1Type_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The trigger range can be edited only while the input type is anything other than
            // Disabled.
            if (cmbAnalog1Type.Text != Enum.GetName(typeof(AnalogInputType), AnalogInputType.Disabled))
            {
                spnAnalog1TriggerMax.Enabled = true;
                spnAnalog1TriggerMin.Enabled = true;
            }
            else
            {
                spnAnalog1TriggerMax.Enabled = false;
                spnAnalog1TriggerMin.Enabled = false;
            }
        }

        private void cmbAnalog2Type_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This applies the analog 1 rule to the second input. EnableConfiguration sets these
            // two spinners from the mode alone, so any later call to it overrides this.
            if (cmbAnalog2Type.Text != Enum.GetName(typeof(AnalogInputType), AnalogInputType.Disabled))
            {
                spnAnalog2TriggerMax.Enabled = true;
                spnAnalog2TriggerMin.Enabled = true;
            }
            else
            {
                spnAnalog2TriggerMax.Enabled = false;
                spnAnalog2TriggerMin.Enabled = false;
            }
        }

        private void cmbAnalog1Instrument_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (cmbAnalog1Instrument.Text)
            {
                // The custom dialog is seeded with the current name and range, and its values are
                // copied back after it closes. If the returned name matches a preset, the input
                // type is set to that preset's type, but the range stays as entered.
                case "Custom...":
                    // The dialog is modal. Its fields are copied back whatever result ShowDialog
                    // returns, so closing it without confirming still applies whatever it holds.
                    frmEditorAnalogCustom oDialog = new frmEditorAnalogCustom();
                    oDialog.cmbAnalogInput.Text = "Analog 1";
                    // Inside this case the combo text is "Custom...", so the name field always
                    // opens with that text.
                    oDialog.txtCustomName.Text = cmbAnalog1Instrument.Text;
                    oDialog.spnMinValue.Value = spnAnalog1TriggerMin.Value;
                    oDialog.spnMaxValue.Value = spnAnalog1TriggerMax.Value;
                    oDialog.ShowDialog();

                    cmbAnalog1Instrument.Text = oDialog.txtCustomName.Text;
                    spnAnalog1TriggerMin.Value = oDialog.spnMinValue.Value;
                    spnAnalog1TriggerMax.Value = oDialog.spnMaxValue.Value;
                    oDialog.Dispose();

                    switch (cmbAnalog1Instrument.Text)
                    {
                        // The range copied back from the dialog is kept. For example, a custom
                        // entry named "Engine RPM" with range 10 to 20 keeps 10 to 20 and only
                        // switches the type to the digital 0 to 5 V input.
                        case "Manifold Pressure":
                            cmbAnalog1Type.Text = Enum.GetName(typeof(AnalogInputType), AnalogInputType.Analog4To20);
                            break;
                        case "Fuel Quantity":
                            cmbAnalog1Type.Text = Enum.GetName(typeof(AnalogInputType), AnalogInputType.Analog4To20);
                            break;
                        case "Engine RPM":
                            cmbAnalog1Type.Text = Enum.GetName(typeof(AnalogInputType), AnalogInputType.Digital0to5V);
                            break;
                        case "Fuel Flow":
                            cmbAnalog1Type.Text = Enum.GetName(typeof(AnalogInputType), AnalogInputType.Analog4To20);
                            break;
                    }
                    break;

                // Each preset sets a fixed trigger range and input type. Engine RPM alone uses the
                // 0–5 V digital type.
                case "Manifold Pressure":
                    // Max is set before min, so min 25 is never above max, and the min handler
                    // does not raise max.
                    spnAnalog1TriggerMax.Value = 40;
                    spnAnalog1TriggerMin.Value = 25;
                    cmbAnalog1Type.Text = Enum.GetName(typeof(AnalogInputType), AnalogInputType.Analog4To20);
                    // Only this preset writes to the current-settings column, setting its analog 1
                    // max box to "High".
                    txtCurrentAnalog1MaxValue.Text = "High";
                    break;
                case "Fuel Quantity":
                    spnAnalog1TriggerMax.Value = 40;
                    spnAnalog1TriggerMin.Value = 25;
                    cmbAnalog1Type.Text = Enum.GetName(typeof(AnalogInputType), AnalogInputType.Analog4To20);
                    break;
                case "Engine RPM":
                    // These ranges fit within the designer's maximum of 9999.
                    spnAnalog1TriggerMax.Value = 2500;
                    spnAnalog1TriggerMin.Value = 2300;
                    cmbAnalog1Type.Text = Enum.GetName(typeof(AnalogInputType), AnalogInputType.Digital0to5V);
                    break;
                case "Fuel Flow":
                    spnAnalog1TriggerMax.Value = 200;
                    spnAnalog1TriggerMin.Value = 35;
                    cmbAnalog1Type.Text = Enum.GetName(typeof(AnalogInputType), AnalogInputType.Analog4To20);
                    break;
            }
        }


        private void cmbAnalog2Instrument_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (cmbAnalog2Instrument.Text)
            {
                case "Custom...":
                    // This is the same modal round trip as for analog 1, with the dialog's input
                    // label set to the second input.
                    frmEditorAnalogCustom oDialog = new frmEditorAnalogCustom();
                    oDialog.cmbAnalogInput.Text = "Analog 2";
                    oDialog.txtCustomName.Text = cmbAnalog2Instrument.Text;
                    oDialog.spnMinValue.Value = spnAnalog2TriggerMin.Value;
                    oDialog.spnMaxValue.Value = spnAnalog2TriggerMax.Value;
                    oDialog.ShowDialog();

                    cmbAnalog2Instrument.Text = oDialog.txtCustomName.Text;
                    spnAnalog2TriggerMin.Value = oDialog.spnMinValue.Value;
                    spnAnalog2TriggerMax.Value = oDialog.spnMaxValue.Value;
                    oDialog.Dispose();

                    // This mirrors the analog 1 handling: a custom name that matches a preset
                    // picks only that preset's input type.
                    switch (cmbAnalog2Instrument.Text)
                    {
                        case "Manifold Pressure":
                            cmbAnalog2Type.Text = Enum.GetName(typeof(AnalogInputType), AnalogInputType.Analog4To20);
                            break;
                        case "Fuel Quantity":
                            cmbAnalog2Type.Text = Enum.GetName(typeof(AnalogInputType), AnalogInputType.Analog4To20);
                            break;
                        case "Engine RPM":
                            cmbAnalog2Type.Text = Enum.GetName(typeof(AnalogInputType), AnalogInputType.Digital0to5V);
                            break;
                        case "Fuel Flow":
                            cmbAnalog2Type.Text = Enum.GetName(typeof(AnalogInputType), AnalogInputType.Analog4To20);
                            break;
                    }

                    break;

                // The analog 2 presets use the same ranges and types as analog 1.
                case "Manifold Pressure":
                    // Max is written first here as well, so the values arrive in order and neither
                    // range handler adjusts the other.
                    spnAnalog2TriggerMax.Value = 40;
                    spnAnalog2TriggerMin.Value = 25;
                    cmbAnalog2Type.Text = Enum.GetName(typeof(AnalogInputType), AnalogInputType.Analog4To20);
                    break;
                case "Fuel Quantity":
                    spnAnalog2TriggerMax.Value = 40;
                    spnAnalog2TriggerMin.Value = 25;
                    cmbAnalog2Type.Text = Enum.GetName(typeof(AnalogInputType), AnalogInputType.Analog4To20);
                    break;
                case "Engine RPM":
                    spnAnalog2TriggerMax.Value = 2500;
                    spnAnalog2TriggerMin.Value = 2300;
                    cmbAnalog2Type.Text = Enum.GetName(typeof(AnalogInputType), AnalogInputType.Digital0to5V);
                    break;
                case "Fuel Flow":
                    spnAnalog2TriggerMax.Value = 200;
                    spnAnalog2TriggerMin.Value = 35;
                    cmbAnalog2Type.Text = Enum.GetName(typeof(AnalogInputType), AnalogInputType.Analog4To20);
                    break;
            }

        }

        /// <summary>
        /// For example, with min 1000 and max lowered to 800, min becomes 800. The min handler then
        /// sees min equal to max and changes nothing.
        /// </summary>
        private void spnAnalog1TriggerMax_ValueChanged(object sender, EventArgs e)
        {
            // The analog 1 range keeps min at or below max. Lowering max pulls min down to it.
            if ((int)spnAnalog1TriggerMax.Value < (int)spnAnalog1TriggerMin.Value)
                spnAnalog1TriggerMin.Value = spnAnalog1TriggerMax.Value;
        }

        private void spnAnalog2TriggerMax_ValueChanged(object sender, EventArgs e)
        {
            // Analog 2 keeps the same min-at-or-below-max rule as analog 1.
            if ((int)spnAnalog2TriggerMax.Value < (int)spnAnalog2TriggerMin.Value)
                spnAnalog2TriggerMin.Value = spnAnalog2TriggerMax.Value;
        }

        private void spnAnalog1TriggerMin_ValueChanged(object sender, EventArgs e)
        {
            // Raising min above max pushes max up to it. This is the counterpart of the max
            // handler, so neither handler retriggers the other.
            if ((int)spnAnalog1TriggerMin.Value > (int)spnAnalog1TriggerMax.Value)
                spnAnalog1TriggerMax.Value = spnAnalog1TriggerMin.Value;
        }

        /// <summary>
        /// For example, with max 0 and min raised to 35, max becomes 35. The max handler then finds
        /// max not below min and stops.
        /// </summary>
        private void spnAnalog2TriggerMin_ValueChanged(object sender, EventArgs e)
        {
            // Raising the analog 2 min pushes the max up with it.
            if ((int)spnAnalog2TriggerMin.Value > (int)spnAnalog2TriggerMax.Value)
                spnAnalog2TriggerMax.Value = spnAnalog2TriggerMin.Value;
        }
    }
}
