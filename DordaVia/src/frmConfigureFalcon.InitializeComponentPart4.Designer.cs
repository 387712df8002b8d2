namespace DordaVia
{
    using System;
    using System.Windows.Forms;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO.Ports;
    using DevExpress.Data.Filtering;
    using DevExpress.XtraEditors;

    public partial class frmConfigureFalcon : Form
    {
        private void InitializeComponentPart4()
        {
			
			ComponentResourceManager resources = new ComponentResourceManager(typeof(frmConfigureFalcon));

			labelControl91.Location = new System.Drawing.Point(392, 72);
			labelControl91.Name = "labelControl91";
			labelControl91.Size = new System.Drawing.Size(42, 13);
			labelControl91.TabIndex = 20;
			labelControl91.Text = "Marker 9";
			// labelControl77
			// 
			labelControl77.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			labelControl77.Appearance.ForeColor = System.Drawing.Color.Black;
			labelControl77.Appearance.Options.UseFont = true;
			labelControl77.Appearance.Options.UseForeColor = true;
			labelControl77.Location = new System.Drawing.Point(9, 272);
			labelControl77.Name = "labelControl77";
			labelControl77.Size = new System.Drawing.Size(42, 13);
			labelControl77.TabIndex = 23;
			labelControl77.Text = "Marker 5";
			// 
			// labelControl90
			// 
			labelControl90.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			labelControl90.Appearance.ForeColor = System.Drawing.Color.Black;
			labelControl90.Appearance.Options.UseFont = true;
			labelControl90.Appearance.Options.UseForeColor = true;
			labelControl90.Location = new System.Drawing.Point(392, 122);
			labelControl90.Name = "labelControl90";
			labelControl90.Size = new System.Drawing.Size(48, 13);
			labelControl90.TabIndex = 22;
			labelControl90.Text = "Marker 10";
			// 
			// labelControl78
			// 
			labelControl78.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			labelControl78.Appearance.ForeColor = System.Drawing.Color.Black;
			labelControl78.Appearance.Options.UseFont = true;
			labelControl78.Appearance.Options.UseForeColor = true;
			labelControl78.Location = new System.Drawing.Point(9, 72);
			labelControl78.Name = "labelControl78";
			labelControl78.Size = new System.Drawing.Size(42, 13);
			labelControl78.TabIndex = 17;
			labelControl78.Text = "Marker 1";
			// 
			// labelControl88
			// 
			labelControl88.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			labelControl88.Appearance.ForeColor = System.Drawing.Color.Black;
			labelControl88.Appearance.Options.UseFont = true;
			labelControl88.Appearance.Options.UseForeColor = true;
			labelControl88.Location = new System.Drawing.Point(392, 172);
			labelControl88.Name = "labelControl88";
			labelControl88.Size = new System.Drawing.Size(48, 13);
			labelControl88.TabIndex = 16;
			labelControl88.Text = "Marker 11";
			// 
			// labelControl79
			// 
			labelControl79.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			labelControl79.Appearance.ForeColor = System.Drawing.Color.Black;
			labelControl79.Appearance.Options.UseFont = true;
			labelControl79.Appearance.Options.UseForeColor = true;
			labelControl79.Location = new System.Drawing.Point(9, 122);
			labelControl79.Name = "labelControl79";
			labelControl79.Size = new System.Drawing.Size(42, 13);
			labelControl79.TabIndex = 19;
			labelControl79.Text = "Marker 2";
			// 
			// labelControl86
			// 
			labelControl86.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			labelControl86.Appearance.ForeColor = System.Drawing.Color.Black;
			labelControl86.Appearance.Options.UseFont = true;
			labelControl86.Appearance.Options.UseForeColor = true;
			labelControl86.Location = new System.Drawing.Point(392, 222);
			labelControl86.Name = "labelControl86";
			labelControl86.Size = new System.Drawing.Size(48, 13);
			labelControl86.TabIndex = 18;
			labelControl86.Text = "Marker 12";
			// 
			// labelControl80
			// 
			labelControl80.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			labelControl80.Appearance.ForeColor = System.Drawing.Color.Black;
			labelControl80.Appearance.Options.UseFont = true;
			labelControl80.Appearance.Options.UseForeColor = true;
			labelControl80.Location = new System.Drawing.Point(9, 172);
			labelControl80.Name = "labelControl80";
			labelControl80.Size = new System.Drawing.Size(42, 13);
			labelControl80.TabIndex = 29;
			labelControl80.Text = "Marker 3";
			// 
			// labelControl85
			// 
			labelControl85.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			labelControl85.Appearance.ForeColor = System.Drawing.Color.Black;
			labelControl85.Appearance.Options.UseFont = true;
			labelControl85.Appearance.Options.UseForeColor = true;
			labelControl85.Location = new System.Drawing.Point(392, 422);
			labelControl85.Name = "labelControl85";
			labelControl85.Size = new System.Drawing.Size(48, 13);
			labelControl85.TabIndex = 28;
			labelControl85.Text = "Marker 16";
			// 
			// labelControl84
			// 
			labelControl84.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			labelControl84.Appearance.ForeColor = System.Drawing.Color.Black;
			labelControl84.Appearance.Options.UseFont = true;
			labelControl84.Appearance.Options.UseForeColor = true;
			labelControl84.Location = new System.Drawing.Point(9, 222);
			labelControl84.Name = "labelControl84";
			labelControl84.Size = new System.Drawing.Size(42, 13);
			labelControl84.TabIndex = 31;
			labelControl84.Text = "Marker 4";
			// 
			// labelControl83
			// 
			labelControl83.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			labelControl83.Appearance.ForeColor = System.Drawing.Color.Black;
			labelControl83.Appearance.Options.UseFont = true;
			labelControl83.Appearance.Options.UseForeColor = true;
			labelControl83.Location = new System.Drawing.Point(392, 322);
			labelControl83.Name = "labelControl83";
			labelControl83.Size = new System.Drawing.Size(48, 13);
			labelControl83.TabIndex = 30;
			labelControl83.Text = "Marker 14";
			// 
			// labelControl82
			// 
			labelControl82.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			labelControl82.Appearance.ForeColor = System.Drawing.Color.Black;
			labelControl82.Appearance.Options.UseFont = true;
			labelControl82.Appearance.Options.UseForeColor = true;
			labelControl82.Location = new System.Drawing.Point(9, 422);
			labelControl82.Name = "labelControl82";
			labelControl82.Size = new System.Drawing.Size(42, 13);
			labelControl82.TabIndex = 25;
			labelControl82.Text = "Marker 8";
			// 
			// labelControl81
			// 
			labelControl81.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			labelControl81.Appearance.ForeColor = System.Drawing.Color.Black;
			labelControl81.Appearance.Options.UseFont = true;
			labelControl81.Appearance.Options.UseForeColor = true;
			labelControl81.Location = new System.Drawing.Point(392, 372);
			labelControl81.Name = "labelControl81";
			labelControl81.Size = new System.Drawing.Size(48, 13);
			labelControl81.TabIndex = 24;
			labelControl81.Text = "Marker 15";
			// 
			// labelControl87
			// 
			labelControl87.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			labelControl87.Appearance.ForeColor = System.Drawing.Color.Black;
			labelControl87.Appearance.Options.UseFont = true;
			labelControl87.Appearance.Options.UseForeColor = true;
			labelControl87.Location = new System.Drawing.Point(9, 322);
			labelControl87.Name = "labelControl87";
			labelControl87.Size = new System.Drawing.Size(42, 13);
			labelControl87.TabIndex = 27;
			labelControl87.Text = "Marker 6";
			// 
			// labelControl89
			// 
			labelControl89.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			labelControl89.Appearance.ForeColor = System.Drawing.Color.Black;
			labelControl89.Appearance.Options.UseFont = true;
			labelControl89.Appearance.Options.UseForeColor = true;
			labelControl89.Location = new System.Drawing.Point(9, 372);
			labelControl89.Name = "labelControl89";
			labelControl89.Size = new System.Drawing.Size(42, 13);
			labelControl89.TabIndex = 26;
			labelControl89.Text = "Marker 7";
			// 
			// tpgUSB
			// 
			tpgUSB.Controls.Add(btnUSB);
			tpgUSB.Controls.Add(gpDownload);
			tpgUSB.Controls.Add(gpFirmware);
			tpgUSB.Controls.Add(cmbUSB);
			tpgUSB.Controls.Add(label13);
			tpgUSB.Name = "tpgUSB";
			tpgUSB.Size = new System.Drawing.Size(784, 568);
			tpgUSB.Text = "Prepare USB";
			// 
			// btnUSB
			// 
			btnUSB.Image = global::DordaVia.Properties.Resources.USB32;
			btnUSB.Location = new System.Drawing.Point(356, 8);
			btnUSB.Name = "btnUSB";
			btnUSB.Size = new System.Drawing.Size(165, 40);
			btnUSB.TabIndex = 35;
			btnUSB.Text = "Prepare USB";
			btnUSB.Click += new EventHandler(btnUSB_Click);
			// 
			// gpDownload
			// 
			gpDownload.Controls.Add(pnlDebugDates);
			gpDownload.Controls.Add(pnlFlightDates);
			gpDownload.Controls.Add(cmbModemScript);
			gpDownload.Controls.Add(cmbPassthru);
			gpDownload.Controls.Add(cmbConfig);
			gpDownload.Controls.Add(label10);
			gpDownload.Controls.Add(cmbDebugDownload);
			gpDownload.Controls.Add(label9);
			gpDownload.Controls.Add(cmbLogDownload);
			gpDownload.Controls.Add(label8);
			gpDownload.Controls.Add(label5);
			gpDownload.Controls.Add(label1);
			gpDownload.Location = new System.Drawing.Point(12, 203);
			gpDownload.Name = "gpDownload";
			gpDownload.Size = new System.Drawing.Size(766, 349);
			gpDownload.TabIndex = 34;
			gpDownload.Text = "USB Options";
			// 
			// pnlDebugDates
			// 
			pnlDebugDates.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			pnlDebugDates.Controls.Add(dtDebugStart);
			pnlDebugDates.Controls.Add(label3);
			pnlDebugDates.Controls.Add(dtDebugEnd);
			pnlDebugDates.Location = new System.Drawing.Point(296, 63);
			pnlDebugDates.Name = "pnlDebugDates";
			pnlDebugDates.Size = new System.Drawing.Size(315, 25);
			pnlDebugDates.TabIndex = 28;
			pnlDebugDates.Text = "panelControl1";
			pnlDebugDates.Visible = false;
			// 
			// dtDebugStart
			// 
			dtDebugStart.EditValue = null;
			dtDebugStart.Location = new System.Drawing.Point(3, 1);
			dtDebugStart.Name = "dtDebugStart";
			dtDebugStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.Utils.HorzAlignment.Center, ((System.Drawing.Image)(resources.GetObject("dtDebugStart.Properties.Buttons"))))});
			dtDebugStart.Properties.DisplayFormat.FormatString = "dd MMM yyyy";
			dtDebugStart.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			dtDebugStart.Properties.EditFormat.FormatString = "dd MMM yyyy";
			dtDebugStart.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			dtDebugStart.Properties.Mask.EditMask = "dd MMM yyyy";
			dtDebugStart.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			dtDebugStart.Size = new System.Drawing.Size(134, 22);
			dtDebugStart.TabIndex = 26;
			// 
			// label3
			// 
			label3.AutoSize = true;
			label3.BackColor = System.Drawing.Color.Transparent;
			label3.Location = new System.Drawing.Point(141, 5);
			label3.Name = "label3";
			label3.Size = new System.Drawing.Size(25, 13);
			label3.TabIndex = 24;
			label3.Text = "and";
			// 
			// dtDebugEnd
			// 
			dtDebugEnd.EditValue = null;
			dtDebugEnd.Location = new System.Drawing.Point(175, 1);
			dtDebugEnd.Name = "dtDebugEnd";
			dtDebugEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.Utils.HorzAlignment.Center, ((System.Drawing.Image)(resources.GetObject("dtDebugEnd.Properties.Buttons"))))});
			dtDebugEnd.Properties.DisplayFormat.FormatString = "dd MMM yyyy";
			dtDebugEnd.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			dtDebugEnd.Properties.EditFormat.FormatString = "dd MMM yyyy";
			dtDebugEnd.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			dtDebugEnd.Properties.Mask.EditMask = "dd MMM yyyy";
			dtDebugEnd.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			dtDebugEnd.Size = new System.Drawing.Size(134, 22);
			dtDebugEnd.TabIndex = 25;
			// 
			// pnlFlightDates
			// 
			pnlFlightDates.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			pnlFlightDates.Controls.Add(dtFlightStart);
			pnlFlightDates.Controls.Add(label4);
			pnlFlightDates.Controls.Add(dtFlightEnd);
			pnlFlightDates.Location = new System.Drawing.Point(296, 31);
			pnlFlightDates.Name = "pnlFlightDates";
			pnlFlightDates.Size = new System.Drawing.Size(315, 26);
			pnlFlightDates.TabIndex = 28;
			pnlFlightDates.Text = "panelControl1";
			pnlFlightDates.Visible = false;
			// 
			// dtFlightStart
			// 
			dtFlightStart.EditValue = null;
			dtFlightStart.Location = new System.Drawing.Point(3, 2);
			dtFlightStart.Name = "dtFlightStart";
			dtFlightStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.Utils.HorzAlignment.Center, ((System.Drawing.Image)(resources.GetObject("dtFlightStart.Properties.Buttons"))))});
			dtFlightStart.Properties.DisplayFormat.FormatString = "dd MMM yyyy";
			dtFlightStart.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			dtFlightStart.Properties.EditFormat.FormatString = "dd MMM yyyy";
			dtFlightStart.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			dtFlightStart.Properties.Mask.EditMask = "dd MMM yyyy";
			dtFlightStart.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			dtFlightStart.Size = new System.Drawing.Size(134, 22);
			dtFlightStart.TabIndex = 26;
			// 
			// label4
			// 
			label4.AutoSize = true;
			label4.BackColor = System.Drawing.Color.Transparent;
			label4.Location = new System.Drawing.Point(141, 4);
			label4.Name = "label4";
			label4.Size = new System.Drawing.Size(25, 13);
			label4.TabIndex = 24;
			label4.Text = "and";
			// 
			// dtFlightEnd
			// 
			dtFlightEnd.EditValue = null;
			dtFlightEnd.Location = new System.Drawing.Point(175, 2);
			dtFlightEnd.Name = "dtFlightEnd";
			dtFlightEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.Utils.HorzAlignment.Center, ((System.Drawing.Image)(resources.GetObject("dtFlightEnd.Properties.Buttons"))))});
			dtFlightEnd.Properties.DisplayFormat.FormatString = "dd MMM yyyy";
			dtFlightEnd.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			dtFlightEnd.Properties.EditFormat.FormatString = "dd MMM yyyy";
			dtFlightEnd.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			dtFlightEnd.Properties.Mask.EditMask = "dd MMM yyyy";
			dtFlightEnd.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			dtFlightEnd.Size = new System.Drawing.Size(134, 22);
			dtFlightEnd.TabIndex = 25;
			// 
			// cmbModemScript
			// 
			cmbModemScript.EditValue = "<No Action>";
			cmbModemScript.Enabled = false;
			cmbModemScript.Location = new System.Drawing.Point(96, 158);
			cmbModemScript.Name = "cmbModemScript";
			cmbModemScript.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            cmbModemScript.Properties.Items.AddRange(new object[] {
            "<No Action>",
            "Write Current Config"});
			cmbModemScript.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			cmbModemScript.Size = new System.Drawing.Size(192, 20);
			cmbModemScript.TabIndex = 27;
			// 
			// cmbPassthru
			// 
			cmbPassthru.EditValue = "<No Action>";
			cmbPassthru.Enabled = false;
			cmbPassthru.Location = new System.Drawing.Point(96, 127);
			cmbPassthru.Name = "cmbPassthru";
			cmbPassthru.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            cmbPassthru.Properties.Items.AddRange(new object[] {
            "<No Action>",
            "Write Current Config"});
			cmbPassthru.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			cmbPassthru.Size = new System.Drawing.Size(192, 20);
			cmbPassthru.TabIndex = 27;
			// 
			// cmbConfig
			// 
			cmbConfig.EditValue = "<No Action>";
			cmbConfig.Location = new System.Drawing.Point(96, 96);
			cmbConfig.Name = "cmbConfig";
			cmbConfig.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            cmbConfig.Properties.Items.AddRange(new object[] {
            "<No Action>",
            "Write Current Config"});
			cmbConfig.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			cmbConfig.Size = new System.Drawing.Size(192, 20);
			cmbConfig.TabIndex = 27;
			// 
			// label10
			// 
			label10.AutoSize = true;
			label10.BackColor = System.Drawing.Color.Transparent;
			label10.Location = new System.Drawing.Point(9, 161);
			label10.Name = "label10";
			label10.Size = new System.Drawing.Size(72, 13);
			label10.TabIndex = 6;
			label10.Text = "Modem Script";
			// 
			// cmbDebugDownload
			// 
			cmbDebugDownload.EditValue = "<No Action>";
			cmbDebugDownload.Location = new System.Drawing.Point(96, 65);
			cmbDebugDownload.Name = "cmbDebugDownload";
			cmbDebugDownload.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            cmbDebugDownload.Properties.Items.AddRange(new object[] {
            "<No Action>",
            "Download All",
            "Download and Clear All",
            "Download Logs Between",
            "Download and Clear Logs Between"});
			cmbDebugDownload.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			cmbDebugDownload.Size = new System.Drawing.Size(192, 20);
			cmbDebugDownload.TabIndex = 27;
			cmbDebugDownload.SelectedIndexChanged += new EventHandler(cmbDebugDownload_SelectedIndexChanged);
			// 
			// label9
			// 
			label9.AutoSize = true;
			label9.BackColor = System.Drawing.Color.Transparent;
			label9.Location = new System.Drawing.Point(9, 130);
			label9.Name = "label9";
			label9.Size = new System.Drawing.Size(78, 13);
			label9.TabIndex = 6;
			label9.Text = "Passthru Mode";
			// 
			// cmbLogDownload
			// 
			cmbLogDownload.EditValue = "<No Action>";
			cmbLogDownload.Location = new System.Drawing.Point(96, 34);
			cmbLogDownload.Name = "cmbLogDownload";
			cmbLogDownload.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            cmbLogDownload.Properties.Items.AddRange(new object[] {
            "<No Action>",
            "Download All Logs",
            "Download and Clear All Logs",
            "Download Logs Between",
            "Download and Clear Logs Between"});
			cmbLogDownload.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			cmbLogDownload.Size = new System.Drawing.Size(192, 20);
			cmbLogDownload.TabIndex = 27;
			cmbLogDownload.SelectedIndexChanged += new EventHandler(cmbLogDownload_SelectedIndexChanged);
			// 
			// label8
			// 
			label8.AutoSize = true;
			label8.BackColor = System.Drawing.Color.Transparent;
			label8.Location = new System.Drawing.Point(9, 99);
			label8.Name = "label8";
			label8.Size = new System.Drawing.Size(56, 13);
			label8.TabIndex = 6;
			label8.Text = "Config File";
			// 
			// label5
			// 
			label5.AutoSize = true;
			label5.BackColor = System.Drawing.Color.Transparent;
			label5.Location = new System.Drawing.Point(9, 68);
			label5.Name = "label5";
			label5.Size = new System.Drawing.Size(65, 13);
			label5.TabIndex = 6;
			label5.Text = "Debug Logs";
			// 
			// label1
			// 
			label1.AutoSize = true;
			label1.BackColor = System.Drawing.Color.Transparent;
			label1.Location = new System.Drawing.Point(9, 37);
			label1.Name = "label1";
			label1.Size = new System.Drawing.Size(58, 13);
			label1.TabIndex = 6;
			label1.Text = "Flight Logs";
			// 
			// gpFirmware
			// 
			gpFirmware.Controls.Add(groupBox11);
			gpFirmware.Controls.Add(groupBox12);
			gpFirmware.Controls.Add(chkFirmware);
			gpFirmware.Location = new System.Drawing.Point(12, 57);
			gpFirmware.Name = "gpFirmware";
			gpFirmware.Size = new System.Drawing.Size(766, 127);
			gpFirmware.TabIndex = 33;
			gpFirmware.Text = "Firmware";
			// 
			// groupBox11
			// 
			groupBox11.Controls.Add(txtLatestModem);
			groupBox11.Controls.Add(txtLatestFirmware);
			groupBox11.Controls.Add(label6);
			groupBox11.Controls.Add(label16);
			groupBox11.FlatStyle = FlatStyle.Popup;
			groupBox11.Location = new System.Drawing.Point(12, 31);
			groupBox11.Name = "groupBox11";
			groupBox11.Size = new System.Drawing.Size(220, 82);
			groupBox11.TabIndex = 18;
			groupBox11.TabStop = false;
			groupBox11.Text = "Latest Available";
			// 
			// txtLatestModem
			// 
			txtLatestModem.Location = new System.Drawing.Point(112, 52);
			txtLatestModem.Name = "txtLatestModem";
			txtLatestModem.Properties.AllowFocused = false;
			txtLatestModem.Properties.ReadOnly = true;
			txtLatestModem.Size = new System.Drawing.Size(100, 20);
			txtLatestModem.TabIndex = 17;
			// 
			// txtLatestFirmware
			// 
			txtLatestFirmware.Location = new System.Drawing.Point(112, 23);
			txtLatestFirmware.Name = "txtLatestFirmware";
			txtLatestFirmware.Properties.AllowFocused = false;
			txtLatestFirmware.Properties.ReadOnly = true;
			txtLatestFirmware.Size = new System.Drawing.Size(100, 20);
			txtLatestFirmware.TabIndex = 17;
			// 
			// label6
			// 
			label6.BackColor = System.Drawing.Color.Transparent;
			label6.Location = new System.Drawing.Point(6, 26);
			label6.Name = "label6";
			label6.Size = new System.Drawing.Size(100, 28);
			label6.TabIndex = 6;
			label6.Text = "Mainboard Version";
			// 
			// label16
			// 
			label16.BackColor = System.Drawing.Color.Transparent;
			label16.Location = new System.Drawing.Point(6, 55);
			label16.Name = "label16";
			label16.Size = new System.Drawing.Size(100, 28);
			label16.TabIndex = 6;
			label16.Text = "Modem Version";
			// 
			// groupBox12
			// 
			groupBox12.Controls.Add(txtCurrentModem);
			groupBox12.Controls.Add(txtCurrentFirmware);
			groupBox12.Controls.Add(label2);
			groupBox12.Controls.Add(label7);
			groupBox12.FlatStyle = FlatStyle.Popup;
			groupBox12.Location = new System.Drawing.Point(244, 34);
			groupBox12.Name = "groupBox12";
			groupBox12.Size = new System.Drawing.Size(220, 79);
			groupBox12.TabIndex = 19;
			groupBox12.TabStop = false;
			groupBox12.Text = "Current Version";
			// 
			// txtCurrentModem
			// 
			txtCurrentModem.Location = new System.Drawing.Point(112, 49);
			txtCurrentModem.Name = "txtCurrentModem";
			txtCurrentModem.Properties.AllowFocused = false;
			txtCurrentModem.Properties.ReadOnly = true;
			txtCurrentModem.Size = new System.Drawing.Size(100, 20);
			txtCurrentModem.TabIndex = 17;
			// 
			// txtCurrentFirmware
			// 
			txtCurrentFirmware.Location = new System.Drawing.Point(112, 20);
			txtCurrentFirmware.Name = "txtCurrentFirmware";
			txtCurrentFirmware.Properties.AllowFocused = false;
			txtCurrentFirmware.Properties.ReadOnly = true;
			txtCurrentFirmware.Size = new System.Drawing.Size(100, 20);
			txtCurrentFirmware.TabIndex = 17;
			// 
			// label2
			// 
			label2.BackColor = System.Drawing.Color.Transparent;
			label2.Location = new System.Drawing.Point(6, 23);
			label2.Name = "label2";
			label2.Size = new System.Drawing.Size(100, 28);
			label2.TabIndex = 6;
			label2.Text = "Mainboard Version";
			// 
			// label7
			// 
			label7.BackColor = System.Drawing.Color.Transparent;
			label7.Location = new System.Drawing.Point(6, 52);
			label7.Name = "label7";
			label7.Size = new System.Drawing.Size(100, 28);
			label7.TabIndex = 6;
			label7.Text = "Modem Version";
			// 
			// chkFirmware
			// 
			chkFirmware.Enabled = false;
			chkFirmware.Location = new System.Drawing.Point(488, 55);
			chkFirmware.Name = "chkFirmware";
			chkFirmware.Properties.Caption = "Download New Firmware";
			chkFirmware.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
			chkFirmware.Size = new System.Drawing.Size(157, 22);
			chkFirmware.TabIndex = 23;
			// 
			// cmbUSB
			// 
			cmbUSB.Location = new System.Drawing.Point(83, 18);
			cmbUSB.Name = "cmbUSB";
			cmbUSB.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.Utils.HorzAlignment.Center, global::DordaVia.Properties.Resources.refresh16)});
			cmbUSB.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			cmbUSB.Size = new System.Drawing.Size(256, 22);
			cmbUSB.TabIndex = 30;
			cmbUSB.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(cmbUSB_ButtonClick);
			// 
			// label13
			// 
			label13.BackColor = System.Drawing.Color.Transparent;
			label13.Location = new System.Drawing.Point(12, 22);
			label13.Name = "label13";
			label13.Size = new System.Drawing.Size(100, 28);
			label13.TabIndex = 31;
			label13.Text = "USB Device";
			// 
			// lblFocus
			// 
			lblFocus.AutoSize = true;
			lblFocus.Location = new System.Drawing.Point(226, 222);
			lblFocus.Name = "lblFocus";
			lblFocus.Size = new System.Drawing.Size(77, 13);
			lblFocus.TabIndex = 13;
			lblFocus.Text = "Focus On Me!!";
			// 
			// frmConfigureFalcon
			// 
			AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			BackgroundImage = global::DordaVia.Properties.Resources.CarbonFibreLight;
			ClientSize = new System.Drawing.Size(793, 625);
			Controls.Add(tctlPages);
			Controls.Add(lblFocus);
			Controls.Add(barDockControlLeft);
			Controls.Add(barDockControlRight);
			Controls.Add(barDockControlBottom);
			Controls.Add(barDockControlTop);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			Icon = ((Icon)(resources.GetObject("$this.Icon")));
			KeyPreview = true;
			MaximizeBox = false;
			MinimizeBox = false;
			this.Name = "frmConfigureFalcon";
			StartPosition = FormStartPosition.CenterParent;
			Tag = "201472484";
			Text = "System Configuration - Falcon";
			this.KeyDown += new KeyEventHandler(frmConfigureFalcon_KeyDown);
			((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repCmbFleet)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.popMenu)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tctlPages)).EndInit();
			this.tctlPages.ResumeLayout(false);
			this.tpgSettings.ResumeLayout(false);
			this.groupBox10.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureEdit5.Properties)).EndInit();
			this.groupBox9.ResumeLayout(false);
			this.groupBox9.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureEdit4.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbRateOfChange.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spnRateOfAscent)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spnRateOfDescent)).EndInit();
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.cmbLandingSpeed.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbTakeoffSpeed.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureEdit11.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbFlight.Properties)).EndInit();
			this.groupBox8.ResumeLayout(false);
			this.groupBox8.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbText.Properties)).EndInit();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.cmbExcessG.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spnExcessGNegative)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spnExcessGPositive)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
			this.groupBox19.ResumeLayout(false);
			this.groupBox19.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.cmbEngine.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureEdit21.Properties)).EndInit();
			this.groupBox4.ResumeLayout(false);
			this.groupBox4.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.cmbAltitudeDeviation.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbCruiseAltitude.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbCruiseSpeed.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbCruiseAction.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureEdit12.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spnCourseDeviation)).EndInit();
			this.groupBox6.ResumeLayout(false);
			this.groupBox6.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.cmbVoltage.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureEdit14.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spnLowVoltage)).EndInit();
			this.groupBox7.ResumeLayout(false);
			this.groupBox7.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureEdit3.Properties)).EndInit();
			this.groupBox5.ResumeLayout(false);
			this.groupBox5.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.cmbPower.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureEdit15.Properties)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.cmbIntervalDefault.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbIntervalCruise.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbIntervalTakeoff.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbIntervalTaxi.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbIntervalGround.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureEdit9.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spnMovementDelay)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.rgInterval.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.grpTaxi.ResumeLayout(false);
			this.grpTaxi.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.cmbTaxiSpeed.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbTaxi.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureEdit10.Properties)).EndInit();
			this.grpHover.ResumeLayout(false);
			this.grpHover.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.cmbHover.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureEdit26.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spnMinHoverSeconds)).EndInit();
			this.tpgMessages.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grdCustom)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gvCustom)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repBtnRemove)).EndInit();
			this.tpgMarkers.ResumeLayout(false);
			this.tpgMarkers.PerformLayout();
			this.tpgUSB.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gpDownload)).EndInit();
			this.gpDownload.ResumeLayout(false);
			this.gpDownload.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pnlDebugDates)).EndInit();
			this.pnlDebugDates.ResumeLayout(false);
			this.pnlDebugDates.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dtDebugStart.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtDebugEnd.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pnlFlightDates)).EndInit();
			this.pnlFlightDates.ResumeLayout(false);
			this.pnlFlightDates.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dtFlightStart.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtFlightEnd.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbModemScript.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbPassthru.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbConfig.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbDebugDownload.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbLogDownload.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gpFirmware)).EndInit();
			this.gpFirmware.ResumeLayout(false);
			this.groupBox11.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.txtLatestModem.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLatestFirmware.Properties)).EndInit();
			this.groupBox12.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.txtCurrentModem.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCurrentFirmware.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkFirmware.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbUSB.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

        }
    }
}
