/*
 * Sets the layout, defaults and item lists of the form's notification, cruise and text controls,
 * and hooks their change handlers.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraCharts;
using DordaVia.Properties;

namespace DordaVia
{
	public partial class frmConfigureFalcon : Form
	{
		/// <summary>
		/// Decimal arrays whose fourth element is 65536 carry one decimal place, so the low-voltage
		/// limits come out as 5.0 to 25.5.
		/// </summary>
		private void InitializeComponentPart2()
		{
			this.labelControl43.Name = "labelControl43";
			this.labelControl43.Size = new Size(14, 13);
			this.labelControl43.TabIndex = 3;
			this.labelControl43.Text = "kts";
			this.groupBox8.BackColor = Color.Transparent;
			this.groupBox8.Controls.Add(this.pictureEdit2);
			this.groupBox8.Controls.Add(this.cmbText);
			this.groupBox8.Controls.Add(this.chkAllowAttachments);
			this.groupBox8.Controls.Add(this.chkAllowEmail);
			this.groupBox8.Controls.Add(this.labelControl6);
			this.groupBox8.Controls.Add(this.chkAllowText);
			this.groupBox8.Location = new Point(533, 416);
			this.groupBox8.Name = "groupBox8";
			this.groupBox8.Size = new Size(245, 145);
			this.groupBox8.TabIndex = 67;
			this.groupBox8.TabStop = false;
			this.groupBox8.Text = "Text Communication";
			this.pictureEdit2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.pictureEdit2.EditValue = Resources.Notes32;
			this.pictureEdit2.Location = new Point(199, -11);
			this.pictureEdit2.Name = "pictureEdit2";
			this.pictureEdit2.Properties.Appearance.BackColor = Color.Transparent;
			this.pictureEdit2.Properties.Appearance.Options.UseBackColor = true;
			this.pictureEdit2.Properties.BorderStyle = BorderStyles.NoBorder;
			this.pictureEdit2.Size = new Size(48, 48);
			this.pictureEdit2.TabIndex = 14;
			this.cmbText.EditValue = "Unlimited";
			this.cmbText.Enabled = false;
			this.cmbText.Location = new Point(128, 113);
			this.cmbText.Name = "cmbText";
			this.cmbText.Properties.Appearance.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			this.cmbText.Properties.Appearance.Options.UseFont = true;
			this.cmbText.Properties.Buttons.AddRange(new EditorButton[]
			{
				new EditorButton(ButtonPredefines.Combo)
			});
			this.cmbText.Properties.Items.AddRange(new object[]
			{
				"Unlimited",
				"100 characters",
				"250 characters",
				"500 characters",
				"750 characters",
				"1000 characters",
				"2500 characters",
				"5000 characters"
			});
			this.cmbText.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
			this.cmbText.Size = new Size(102, 19);
			this.cmbText.TabIndex = 11;
			this.chkAllowAttachments.CheckAlign = ContentAlignment.MiddleRight;
			this.chkAllowAttachments.Checked = true;
			this.chkAllowAttachments.CheckState = CheckState.Checked;
			this.chkAllowAttachments.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			this.chkAllowAttachments.ForeColor = Color.Black;
			this.chkAllowAttachments.Location = new Point(11, 84);
			this.chkAllowAttachments.Name = "chkAllowAttachments";
			this.chkAllowAttachments.Size = new Size(131, 17);
			this.chkAllowAttachments.TabIndex = 10;
			this.chkAllowAttachments.Text = "Allow Attachments";
			this.chkAllowAttachments.UseVisualStyleBackColor = true;
			this.chkAllowEmail.CheckAlign = ContentAlignment.MiddleRight;
			this.chkAllowEmail.Checked = true;
			this.chkAllowEmail.CheckState = CheckState.Checked;
			this.chkAllowEmail.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			this.chkAllowEmail.ForeColor = Color.Black;
			this.chkAllowEmail.Location = new Point(11, 56);
			this.chkAllowEmail.Name = "chkAllowEmail";
			this.chkAllowEmail.Size = new Size(131, 17);
			this.chkAllowEmail.TabIndex = 9;
			this.chkAllowEmail.Text = "Allow Email";
			this.chkAllowEmail.UseVisualStyleBackColor = true;
			this.labelControl6.Appearance.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			this.labelControl6.Appearance.ForeColor = Color.Black;
			this.labelControl6.Appearance.Options.UseFont = true;
			this.labelControl6.Appearance.Options.UseForeColor = true;
			this.labelControl6.Location = new Point(14, 116);
			this.labelControl6.Name = "labelControl6";
			this.labelControl6.Size = new Size(90, 13);
			this.labelControl6.TabIndex = 3;
			this.labelControl6.Text = "Message Size Limit";
			this.chkAllowText.CheckAlign = ContentAlignment.MiddleRight;
			this.chkAllowText.Checked = true;
			this.chkAllowText.CheckState = CheckState.Checked;
			this.chkAllowText.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			this.chkAllowText.ForeColor = Color.Black;
			this.chkAllowText.Location = new Point(11, 28);
			this.chkAllowText.Name = "chkAllowText";
			this.chkAllowText.Size = new Size(131, 17);
			this.chkAllowText.TabIndex = 8;
			this.chkAllowText.Text = "Allow Text";
			this.chkAllowText.UseVisualStyleBackColor = true;
			this.chkAllowText.CheckedChanged += new EventHandler(this.chkAllowText_CheckedChanged);
			this.groupBox2.BackColor = Color.Transparent;
			this.groupBox2.Controls.Add(this.cmbExcessG);
			this.groupBox2.Controls.Add(this.spnExcessGNegative);
			this.groupBox2.Controls.Add(this.spnExcessGPositive);
			this.groupBox2.Controls.Add(this.labelControl5);
			this.groupBox2.Controls.Add(this.labelControl1);
			this.groupBox2.Controls.Add(this.labelControl4);
			this.groupBox2.Controls.Add(this.labelControl2);
			this.groupBox2.Controls.Add(this.labelControl3);
			this.groupBox2.Controls.Add(this.pictureEdit1);
			this.groupBox2.Location = new Point(533, 294);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new Size(245, 112);
			this.groupBox2.TabIndex = 66;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "g-Force Notifications";
			this.cmbExcessG.EditValue = "None";
			this.cmbExcessG.Location = new Point(107, 25);
			this.cmbExcessG.Name = "cmbExcessG";
			this.cmbExcessG.Properties.Appearance.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			this.cmbExcessG.Properties.Appearance.Options.UseFont = true;
			this.cmbExcessG.Properties.Buttons.AddRange(new EditorButton[]
			{
				new EditorButton(ButtonPredefines.Combo)
			});
			this.cmbExcessG.Properties.Items.AddRange(new object[]
			{
				"None",
				"Recorded Only",
				"Full Reporting"
			});
			this.cmbExcessG.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
			this.cmbExcessG.Size = new Size(85, 19);
			this.cmbExcessG.TabIndex = 23;
			this.cmbExcessG.SelectedIndexChanged += new EventHandler(this.cmbExcessG_SelectedIndexChanged);
			this.spnExcessGNegative.DecimalPlaces = 1;
			this.spnExcessGNegative.Enabled = false;
			this.spnExcessGNegative.Location = new Point(107, 79);
			this.spnExcessGNegative.Maximum = new decimal(new int[4]
			{
				20,
				0,
				0,
				0
			});
			this.spnExcessGNegative.Name = "spnExcessGNegative";
			this.spnExcessGNegative.Size = new Size(52, 20);
			this.spnExcessGNegative.TabIndex = 25;
			this.spnExcessGNegative.Value = new decimal(new int[4]
			{
				10,
				0,
				0,
				0
			});
			this.spnExcessGPositive.DecimalPlaces = 1;
			this.spnExcessGPositive.Enabled = false;
			this.spnExcessGPositive.Location = new Point(107, 52);
			this.spnExcessGPositive.Maximum = new decimal(new int[4]
			{
				20,
				0,
				0,
				0
			});
			this.spnExcessGPositive.Name = "spnExcessGPositive";
			this.spnExcessGPositive.Size = new Size(52, 20);
			this.spnExcessGPositive.TabIndex = 24;
			this.spnExcessGPositive.Value = new decimal(new int[4]
			{
				10,
				0,
				0,
				0
			});
			this.labelControl5.Appearance.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			this.labelControl5.Appearance.ForeColor = Color.Black;
			this.labelControl5.Appearance.Options.UseFont = true;
			this.labelControl5.Appearance.Options.UseForeColor = true;
			this.labelControl5.Location = new Point(11, 81);
			this.labelControl5.Name = "labelControl5";
			this.labelControl5.Size = new Size(91, 13);
			this.labelControl5.TabIndex = 21;
			this.labelControl5.Text = "Excess G Negative";
			this.labelControl1.Appearance.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			this.labelControl1.Appearance.ForeColor = Color.Black;
			this.labelControl1.Appearance.Options.UseFont = true;
			this.labelControl1.Appearance.Options.UseForeColor = true;
			this.labelControl1.Location = new Point(11, 28);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new Size(46, 13);
			this.labelControl1.TabIndex = 22;
			this.labelControl1.Text = "Reporting";
			this.labelControl4.Appearance.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			this.labelControl4.Appearance.ForeColor = Color.Black;
			this.labelControl4.Appearance.Options.UseFont = true;
			this.labelControl4.Appearance.Options.UseForeColor = true;
			this.labelControl4.Location = new Point(165, 81);
			this.labelControl4.Name = "labelControl4";
			this.labelControl4.Size = new Size(6, 13);
			this.labelControl4.TabIndex = 20;
			this.labelControl4.Text = "g";
			this.labelControl2.Appearance.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			this.labelControl2.Appearance.ForeColor = Color.Black;
			this.labelControl2.Appearance.Options.UseFont = true;
			this.labelControl2.Appearance.Options.UseForeColor = true;
			this.labelControl2.Location = new Point(11, 54);
			this.labelControl2.Name = "labelControl2";
			this.labelControl2.Size = new Size(85, 13);
			this.labelControl2.TabIndex = 21;
			this.labelControl2.Text = "Excess G Positive";
			this.labelControl3.Appearance.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			this.labelControl3.Appearance.ForeColor = Color.Black;
			this.labelControl3.Appearance.Options.UseFont = true;
			this.labelControl3.Appearance.Options.UseForeColor = true;
			this.labelControl3.Location = new Point(165, 54);
			this.labelControl3.Name = "labelControl3";
			this.labelControl3.Size = new Size(6, 13);
			this.labelControl3.TabIndex = 20;
			this.labelControl3.Text = "g";
			this.pictureEdit1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.pictureEdit1.EditValue = Resources.Active1;
			this.pictureEdit1.Location = new Point(198, -1);
			this.pictureEdit1.Name = "pictureEdit1";
			this.pictureEdit1.Properties.Appearance.BackColor = Color.Transparent;
			this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
			this.pictureEdit1.Properties.BorderStyle = BorderStyles.NoBorder;
			this.pictureEdit1.Size = new Size(48, 48);
			this.pictureEdit1.TabIndex = 14;
			this.groupBox19.BackColor = Color.Transparent;
			this.groupBox19.Controls.Add(this.cmbEngine);
			this.groupBox19.Controls.Add(this.pictureEdit21);
			this.groupBox19.Controls.Add(this.labelControl75);
			this.groupBox19.Location = new Point(274, 370);
			this.groupBox19.Name = "groupBox19";
			this.groupBox19.Size = new Size(251, 60);
			this.groupBox19.TabIndex = 61;
			this.groupBox19.TabStop = false;
			this.groupBox19.Text = "Engine Notifications";
			this.cmbEngine.EditValue = "None";
			this.cmbEngine.Location = new Point(97, 25);
			this.cmbEngine.Name = "cmbEngine";
			this.cmbEngine.Properties.Appearance.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			this.cmbEngine.Properties.Appearance.Options.UseFont = true;
			this.cmbEngine.Properties.Buttons.AddRange(new EditorButton[]
			{
				new EditorButton(ButtonPredefines.Combo)
			});
			this.cmbEngine.Properties.Items.AddRange(new object[]
			{
				"None",
				"Recorded Only",
				"Full Reporting"
			});
			this.cmbEngine.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
			this.cmbEngine.Size = new Size(98, 19);
			this.cmbEngine.TabIndex = 13;
			this.pictureEdit21.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.pictureEdit21.EditValue = Resources.Telematics;
			this.pictureEdit21.Location = new Point(203, -5);
			this.pictureEdit21.Name = "pictureEdit21";
			this.pictureEdit21.Properties.Appearance.BackColor = Color.Transparent;
			this.pictureEdit21.Properties.Appearance.Options.UseBackColor = true;
			this.pictureEdit21.Properties.BorderStyle = BorderStyles.NoBorder;
			this.pictureEdit21.Size = new Size(48, 48);
			this.pictureEdit21.TabIndex = 14;
			this.labelControl75.Appearance.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			this.labelControl75.Appearance.ForeColor = Color.Black;
			this.labelControl75.Appearance.Options.UseFont = true;
			this.labelControl75.Appearance.Options.UseForeColor = true;
			this.labelControl75.Location = new Point(11, 28);
			this.labelControl75.Name = "labelControl75";
			this.labelControl75.Size = new Size(46, 13);
			this.labelControl75.TabIndex = 5;
			this.labelControl75.Text = "Reporting";
			this.groupBox4.BackColor = Color.Transparent;
			this.groupBox4.Controls.Add(this.cmbAltitudeDeviation);
			this.groupBox4.Controls.Add(this.cmbCruiseAltitude);
			this.groupBox4.Controls.Add(this.cmbCruiseSpeed);
			this.groupBox4.Controls.Add(this.labelControl12);
			this.groupBox4.Controls.Add(this.cmbCruiseAction);
			this.groupBox4.Controls.Add(this.labelControl11);
			this.groupBox4.Controls.Add(this.pictureEdit12);
			this.groupBox4.Controls.Add(this.labelControl19);
			this.groupBox4.Controls.Add(this.spnCourseDeviation);
			this.groupBox4.Controls.Add(this.labelControl66);
			this.groupBox4.Controls.Add(this.labelControl17);
			this.groupBox4.Controls.Add(this.labelControl50);
			this.groupBox4.Controls.Add(this.labelControl49);
			this.groupBox4.Controls.Add(this.labelControl70);
			this.groupBox4.Controls.Add(this.labelControl48);
			this.groupBox4.Location = new Point(6, 402);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new Size(261, 159);
			this.groupBox4.TabIndex = 63;
			this.groupBox4.TabStop = false;
			this.groupBox4.Text = "Cruise Settings";
			this.cmbAltitudeDeviation.EditValue = "1000";
			this.cmbAltitudeDeviation.Location = new Point(141, 134);
			this.cmbAltitudeDeviation.Name = "cmbAltitudeDeviation";
			this.cmbAltitudeDeviation.Properties.Appearance.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			this.cmbAltitudeDeviation.Properties.Appearance.Options.UseFont = true;
			this.cmbAltitudeDeviation.Properties.Buttons.AddRange(new EditorButton[]
			{
				new EditorButton(ButtonPredefines.Combo)
			});
			this.cmbAltitudeDeviation.Properties.Items.AddRange(new object[]
			{
				"200",
				"500",
				"1000",
				"1500",
				"2000",
				"2500",
				"3000"
			});
			this.cmbAltitudeDeviation.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
			this.cmbAltitudeDeviation.Size = new Size(72, 19);
			this.cmbAltitudeDeviation.TabIndex = 27;
			this.cmbCruiseAltitude.EditValue = "15000";
			this.cmbCruiseAltitude.Location = new Point(141, 49);
			this.cmbCruiseAltitude.Name = "cmbCruiseAltitude";
			this.cmbCruiseAltitude.Properties.Appearance.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			this.cmbCruiseAltitude.Properties.Appearance.Options.UseFont = true;
			this.cmbCruiseAltitude.Properties.Buttons.AddRange(new EditorButton[]
			{
				new EditorButton(ButtonPredefines.Combo)
			});
			this.cmbCruiseAltitude.Properties.Items.AddRange(new object[]
			{
				"1000",
				"2000",
				"3000",
				"4000",
				"5000",
				"6000",
				"7000",
				"8000",
				"9000",
				"10000",
				"11000",
				"12000",
				"13000",
				"14000",
				"15000",
				"16000",
				"17000",
				"18000",
				"19000",
				"20000",
				"21000",
				"22000",
				"23000",
				"24000",
				"25000",
				"26000",
				"27000",
				"28000",
				"29000",
				"30000",
				"31000",
				"32000",
				"33000",
				"34000",
				"35000",
				"36000",
				"37000",
				"38000",
				"39000",
				"40000",
				"41000",
				"42000",
				"43000",
				"44000",
				"45000",
				"46000",
				"47000",
				"48000",
				"49000",
				"50000",
				"51000",
				"52000",
				"53000",
				"54000",
				"55000",
				"56000",
				"57000",
				"58000",
				"59000",
				"60000",
				"61000",
				"62000",
				"63000",
				"64000"
			});
			this.cmbCruiseAltitude.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
			this.cmbCruiseAltitude.Size = new Size(72, 19);
			this.cmbCruiseAltitude.TabIndex = 27;
			this.cmbCruiseSpeed.EditValue = "180";
			this.cmbCruiseSpeed.Location = new Point(141, 22);
			this.cmbCruiseSpeed.Name = "cmbCruiseSpeed";
			this.cmbCruiseSpeed.Properties.Appearance.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			this.cmbCruiseSpeed.Properties.Appearance.Options.UseFont = true;
			this.cmbCruiseSpeed.Properties.Buttons.AddRange(new EditorButton[]
			{
				new EditorButton(ButtonPredefines.Combo)
			});
			this.cmbCruiseSpeed.Properties.Items.AddRange(new object[]
			{
				"100",
				"105",
				"110",
				"115",
				"120",
				"125",
				"130",
				"135",
				"140",
				"145",
				"150",
				"155",
				"160",
				"165",
				"170",
				"175",
				"180",
				"185",
				"190",
				"195",
				"200",
				"205",
				"210",
				"215",
				"220",
				"225",
				"230",
				"235",
				"240",
				"245",
				"250",
				"255",
				"260",
				"265",
				"270",
				"275",
				"280",
				"285",
				"290",
				"295",
				"300",
				"305",
				"310",
				"315",
				"320",
				"325",
				"330",
				"335",
				"340",
				"345",
				"350",
				"355",
				"360",
				"365",
				"370",
				"375",
				"380",
				"385",
				"390",
				"395",
				"400",
				"405",
				"410",
				"415"
			});
			this.cmbCruiseSpeed.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
			this.cmbCruiseSpeed.Size = new Size(52, 19);
			this.cmbCruiseSpeed.TabIndex = 26;
			this.labelControl12.Appearance.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			this.labelControl12.Appearance.ForeColor = Color.Black;
			this.labelControl12.Appearance.Options.UseFont = true;
			this.labelControl12.Appearance.Options.UseForeColor = true;
			this.labelControl12.Location = new Point(11, 108);
			this.labelControl12.Name = "labelControl12";
			this.labelControl12.Size = new Size(117, 13);
			this.labelControl12.TabIndex = 35;
			this.labelControl12.Text = "Course Deviation Trigger";
			this.cmbCruiseAction.EditValue = "Full Reporting";
			this.cmbCruiseAction.Location = new Point(141, 80);
			this.cmbCruiseAction.Name = "cmbCruiseAction";
			this.cmbCruiseAction.Properties.Appearance.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			this.cmbCruiseAction.Properties.Appearance.Options.UseFont = true;
			this.cmbCruiseAction.Properties.Buttons.AddRange(new EditorButton[]
			{
				new EditorButton(ButtonPredefines.Combo)
			});
			this.cmbCruiseAction.Properties.Items.AddRange(new object[]
			{
				"None",
				"Recorded Only",
				"Full Reporting"
			});
			this.cmbCruiseAction.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
			this.cmbCruiseAction.Size = new Size(98, 19);
			this.cmbCruiseAction.TabIndex = 28;
			this.cmbCruiseAction.SelectedIndexChanged += new EventHandler(this.cmbCruiseAction_SelectedIndexChanged);
			this.labelControl11.Appearance.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			this.labelControl11.Appearance.ForeColor = Color.Black;
			this.labelControl11.Appearance.Options.UseFont = true;
			this.labelControl11.Appearance.Options.UseForeColor = true;
			this.labelControl11.Location = new Point(11, 83);
			this.labelControl11.Name = "labelControl11";
			this.labelControl11.Size = new Size(46, 13);
			this.labelControl11.TabIndex = 34;
			this.labelControl11.Text = "Reporting";
			this.pictureEdit12.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.pictureEdit12.EditValue = Resources.alert32;
			this.pictureEdit12.Location = new Point(219, -10);
			this.pictureEdit12.Name = "pictureEdit12";
			this.pictureEdit12.Properties.Appearance.BackColor = Color.Transparent;
			this.pictureEdit12.Properties.Appearance.Options.UseBackColor = true;
			this.pictureEdit12.Properties.BorderStyle = BorderStyles.NoBorder;
			this.pictureEdit12.Size = new Size(48, 48);
			this.pictureEdit12.TabIndex = 14;
			this.labelControl19.Appearance.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			this.labelControl19.Appearance.ForeColor = Color.Black;
			this.labelControl19.Appearance.Options.UseFont = true;
			this.labelControl19.Appearance.Options.UseForeColor = true;
			this.labelControl19.Location = new Point(11, 137);
			this.labelControl19.Name = "labelControl19";
			this.labelControl19.Size = new Size(119, 13);
			this.labelControl19.TabIndex = 3;
			this.labelControl19.Text = "Altitude Deviation Trigger";
			this.spnCourseDeviation.Enabled = false;
			this.spnCourseDeviation.Location = new Point(141, 106);
			this.spnCourseDeviation.Maximum = new decimal(new int[4]
			{
				180,
				0,
				0,
				0
			});
			this.spnCourseDeviation.Minimum = new decimal(new int[4]
			{
				5,
				0,
				0,
				0
			});
			this.spnCourseDeviation.Name = "spnCourseDeviation";
			this.spnCourseDeviation.Size = new Size(52, 20);
			this.spnCourseDeviation.TabIndex = 30;
			this.spnCourseDeviation.Value = new decimal(new int[4]
			{
				10,
				0,
				0,
				0
			});
			this.labelControl66.Appearance.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			this.labelControl66.Appearance.ForeColor = Color.Black;
			this.labelControl66.Appearance.Options.UseFont = true;
			this.labelControl66.Appearance.Options.UseForeColor = true;
			this.labelControl66.Location = new Point(11, 52);
			this.labelControl66.Name = "labelControl66";
			this.labelControl66.Size = new Size(67, 13);
			this.labelControl66.TabIndex = 3;
			this.labelControl66.Text = "Cruise Altitude";
			this.labelControl17.Appearance.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			this.labelControl17.Appearance.ForeColor = Color.Black;
			this.labelControl17.Appearance.Options.UseFont = true;
			this.labelControl17.Appearance.Options.UseForeColor = true;
			this.labelControl17.Location = new Point(219, 137);
			this.labelControl17.Name = "labelControl17";
			this.labelControl17.Size = new Size(6, 13);
			this.labelControl17.TabIndex = 3;
			this.labelControl17.Text = "ft";
			this.labelControl50.Appearance.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			this.labelControl50.Appearance.ForeColor = Color.Black;
			this.labelControl50.Appearance.Options.UseFont = true;
			this.labelControl50.Appearance.Options.UseForeColor = true;
			this.labelControl50.Location = new Point(218, 52);
			this.labelControl50.Name = "labelControl50";
			this.labelControl50.Size = new Size(38, 13);
			this.labelControl50.TabIndex = 3;
			this.labelControl50.Text = "ft AMSL";
			this.labelControl49.Appearance.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			this.labelControl49.Appearance.ForeColor = Color.Black;
			this.labelControl49.Appearance.Options.UseFont = true;
			this.labelControl49.Appearance.Options.UseForeColor = true;
			this.labelControl49.Location = new Point(11, 25);
			this.labelControl49.Name = "labelControl49";
			this.labelControl49.Size = new Size(63, 13);
			this.labelControl49.TabIndex = 3;
			this.labelControl49.Text = "Cruise Speed";
			this.labelControl70.Appearance.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			this.labelControl70.Appearance.ForeColor = Color.Black;
			this.labelControl70.Appearance.Options.UseFont = true;
			this.labelControl70.Appearance.Options.UseForeColor = true;
			this.labelControl70.Location = new Point(200, 108);
			this.labelControl70.Name = "labelControl70";
			this.labelControl70.Size = new Size(18, 13);
			this.labelControl70.TabIndex = 3;
			this.labelControl70.Text = "deg";
			this.labelControl48.Appearance.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			this.labelControl48.Appearance.ForeColor = Color.Black;
			this.labelControl48.Appearance.Options.UseFont = true;
			this.labelControl48.Appearance.Options.UseForeColor = true;
			this.labelControl48.Location = new Point(199, 25);
			this.labelControl48.Name = "labelControl48";
			this.labelControl48.Size = new Size(14, 13);
			this.labelControl48.TabIndex = 3;
			this.labelControl48.Text = "kts";
			this.groupBox6.BackColor = Color.Transparent;
			this.groupBox6.Controls.Add(this.cmbVoltage);
			this.groupBox6.Controls.Add(this.pictureEdit14);
			this.groupBox6.Controls.Add(this.spnLowVoltage);
			this.groupBox6.Controls.Add(this.labelControl45);
			this.groupBox6.Controls.Add(this.labelControl46);
			this.groupBox6.Controls.Add(this.labelControl47);
			this.groupBox6.Location = new Point(533, 207);
			this.groupBox6.Name = "groupBox6";
			this.groupBox6.Size = new Size(245, 81);
			this.groupBox6.TabIndex = 57;
			this.groupBox6.TabStop = false;
			this.groupBox6.Text = "Voltage Notifications";
			this.cmbVoltage.EditValue = "None";
			this.cmbVoltage.Location = new Point(107, 25);
			this.cmbVoltage.Name = "cmbVoltage";
			this.cmbVoltage.Properties.Appearance.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			this.cmbVoltage.Properties.Appearance.Options.UseFont = true;
			this.cmbVoltage.Properties.Buttons.AddRange(new EditorButton[]
			{
				new EditorButton(ButtonPredefines.Combo)
			});
			this.cmbVoltage.Properties.Items.AddRange(new object[]
			{
				"None",
				"Recorded Only",
				"Full Reporting"
			});
			this.cmbVoltage.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
			this.cmbVoltage.Size = new Size(85, 19);
			this.cmbVoltage.TabIndex = 21;
			this.cmbVoltage.SelectedIndexChanged += new EventHandler(this.cmbVoltage_SelectedIndexChanged);
			this.pictureEdit14.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.pictureEdit14.EditValue = Resources.Voltage;
			this.pictureEdit14.Location = new Point(198, -4);
			this.pictureEdit14.Name = "pictureEdit14";
			this.pictureEdit14.Properties.Appearance.BackColor = Color.Transparent;
			this.pictureEdit14.Properties.Appearance.Options.UseBackColor = true;
			this.pictureEdit14.Properties.BorderStyle = BorderStyles.NoBorder;
			this.pictureEdit14.Size = new Size(48, 48);
			this.pictureEdit14.TabIndex = 14;
			this.spnLowVoltage.DecimalPlaces = 1;
			this.spnLowVoltage.Enabled = false;
			this.spnLowVoltage.Location = new Point(107, 52);
			this.spnLowVoltage.Maximum = new decimal(new int[4]
			{
				255,
				0,
				0,
				65536
			});
			this.spnLowVoltage.Minimum = new decimal(new int[4]
			{
				50,
				0,
				0,
				65536
			});
			this.spnLowVoltage.Name = "spnLowVoltage";
			this.spnLowVoltage.Size = new Size(52, 20);
			this.spnLowVoltage.TabIndex = 22;
			this.spnLowVoltage.Value = new decimal(new int[4]
			{
				20,
				0,
				0,
				0
			});
			this.labelControl45.Appearance.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			this.labelControl45.Appearance.ForeColor = Color.Black;
			this.labelControl45.Appearance.Options.UseFont = true;
			this.labelControl45.Appearance.Options.UseForeColor = true;
			this.labelControl45.Location = new Point(11, 28);
			this.labelControl45.Name = "labelControl45";
			this.labelControl45.Size = new Size(46, 13);
			this.labelControl45.TabIndex = 3;
			this.labelControl45.Text = "Reporting";
			this.labelControl46.Appearance.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			this.labelControl46.Appearance.ForeColor = Color.Black;
			this.labelControl46.Appearance.Options.UseFont = true;
			this.labelControl46.Appearance.Options.UseForeColor = true;
			this.labelControl46.Location = new Point(11, 54);
			this.labelControl46.Name = "labelControl46";
			this.labelControl46.Size = new Size(79, 13);
			this.labelControl46.TabIndex = 3;
			this.labelControl46.Text = "Low Voltage Min";
			this.labelControl47.Appearance.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			this.labelControl47.Appearance.ForeColor = Color.Black;
			this.labelControl47.Appearance.Options.UseFont = true;
			this.labelControl47.Appearance.Options.UseForeColor = true;
			this.labelControl47.Location = new Point(165, 54);
			this.labelControl47.Name = "labelControl47";
			this.labelControl47.Size = new Size(21, 13);
			this.labelControl47.TabIndex = 3;
			this.labelControl47.Text = "vDC";
			this.groupBox7.BackColor = Color.Transparent;
			this.groupBox7.Controls.Add(this.comboBoxEdit1);
			this.groupBox7.Controls.Add(this.pictureEdit3);
			this.groupBox7.Controls.Add(this.labelControl15);
			this.groupBox7.Location = new Point(533, 137);
			this.groupBox7.Name = "groupBox7";
			this.groupBox7.Size = new Size(245, 60);
			this.groupBox7.TabIndex = 59;
			this.groupBox7.TabStop = false;
			this.groupBox7.Text = "Geofence Notifications";
			this.comboBoxEdit1.EditValue = "None";
			this.comboBoxEdit1.Location = new Point(97, 25);
			this.comboBoxEdit1.Name = "comboBoxEdit1";
			this.comboBoxEdit1.Properties.Appearance.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			this.comboBoxEdit1.Properties.Appearance.Options.UseFont = true;
			this.comboBoxEdit1.Properties.Buttons.AddRange(new EditorButton[]
			{
				new EditorButton(ButtonPredefines.Combo)
			});
			this.comboBoxEdit1.Properties.Items.AddRange(new object[]
			{
				"None",
				"Recorded Only",
				"Full Reporting"
			});
			this.comboBoxEdit1.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
			this.comboBoxEdit1.Size = new Size(98, 19);
			this.comboBoxEdit1.TabIndex = 12;
			this.pictureEdit3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.pictureEdit3.EditValue = Resources.Geofence;
			this.pictureEdit3.Location = new Point(197, -13);
			this.pictureEdit3.Name = "pictureEdit3";
			this.pictureEdit3.Properties.Appearance.BackColor = Color.Transparent;
			this.pictureEdit3.Properties.Appearance.Options.UseBackColor = true;
			this.pictureEdit3.Properties.BorderStyle = BorderStyles.NoBorder;
			this.pictureEdit3.Size = new Size(48, 48);
			this.pictureEdit3.TabIndex = 14;
			this.labelControl15.Appearance.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			this.labelControl15.Appearance.ForeColor = Color.Black;
			this.labelControl15.Appearance.Options.UseFont = true;
			this.labelControl15.Appearance.Options.UseForeColor = true;
			this.labelControl15.Location = new Point(11, 28);
			this.labelControl15.Name = "labelControl15";
			this.labelControl15.Size = new Size(46, 13);
			this.labelControl15.TabIndex = 5;
			this.labelControl15.Text = "Reporting";
			this.groupBox5.BackColor = Color.Transparent;
			this.groupBox5.Controls.Add(this.cmbPower);
			this.groupBox5.Controls.Add(this.pictureEdit15);
			this.groupBox5.Controls.Add(this.labelControl44);
			this.groupBox5.Location = new Point(533, 71);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new Size(245, 60);
			this.groupBox5.TabIndex = 59;
			this.groupBox5.TabStop = false;
			this.groupBox5.Text = "Power Notifications";
			this.cmbPower.EditValue = "None";
			this.cmbPower.Location = new Point(97, 25);
			this.cmbPower.Name = "cmbPower";
			this.cmbPower.Properties.Appearance.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			this.cmbPower.Properties.Appearance.Options.UseFont = true;
			this.cmbPower.Properties.Buttons.AddRange(new EditorButton[]
			{
				new EditorButton(ButtonPredefines.Combo)
			});
			this.cmbPower.Properties.Items.AddRange(new object[]
			{
				"None",
				"Recorded Only",
				"Full Reporting"
			});
			this.cmbPower.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
			this.cmbPower.Size = new Size(98, 19);
			this.cmbPower.TabIndex = 12;
			this.pictureEdit15.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.pictureEdit15.EditValue = Resources.Graphs;
			this.pictureEdit15.Location = new Point(197, -1);
			this.pictureEdit15.Name = "pictureEdit15";
			this.pictureEdit15.Properties.Appearance.BackColor = Color.Transparent;
			this.pictureEdit15.Properties.Appearance.Options.UseBackColor = true;
			this.pictureEdit15.Properties.BorderStyle = BorderStyles.NoBorder;
			this.pictureEdit15.Size = new Size(48, 48);
			this.pictureEdit15.TabIndex = 14;
			this.labelControl44.Appearance.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			this.labelControl44.Appearance.ForeColor = Color.Black;
			this.labelControl44.Appearance.Options.UseFont = true;
			this.labelControl44.Appearance.Options.UseForeColor = true;
			this.labelControl44.Location = new Point(11, 28);
			this.labelControl44.Name = "labelControl44";
			this.labelControl44.Size = new Size(46, 13);
			this.labelControl44.TabIndex = 5;
			this.labelControl44.Text = "Reporting";
			this.groupBox1.BackColor = Color.Transparent;
			this.groupBox1.Controls.Add(this.cmbIntervalDefault);
			this.groupBox1.Controls.Add(this.cmbIntervalCruise);
			this.groupBox1.Controls.Add(this.cmbIntervalTakeoff);
			this.groupBox1.Controls.Add(this.cmbIntervalTaxi);
			this.groupBox1.Controls.Add(this.cmbIntervalGround);
			this.groupBox1.Controls.Add(this.pictureEdit9);
			this.groupBox1.Controls.Add(this.labelControl74);
			this.groupBox1.Controls.Add(this.chkMovementDelay);
			this.groupBox1.Controls.Add(this.labelControl65);
			this.groupBox1.Controls.Add(this.labelControl63);
			this.groupBox1.Controls.Add(this.labelControl64);
			this.groupBox1.Controls.Add(this.spnMovementDelay);
		}
	}
}
