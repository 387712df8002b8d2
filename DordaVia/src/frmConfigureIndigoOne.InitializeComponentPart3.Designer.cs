#region Using Directives
using System;
using System.Web;
using System.Timers;
using System.Drawing;
using System.Data.OleDb;
using System.Collections.Generic;
using System.ServiceProcess;
using System.Configuration.Install;
using System.Windows.Forms;
#endregion Using Directives
namespace DordaVia
{
	public partial class frmConfigureIndigoOne : System.Windows.Forms.Form
	{
        #region User Methods
        private void InitializeComponentPart3()
        { 
            DevExpress.Utils.SuperToolTip superToolTip11 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem11 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem11 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip10 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem10 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem10 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip14 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem14 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem14 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip13 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem13 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem13 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem5 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem7 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem7 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem6 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem6 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip20 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem20 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem20 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip19 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem19 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem19 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip22 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem22 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem22 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip21 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem21 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem21 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip24 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem24 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem24 = new DevExpress.Utils.ToolTipItem();

            #region Analog
            label38.AutoSize = true;
            label38.BackColor = System.Drawing.Color.Transparent;
            label38.Location = new System.Drawing.Point(465, 27);
            label38.Name = "label38";
            label38.Size = new System.Drawing.Size(24, 13);
            label38.TabIndex = 36;
            label38.Text = "Min";
            label38.TextAlign = System.Drawing.ContentAlignment.TopRight;

            label39.AutoSize = true;
            label39.BackColor = System.Drawing.Color.Transparent;
            label39.Location = new System.Drawing.Point(521, 27);
            label39.Name = "label39";
            label39.Size = new System.Drawing.Size(27, 13);
            label39.TabIndex = 36;
            label39.Text = "Max";
            label39.TextAlign = System.Drawing.ContentAlignment.TopRight;

            this.spnAnalog2TriggerMin.EditValue = new decimal(new int[] {
                0,
                0,
                0,
                0});
            this.spnAnalog2TriggerMin.Location = new System.Drawing.Point(468, 74);
            this.spnAnalog2TriggerMin.Name = "spnAnalog2TriggerMin";
            this.spnAnalog2TriggerMin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spnAnalog2TriggerMin.Properties.IsFloatValue = false;
            this.spnAnalog2TriggerMin.Properties.Mask.EditMask = "N00";
            this.spnAnalog2TriggerMin.Properties.MaxValue = new decimal(new int[] {
            4095,
            0,
            0,
            0});
            this.spnAnalog2TriggerMin.Size = new System.Drawing.Size(50, 20);
            this.spnAnalog2TriggerMin.TabIndex = 80;
            this.spnAnalog2TriggerMin.ValueChanged += new EventHandler(spnAnalog2TriggerMin_ValueChanged);

            //
            // cmbAnalog1Instrument
            //
            cmbAnalog1Instrument.EditValue = "";
            this.cmbAnalog1Instrument.Location = new System.Drawing.Point(354, 43);
            this.cmbAnalog1Instrument.Name = "cmbAnalog1Instrument";
            this.cmbAnalog1Instrument.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbAnalog1Instrument.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbAnalog1Instrument.Size = new System.Drawing.Size(108, 20);
            toolTipTitleItem11.Text = "Analog Input Action";
            toolTipItem11.LeftIndent = 6;
            toolTipItem11.Text = "You can choose the action to be taken when the input changes state; either only Log the event, or Log and Notify in real-time.";
            superToolTip11.Items.Add(toolTipTitleItem11);
            superToolTip11.Items.Add(toolTipItem11);
            this.cmbAnalog1Instrument.SuperTip = superToolTip11;
            this.cmbAnalog1Instrument.TabIndex = 71;
            this.cmbAnalog1Instrument.SelectedIndexChanged += new EventHandler(cmbAnalog1Action_SelectedIndexChanged);

            //
            // cmbAnalog1Action
            //
            cmbAnalog1Action.EditValue = "";
            this.cmbAnalog1Action.Location = new System.Drawing.Point(258, 43);
            this.cmbAnalog1Action.Name = "cmbAnalog1Action";
            this.cmbAnalog1Action.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbAnalog1Action.Properties.Items.AddRange(new object[] {
            "Disabled",
            "Log Only",
            "Log and Notify"});
            this.cmbAnalog1Action.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbAnalog1Action.Size = new System.Drawing.Size(92, 20);
            toolTipTitleItem10.Text = "Analog Input Action";
            toolTipItem10.LeftIndent = 6;
            toolTipItem10.Text = "You can choose the action to be taken when the input changes state; either only Log the event, or Log and Notify in real-time.";
            superToolTip10.Items.Add(toolTipTitleItem10);
            superToolTip10.Items.Add(toolTipItem10);
            this.cmbAnalog1Action.SuperTip = superToolTip10;
            this.cmbAnalog1Action.TabIndex = 71;
            this.cmbAnalog1Action.SelectedIndexChanged += new EventHandler(cmbAnalog1Action_SelectedIndexChanged);

            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.BackColor = System.Drawing.Color.Transparent;
            this.label35.Location = new System.Drawing.Point(5, 46);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(49, 13);
            this.label35.TabIndex = 36;
            this.label35.Text = "Analog 1";
            // 
            // cmbAnalog2Instrument
            // 
            cmbAnalog2Instrument.EditValue = "";
            this.cmbAnalog2Instrument.Location = new System.Drawing.Point(354, 74);
            this.cmbAnalog2Instrument.Name = "cmbAnalog2Instrument";
            this.cmbAnalog2Instrument.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbAnalog2Instrument.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbAnalog2Instrument.Size = new System.Drawing.Size(108, 20);
            toolTipTitleItem14.Text = "Analog Input Action";
            toolTipItem14.LeftIndent = 6;
            toolTipItem14.Text = "You can choose the action to be taken when the input changes state; either only Log the event, or Log and Notify in real-time.";
            superToolTip14.Items.Add(toolTipTitleItem14);
            superToolTip14.Items.Add(toolTipItem14);
            this.cmbAnalog2Instrument.SuperTip = superToolTip14;
            this.cmbAnalog2Instrument.TabIndex = 77;
            this.cmbAnalog2Instrument.SelectedIndexChanged += new EventHandler(cmbAnalog2Action_SelectedIndexChanged);

            //
            // spnAnalog1TriggerMin
            //
            spnAnalog1TriggerMin.EditValue = new decimal(new int[] {
                0,
                0,
                0,
                0});
            this.spnAnalog1TriggerMin.Location = new System.Drawing.Point(468, 43);
            this.spnAnalog1TriggerMin.Name = "spnAnalog1TriggerMin";
            this.spnAnalog1TriggerMin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spnAnalog1TriggerMin.Properties.IsFloatValue = false;
            this.spnAnalog1TriggerMin.Properties.Mask.EditMask = "N00";
            this.spnAnalog1TriggerMin.Properties.MaxValue = new decimal(new int[] {
            4095,
            0,
            0,
            0});
            this.spnAnalog1TriggerMin.Size = new System.Drawing.Size(50, 20);
            this.spnAnalog1TriggerMin.TabIndex = 74;
            this.spnAnalog1TriggerMin.ValueChanged += new EventHandler(spnAnalog1TriggerMin_ValueChanged);

            //
            // cmbAnalog2Action
            //
            cmbAnalog2Action.EditValue = "";
            this.cmbAnalog2Action.Location = new System.Drawing.Point(258, 74);
            this.cmbAnalog2Action.Name = "cmbAnalog2Action";
            this.cmbAnalog2Action.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbAnalog2Action.Properties.Items.AddRange(new object[] {
            "Disabled",
            "Log Only",
            "Log and Notify"});
            this.cmbAnalog2Action.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbAnalog2Action.Size = new System.Drawing.Size(92, 20);
            toolTipTitleItem13.Text = "Analog Input Action";
            toolTipItem13.LeftIndent = 6;
            toolTipItem13.Text = "You can choose the action to be taken when the input changes state; either only Log the event, or Log and Notify in real-time.";
            superToolTip13.Items.Add(toolTipTitleItem13);
            superToolTip13.Items.Add(toolTipItem13);
            this.cmbAnalog2Action.SuperTip = superToolTip13;
            this.cmbAnalog2Action.TabIndex = 77;
            this.cmbAnalog2Action.SelectedIndexChanged += new EventHandler(cmbAnalog2Action_SelectedIndexChanged);
            #endregion Analog

            #region Digital
            // 
            // groupControl1
            // 
            this.groupControl1.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.groupControl1.Appearance.Options.UseBackColor = true;
            this.groupControl1.Controls.Add(this.textEdit8);
            this.groupControl1.Controls.Add(this.textEdit7);
            this.groupControl1.Controls.Add(this.textEdit6);
            this.groupControl1.Controls.Add(this.textEdit5);
            this.groupControl1.Controls.Add(this.textEdit4);
            this.groupControl1.Controls.Add(this.textEdit3);
            this.groupControl1.Controls.Add(this.textEdit2);
            this.groupControl1.Controls.Add(this.textEdit1);
            this.groupControl1.Controls.Add(this.label26);
            this.groupControl1.Controls.Add(this.cmbDigital1State);
            this.groupControl1.Controls.Add(this.cmbDigital1Action);
            this.groupControl1.Controls.Add(this.label33);
            this.groupControl1.Controls.Add(this.cmbDigital1Type);
            this.groupControl1.Controls.Add(this.label32);
            this.groupControl1.Controls.Add(this.cmbDigital2State);
            this.groupControl1.Controls.Add(this.cmbDigital2Action);
            this.groupControl1.Controls.Add(this.label31);
            this.groupControl1.Controls.Add(this.cmbDigital3State);
            this.groupControl1.Controls.Add(this.cmbDigital3Action);
            this.groupControl1.Controls.Add(this.lblDigital8);
            this.groupControl1.Controls.Add(this.lblDigital7);
            this.groupControl1.Controls.Add(this.lblDigital6);
            this.groupControl1.Controls.Add(this.lblDigital5);
            this.groupControl1.Controls.Add(this.lblDigital4);
            this.groupControl1.Controls.Add(this.lblDigital3);
            this.groupControl1.Controls.Add(this.lblDigital2);
            this.groupControl1.Controls.Add(this.lblDigital1);
            this.groupControl1.Controls.Add(this.label30);
            this.groupControl1.Controls.Add(this.cmbDigital4State);
            this.groupControl1.Controls.Add(this.cmbDigital4Action);
            this.groupControl1.Controls.Add(this.cmbDigital5State);
            this.groupControl1.Controls.Add(this.label29);
            this.groupControl1.Controls.Add(this.cmbDigital5Action);
            this.groupControl1.Controls.Add(this.cmbDigital6State);
            this.groupControl1.Controls.Add(this.label28);
            this.groupControl1.Controls.Add(this.cmbDigital6Action);
            this.groupControl1.Controls.Add(this.cmbDigital7State);
            this.groupControl1.Controls.Add(this.label27);
            this.groupControl1.Controls.Add(this.cmbDigital8State);
            this.groupControl1.Controls.Add(this.cmbDigital7Action);
            this.groupControl1.Controls.Add(this.cmbDigital8Action);
            this.groupControl1.Controls.Add(this.cmbDigital8Type);
            this.groupControl1.Controls.Add(this.cmbDigital3Type);
            this.groupControl1.Controls.Add(this.cmbDigital4Type);
            this.groupControl1.Controls.Add(this.cmbDigital5Type);
            this.groupControl1.Controls.Add(this.cmbDigital6Type);
            this.groupControl1.Controls.Add(this.cmbDigital2Type);
            this.groupControl1.Controls.Add(this.cmbDigital7Type);
            this.groupControl1.Location = new System.Drawing.Point(6, 5);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(581, 228);
            this.groupControl1.TabIndex = 57;
            this.groupControl1.Text = "Digital";
            // 
            // textEdit8
            // 
            this.textEdit8.EditValue = "Pin 27";
            this.textEdit8.Enabled = false;
            this.textEdit8.Location = new System.Drawing.Point(62, 194);
            this.textEdit8.Name = "textEdit8";
            this.textEdit8.Properties.Appearance.BackColor = System.Drawing.Color.PowderBlue;
            this.textEdit8.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.textEdit8.Properties.Appearance.Options.UseBackColor = true;
            this.textEdit8.Properties.Appearance.Options.UseFont = true;
            this.textEdit8.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit8.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textEdit8.Size = new System.Drawing.Size(51, 20);
            this.textEdit8.TabIndex = 58;
            // 
            // textEdit7
            // 
            this.textEdit7.EditValue = "Pin 26";
            this.textEdit7.Enabled = false;
            this.textEdit7.Location = new System.Drawing.Point(62, 170);
            this.textEdit7.Name = "textEdit7";
            this.textEdit7.Properties.Appearance.BackColor = System.Drawing.Color.PowderBlue;
            this.textEdit7.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.textEdit7.Properties.Appearance.Options.UseBackColor = true;
            this.textEdit7.Properties.Appearance.Options.UseFont = true;
            this.textEdit7.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit7.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textEdit7.Size = new System.Drawing.Size(51, 20);
            this.textEdit7.TabIndex = 58;
            // 
            // textEdit6
            // 
            this.textEdit6.EditValue = "Pin 25";
            this.textEdit6.Enabled = false;
            this.textEdit6.Location = new System.Drawing.Point(62, 146);
            this.textEdit6.Name = "textEdit6";
            this.textEdit6.Properties.Appearance.BackColor = System.Drawing.Color.PowderBlue;
            this.textEdit6.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.textEdit6.Properties.Appearance.Options.UseBackColor = true;
            this.textEdit6.Properties.Appearance.Options.UseFont = true;
            this.textEdit6.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit6.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textEdit6.Size = new System.Drawing.Size(51, 20);
            this.textEdit6.TabIndex = 58;
            // 
            // textEdit5
            // 
            this.textEdit5.EditValue = "Pin 24";
            this.textEdit5.Enabled = false;
            this.textEdit5.Location = new System.Drawing.Point(62, 122);
            this.textEdit5.Name = "textEdit5";
            this.textEdit5.Properties.Appearance.BackColor = System.Drawing.Color.PowderBlue;
            this.textEdit5.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.textEdit5.Properties.Appearance.Options.UseBackColor = true;
            this.textEdit5.Properties.Appearance.Options.UseFont = true;
            this.textEdit5.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit5.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textEdit5.Size = new System.Drawing.Size(51, 20);
            this.textEdit5.TabIndex = 58;
            // 
            // textEdit4
            // 
            this.textEdit4.EditValue = "Pin 23";
            this.textEdit4.Enabled = false;
            this.textEdit4.Location = new System.Drawing.Point(62, 98);
            this.textEdit4.Name = "textEdit4";
            this.textEdit4.Properties.Appearance.BackColor = System.Drawing.Color.PowderBlue;
            this.textEdit4.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.textEdit4.Properties.Appearance.Options.UseBackColor = true;
            this.textEdit4.Properties.Appearance.Options.UseFont = true;
            this.textEdit4.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit4.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textEdit4.Size = new System.Drawing.Size(51, 20);
            this.textEdit4.TabIndex = 58;
            // 
            // textEdit3
            // 
            this.textEdit3.EditValue = "Pin 22";
            this.textEdit3.Enabled = false;
            this.textEdit3.Location = new System.Drawing.Point(62, 74);
            this.textEdit3.Name = "textEdit3";
            this.textEdit3.Properties.Appearance.BackColor = System.Drawing.Color.PowderBlue;
            this.textEdit3.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.textEdit3.Properties.Appearance.Options.UseBackColor = true;
            this.textEdit3.Properties.Appearance.Options.UseFont = true;
            this.textEdit3.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit3.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textEdit3.Size = new System.Drawing.Size(51, 20);
            this.textEdit3.TabIndex = 58;
            // 
            // textEdit2
            // 
            this.textEdit2.EditValue = "Pin 21";
            this.textEdit2.Enabled = false;
            this.textEdit2.Location = new System.Drawing.Point(62, 50);
            this.textEdit2.Name = "textEdit2";
            this.textEdit2.Properties.Appearance.BackColor = System.Drawing.Color.PowderBlue;
            this.textEdit2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.textEdit2.Properties.Appearance.Options.UseBackColor = true;
            this.textEdit2.Properties.Appearance.Options.UseFont = true;
            this.textEdit2.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textEdit2.Size = new System.Drawing.Size(51, 20);
            this.textEdit2.TabIndex = 58;
            // 
            // textEdit1
            // 
            this.textEdit1.EditValue = "Pin 20";
            this.textEdit1.Enabled = false;
            this.textEdit1.Location = new System.Drawing.Point(62, 26);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Properties.Appearance.BackColor = System.Drawing.Color.PowderBlue;
            this.textEdit1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.textEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.textEdit1.Properties.Appearance.Options.UseFont = true;
            this.textEdit1.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textEdit1.Size = new System.Drawing.Size(51, 20);
            this.textEdit1.TabIndex = 57;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.BackColor = System.Drawing.Color.Transparent;
            this.label26.Location = new System.Drawing.Point(7, 29);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(45, 13);
            this.label26.TabIndex = 36;
            this.label26.Text = "Digital 1";
            // 
            // cmbDigital1State
            // 
            cmbDigital1State.EditValue = "";
            this.cmbDigital1State.Location = new System.Drawing.Point(354, 26);
            this.cmbDigital1State.Name = "cmbDigital1State";
            this.cmbDigital1State.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbDigital1State.Properties.Items.AddRange(new object[] {
            "High",
            "Low"});
            this.cmbDigital1State.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbDigital1State.Size = new System.Drawing.Size(92, 20);
            toolTipTitleItem2.Text = "Digital Input State";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "Define the natural or resting state of this input.";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem2);
            this.cmbDigital1State.SuperTip = superToolTip2;
            this.cmbDigital1State.TabIndex = 48;
            this.cmbDigital1State.SelectedIndexChanged += new EventHandler(cmbDigital1State_SelectedIndexChanged);
            // 
            // cmbDigital1Action
            // 
            cmbDigital1Action.EditValue = "";
            this.cmbDigital1Action.Location = new System.Drawing.Point(258, 26);
            this.cmbDigital1Action.Name = "cmbDigital1Action";
            this.cmbDigital1Action.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbDigital1Action.Properties.Items.AddRange(new object[] {
            "Disabled",
            "Log Only",
            "Log and Notify"});
            this.cmbDigital1Action.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbDigital1Action.Size = new System.Drawing.Size(92, 20);
            toolTipTitleItem1.Text = "Digital Input Action";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "You can choose the action to be taken when the input changes state; either only Log the event, or Log and Notify in real-time.";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.cmbDigital1Action.SuperTip = superToolTip1;
            this.cmbDigital1Action.TabIndex = 47;
            this.cmbDigital1Action.SelectedIndexChanged += new EventHandler(cmbDigital1Action_SelectedIndexChanged);
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.BackColor = System.Drawing.Color.Transparent;
            this.label33.Location = new System.Drawing.Point(7, 197);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(45, 13);
            this.label33.TabIndex = 36;
            this.label33.Text = "Digital 8";
            // 
            // cmbDigital1Type
            // 
            cmbDigital1Type.EditValue = "";
            this.cmbDigital1Type.Location = new System.Drawing.Point(121, 26);
            this.cmbDigital1Type.Name = "cmbDigital1Type";
            this.cmbDigital1Type.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbDigital1Type.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbDigital1Type.Size = new System.Drawing.Size(133, 20);
            toolTipTitleItem3.Text = "Digital Input";
            toolTipItem3.LeftIndent = 6;
            toolTipItem3.Text = "Choose the type of input that this pin has been connected to.";
            superToolTip3.Items.Add(toolTipTitleItem3);
            superToolTip3.Items.Add(toolTipItem3);
            this.cmbDigital1Type.SuperTip = superToolTip3;
            this.cmbDigital1Type.TabIndex = 46;
            this.cmbDigital1Type.SelectedIndexChanged += new EventHandler(cmbDigital1Type_SelectedIndexChanged);
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.BackColor = System.Drawing.Color.Transparent;
            this.label32.Location = new System.Drawing.Point(7, 173);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(45, 13);
            this.label32.TabIndex = 36;
            this.label32.Text = "Digital 7";
            // 
            // cmbDigital2State
            // 
            cmbDigital2State.EditValue = "";
            this.cmbDigital2State.Location = new System.Drawing.Point(354, 50);
            this.cmbDigital2State.Name = "cmbDigital2State";
            this.cmbDigital2State.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbDigital2State.Properties.Items.AddRange(new object[] {
            "High",
            "Low"});
            this.cmbDigital2State.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbDigital2State.Size = new System.Drawing.Size(92, 20);
            toolTipTitleItem5.Text = "Digital Input State";
            toolTipItem5.LeftIndent = 6;
            toolTipItem5.Text = "Define the natural or resting state of this input.";
            superToolTip5.Items.Add(toolTipTitleItem5);
            superToolTip5.Items.Add(toolTipItem5);
            this.cmbDigital2State.SuperTip = superToolTip5;
            this.cmbDigital2State.TabIndex = 51;
            this.cmbDigital2State.SelectedIndexChanged += new EventHandler(cmbDigital2State_SelectedIndexChanged);
            // 
            // cmbDigital2Action
            // 
            cmbDigital2Action.EditValue = "";
            this.cmbDigital2Action.Location = new System.Drawing.Point(258, 50);
            this.cmbDigital2Action.Name = "cmbDigital2Action";
            this.cmbDigital2Action.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbDigital2Action.Properties.Items.AddRange(new object[] {
            "Disabled",
            "Log Only",
            "Log and Notify"});
            this.cmbDigital2Action.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbDigital2Action.Size = new System.Drawing.Size(92, 20);
            toolTipTitleItem4.Text = "Digital Input Action";
            toolTipItem4.LeftIndent = 6;
            toolTipItem4.Text = "You can choose the action to be taken when the input changes state; either only Log the event, or Log and Notify in real-time.";
            superToolTip4.Items.Add(toolTipTitleItem4);
            superToolTip4.Items.Add(toolTipItem4);
            this.cmbDigital2Action.SuperTip = superToolTip4;
            this.cmbDigital2Action.TabIndex = 50;
            this.cmbDigital2Action.SelectedIndexChanged += new EventHandler(cmbDigital2Action_SelectedIndexChanged);
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.BackColor = System.Drawing.Color.Transparent;
            this.label31.Location = new System.Drawing.Point(7, 149);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(45, 13);
            this.label31.TabIndex = 36;
            this.label31.Text = "Digital 6";
            // 
            // cmbDigital3State
            // 
            cmbDigital3State.EditValue = "";
            this.cmbDigital3State.Location = new System.Drawing.Point(354, 74);
            this.cmbDigital3State.Name = "cmbDigital3State";
            this.cmbDigital3State.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbDigital3State.Properties.Items.AddRange(new object[] {
            "High",
            "Low"});
            this.cmbDigital3State.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbDigital3State.Size = new System.Drawing.Size(92, 20);
            toolTipTitleItem7.Text = "Digital Input State";
            toolTipItem7.LeftIndent = 6;
            toolTipItem7.Text = "Define the natural or resting state of this input.";
            superToolTip7.Items.Add(toolTipTitleItem7);
            superToolTip7.Items.Add(toolTipItem7);
            this.cmbDigital3State.SuperTip = superToolTip7;
            this.cmbDigital3State.TabIndex = 54;
            this.cmbDigital3State.SelectedIndexChanged += new EventHandler(cmbDigital3State_SelectedIndexChanged);
            // 
            // cmbDigital3Action
            // 
            cmbDigital3Action.EditValue = "";
            this.cmbDigital3Action.Location = new System.Drawing.Point(258, 74);
            this.cmbDigital3Action.Name = "cmbDigital3Action";
            this.cmbDigital3Action.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbDigital3Action.Properties.Items.AddRange(new object[] {
            "Disabled",
            "Log Only",
            "Log and Notify"});
            this.cmbDigital3Action.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbDigital3Action.Size = new System.Drawing.Size(92, 20);
            toolTipTitleItem6.Text = "Digital Input Action";
            toolTipItem6.LeftIndent = 6;
            toolTipItem6.Text = "You can choose the action to be taken when the input changes state; either only Log the event, or Log and Notify in real-time.";
            superToolTip6.Items.Add(toolTipTitleItem6);
            superToolTip6.Items.Add(toolTipItem6);
            this.cmbDigital3Action.SuperTip = superToolTip6;
            this.cmbDigital3Action.TabIndex = 53;
            this.cmbDigital3Action.SelectedIndexChanged += new EventHandler(cmbDigital3Action_SelectedIndexChanged);
            // 
            // lblDigital8
            // 
            this.lblDigital8.AutoSize = true;
            this.lblDigital8.BackColor = System.Drawing.Color.Transparent;
            this.lblDigital8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDigital8.ForeColor = System.Drawing.Color.Red;
            this.lblDigital8.Location = new System.Drawing.Point(451, 197);
            this.lblDigital8.Name = "lblDigital8";
            this.lblDigital8.Size = new System.Drawing.Size(51, 13);
            this.lblDigital8.TabIndex = 36;
            this.lblDigital8.Text = "ACTIVE";
            this.lblDigital8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDigital8.Visible = false;
            // 
            // lblDigital7
            // 
            this.lblDigital7.AutoSize = true;
            this.lblDigital7.BackColor = System.Drawing.Color.Transparent;
            this.lblDigital7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDigital7.ForeColor = System.Drawing.Color.Red;
            this.lblDigital7.Location = new System.Drawing.Point(451, 173);
            this.lblDigital7.Name = "lblDigital7";
            this.lblDigital7.Size = new System.Drawing.Size(51, 13);
            this.lblDigital7.TabIndex = 36;
            this.lblDigital7.Text = "ACTIVE";
            this.lblDigital7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDigital7.Visible = false;
            // 
            // lblDigital6
            // 
            this.lblDigital6.AutoSize = true;
            this.lblDigital6.BackColor = System.Drawing.Color.Transparent;
            this.lblDigital6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDigital6.ForeColor = System.Drawing.Color.Red;
            this.lblDigital6.Location = new System.Drawing.Point(451, 149);
            this.lblDigital6.Name = "lblDigital6";
            this.lblDigital6.Size = new System.Drawing.Size(51, 13);
            this.lblDigital6.TabIndex = 36;
            this.lblDigital6.Text = "ACTIVE";
            this.lblDigital6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDigital6.Visible = false;
            // 
            // lblDigital5
            // 
            this.lblDigital5.AutoSize = true;
            this.lblDigital5.BackColor = System.Drawing.Color.Transparent;
            this.lblDigital5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDigital5.ForeColor = System.Drawing.Color.Red;
            this.lblDigital5.Location = new System.Drawing.Point(452, 125);
            this.lblDigital5.Name = "lblDigital5";
            this.lblDigital5.Size = new System.Drawing.Size(51, 13);
            this.lblDigital5.TabIndex = 36;
            this.lblDigital5.Text = "ACTIVE";
            this.lblDigital5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDigital5.Visible = false;
            // 
            // lblDigital4
            // 
            this.lblDigital4.AutoSize = true;
            this.lblDigital4.BackColor = System.Drawing.Color.Transparent;
            this.lblDigital4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDigital4.ForeColor = System.Drawing.Color.Red;
            this.lblDigital4.Location = new System.Drawing.Point(452, 101);
            this.lblDigital4.Name = "lblDigital4";
            this.lblDigital4.Size = new System.Drawing.Size(51, 13);
            this.lblDigital4.TabIndex = 36;
            this.lblDigital4.Text = "ACTIVE";
            this.lblDigital4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDigital4.Visible = false;
            // 
            // lblDigital3
            // 
            this.lblDigital3.AutoSize = true;
            this.lblDigital3.BackColor = System.Drawing.Color.Transparent;
            this.lblDigital3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDigital3.ForeColor = System.Drawing.Color.Red;
            this.lblDigital3.Location = new System.Drawing.Point(452, 77);
            this.lblDigital3.Name = "lblDigital3";
            this.lblDigital3.Size = new System.Drawing.Size(51, 13);
            this.lblDigital3.TabIndex = 36;
            this.lblDigital3.Text = "ACTIVE";
            this.lblDigital3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDigital3.Visible = false;
            // 
            // lblDigital2
            // 
            this.lblDigital2.AutoSize = true;
            this.lblDigital2.BackColor = System.Drawing.Color.Transparent;
            this.lblDigital2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDigital2.ForeColor = System.Drawing.Color.Red;
            this.lblDigital2.Location = new System.Drawing.Point(452, 53);
            this.lblDigital2.Name = "lblDigital2";
            this.lblDigital2.Size = new System.Drawing.Size(51, 13);
            this.lblDigital2.TabIndex = 36;
            this.lblDigital2.Text = "ACTIVE";
            this.lblDigital2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDigital2.Visible = false;
            // 
            // lblDigital1
            // 
            this.lblDigital1.AutoSize = true;
            this.lblDigital1.BackColor = System.Drawing.Color.Transparent;
            this.lblDigital1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDigital1.ForeColor = System.Drawing.Color.Red;
            this.lblDigital1.Location = new System.Drawing.Point(452, 29);
            this.lblDigital1.Name = "lblDigital1";
            this.lblDigital1.Size = new System.Drawing.Size(51, 13);
            this.lblDigital1.TabIndex = 36;
            this.lblDigital1.Text = "ACTIVE";
            this.lblDigital1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDigital1.Visible = false;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.BackColor = System.Drawing.Color.Transparent;
            this.label30.Location = new System.Drawing.Point(7, 125);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(45, 13);
            this.label30.TabIndex = 36;
            this.label30.Text = "Digital 5";
            // 
            // cmbDigital4State
            // 
            cmbDigital4State.EditValue = "";
            this.cmbDigital4State.Location = new System.Drawing.Point(354, 98);
            this.cmbDigital4State.Name = "cmbDigital4State";
            this.cmbDigital4State.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbDigital4State.Properties.Items.AddRange(new object[] {
            "High",
            "Low"});
            this.cmbDigital4State.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbDigital4State.Size = new System.Drawing.Size(92, 20);
            toolTipTitleItem20.Text = "Digital Input State";
            toolTipItem20.LeftIndent = 6;
            toolTipItem20.Text = "Define the natural or resting state of this input.";
            superToolTip20.Items.Add(toolTipTitleItem20);
            superToolTip20.Items.Add(toolTipItem20);
            this.cmbDigital4State.SuperTip = superToolTip20;
            this.cmbDigital4State.TabIndex = 57;
            this.cmbDigital4State.SelectedIndexChanged += new EventHandler(cmbDigital4State_SelectedIndexChanged);
            // 
            // cmbDigital4Action
            // 
            cmbDigital4Action.EditValue = "";
            this.cmbDigital4Action.Location = new System.Drawing.Point(258, 98);
            this.cmbDigital4Action.Name = "cmbDigital4Action";
            this.cmbDigital4Action.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbDigital4Action.Properties.Items.AddRange(new object[] {
            "Disabled",
            "Log Only",
            "Log and Notify"});
            this.cmbDigital4Action.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbDigital4Action.Size = new System.Drawing.Size(92, 20);
            toolTipTitleItem19.Text = "Digital Input Action";
            toolTipItem19.LeftIndent = 6;
            toolTipItem19.Text = "You can choose the action to be taken when the input changes state; either only Log the event, or Log and Notify in real-time.";
            superToolTip19.Items.Add(toolTipTitleItem19);
            superToolTip19.Items.Add(toolTipItem19);
            this.cmbDigital4Action.SuperTip = superToolTip19;
            this.cmbDigital4Action.TabIndex = 56;
            this.cmbDigital4Action.SelectedIndexChanged += new EventHandler(cmbDigital4Action_SelectedIndexChanged);
            // 
            // cmbDigital5State
            // 
            cmbDigital5State.EditValue = "";
            this.cmbDigital5State.Location = new System.Drawing.Point(354, 122);
            this.cmbDigital5State.Name = "cmbDigital5State";
            this.cmbDigital5State.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbDigital5State.Properties.Items.AddRange(new object[] {
            "High",
            "Low"});
            this.cmbDigital5State.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbDigital5State.Size = new System.Drawing.Size(92, 20);
            toolTipTitleItem22.Text = "Digital Input State";
            toolTipItem22.LeftIndent = 6;
            toolTipItem22.Text = "Define the natural or resting state of this input.";
            superToolTip22.Items.Add(toolTipTitleItem22);
            superToolTip22.Items.Add(toolTipItem22);
            this.cmbDigital5State.SuperTip = superToolTip22;
            this.cmbDigital5State.TabIndex = 60;
            this.cmbDigital5State.SelectedIndexChanged += new EventHandler(cmbDigital5State_SelectedIndexChanged);
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.BackColor = System.Drawing.Color.Transparent;
            this.label29.Location = new System.Drawing.Point(7, 101);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(45, 13);
            this.label29.TabIndex = 36;
            this.label29.Text = "Digital 4";
            // 
            // cmbDigital5Action
            // 
            cmbDigital5Action.EditValue = "";
            this.cmbDigital5Action.Location = new System.Drawing.Point(258, 122);
            this.cmbDigital5Action.Name = "cmbDigital5Action";
            this.cmbDigital5Action.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbDigital5Action.Properties.Items.AddRange(new object[] {
            "Disabled",
            "Log Only",
            "Log and Notify"});
            this.cmbDigital5Action.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbDigital5Action.Size = new System.Drawing.Size(92, 20);
            toolTipTitleItem21.Text = "Digital Input Action";
            toolTipItem21.LeftIndent = 6;
            toolTipItem21.Text = "You can choose the action to be taken when the input changes state; either only Log the event, or Log and Notify in real-time.";
            superToolTip21.Items.Add(toolTipTitleItem21);
            superToolTip21.Items.Add(toolTipItem21);
            this.cmbDigital5Action.SuperTip = superToolTip21;
            this.cmbDigital5Action.TabIndex = 59;
            this.cmbDigital5Action.SelectedIndexChanged += new EventHandler(cmbDigital5Action_SelectedIndexChanged);
            // 
            // cmbDigital6State
            // 
            cmbDigital6State.EditValue = "";
            this.cmbDigital6State.Location = new System.Drawing.Point(354, 146);
            this.cmbDigital6State.Name = "cmbDigital6State";
            this.cmbDigital6State.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbDigital6State.Properties.Items.AddRange(new object[] {
            "High",
            "Low"});
            this.cmbDigital6State.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbDigital6State.Size = new System.Drawing.Size(92, 20);
            toolTipTitleItem24.Text = "Digital Input State";
            toolTipItem24.LeftIndent = 6;
            toolTipItem24.Text = "Define the natural or resting state of this input.";
            superToolTip24.Items.Add(toolTipTitleItem24);
            superToolTip24.Items.Add(toolTipItem24);
            this.cmbDigital6State.SuperTip = superToolTip24;
            this.cmbDigital6State.TabIndex = 63;
            #endregion Digital
        }
        #endregion User Methods
    }
}
