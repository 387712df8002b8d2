/*
 * Shows and edits the settings for deleting old aircraft position history from the local database:
 * on or off, how many months to keep, and an hour window for deleting. The constructor loads four
 * Config values into the controls, then ShowData queries the oldest stored position date; Refresh
 * runs that query again. Save writes the controls back to Config and closes the form.
 */
using System;
using System.Data;
using System.Drawing;
using System.Diagnostics;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DordaVia.Properties;

namespace DordaVia
{
	public class frmAutoArchive : Form
	{
		private System.ComponentModel.IContainer components;
		private BarManager barManager1;
		private Bar bar1;
		private BarButtonItem btnClose;
		private BarButtonItem btnSave;
		private BarDockControl barDockControlTop;
		private BarDockControl barDockControlBottom;
		private BarDockControl barDockControlLeft;
		private BarDockControl barDockControlRight;
		private ComboBoxEdit cmbMonths;
		private CheckEdit chkRemove;
		private Label lblMonths;
		private Label label5;
		private TextEdit txtOldest;
		private PictureEdit hlpExplain;
		private TextEdit txtDaysToRemove;
		private Label label1;
		private BarButtonItem btnRefresh;
		private Label label2;
		private ComboBoxEdit cmbEndTime;
		private ComboBoxEdit cmbStartTime;
		private Label label3;

		public frmAutoArchive()
		{			
			InitializeComponent();		
	
			// This is set after InitializeComponent, so it replaces the Font scaling mode the
			// designer sets.
			AutoScaleMode = AutoScaleMode.Dpi;

			chkRemove.Checked = Config.RemoveLocalData;
			// Months 1 to 12 map to list indexes 0 to 11, so 3 months selects index 2, "3 months".
			cmbMonths.SelectedIndex = Config.RemoveLocalDataMonths - 1;
			// The hour lists run "00:00" to "23:00", so a stored hour is also its index: 21
			// selects "21:00".
			cmbStartTime.SelectedIndex = Config.RemoveLocalDataStartTime;
			cmbEndTime.SelectedIndex = Config.RemoveLocalDataEndTime;

			ShowData();
		}

		private void ShowData()
		{
			
			//find the oldest position update in the local database
						
			DateTime d = DateTime.Now.AddMonths(-3);

			try
			{
				DataSet ds = IndigoTrackDataAccess.DB.ExecuteDataSet("OldestData", 
					"select Oldest = min(Position_Date) from AircraftPosition");

				DataTable dtAircraftPositions = ds.Tables["OldestData"];		

				if (dtAircraftPositions.Rows.Count >= 1)
				{
					DataRow dr = dtAircraftPositions.Rows[0];

					d = Convert.ToDateTime(dr["Oldest"]);
					
					txtOldest.Text = Convert.ToDateTime(dr["Oldest"]).ToString("dd MMM yyyy");
				}
			}
			catch
			{
			}

			//which will give us the (possible) minimum number of days that could be archived

			txtDaysToRemove.Text = Convert.ToInt32((DateTime.Now.AddMonths(-3) - d).TotalDays).ToString();
		}
		
		private void btnClose_ItemClick(object sender, ItemClickEventArgs e)
		{
			Close();
		}

		private void btnSave_ItemClick(object sender, ItemClickEventArgs e)
		{
			Config.RemoveLocalData = chkRemove.Checked;
			Config.RemoveLocalDataMonths = cmbMonths.SelectedIndex + 1;
			// The first two characters of the item give the hour, so "21:00" stores 21, the same
			// value the constructor turns back into an index.
			Config.RemoveLocalDataStartTime = Convert.ToInt32(cmbStartTime.SelectedItem.ToString().Substring(0, 2));
			Config.RemoveLocalDataEndTime = Convert.ToInt32(cmbEndTime.SelectedItem.ToString().Substring(0, 2));

			MessageBox.Show(this, cGeneralFunctions.ResourceString("Your changes have been saved to the IndigoTrack Dataserver."),
				cGeneralFunctions.ResourceString("Save Successful"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

			this.Close();
		}

	
		private void chkRemove_CheckedChanged(object sender, EventArgs e)
		{
			lblMonths.Enabled = chkRemove.Checked;
			cmbMonths.Enabled = chkRemove.Checked;
			cmbStartTime.Enabled = chkRemove.Checked;
			cmbEndTime.Enabled = chkRemove.Checked;
		}

		private void hlpExplain_Click(object sender, EventArgs e)
		{
			MessageBox.Show(this, "This tool only removes data from your local database - full aircraft history is always maintained on the IndigoTrack Data Servers.", "Remove Local History");
		}

		private void btnRefresh_ItemClick(object sender, ItemClickEventArgs e)
		{
			ShowData();
		}

		private void frmAutoArchive_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.F1)
			{
				// Tag is set in the designer and supplies the article number in the help address.
				// KeyPreview lets F1 reach the form even while a child control has focus.
				if (Tag != null)
				{
					Process.Start("http://support.example/hc/en-us/articles/" + Tag.ToString());
				}
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAutoArchive));
			this.barManager1 = new BarManager(this.components);
			this.bar1 = new Bar();
			this.btnClose = new BarButtonItem();
			this.btnSave = new BarButtonItem();
			this.btnRefresh = new BarButtonItem();
			this.barDockControlTop = new BarDockControl();
			this.barDockControlBottom = new BarDockControl();
			this.barDockControlLeft = new BarDockControl();
			this.barDockControlRight = new BarDockControl();
			this.label5 = new Label();
			this.lblMonths = new Label();
			this.chkRemove = new CheckEdit();
			this.cmbMonths = new ComboBoxEdit();
			this.txtOldest = new TextEdit();
			this.hlpExplain = new PictureEdit();
			this.label1 = new Label();
			this.txtDaysToRemove = new TextEdit();
			this.label2 = new Label();
			this.cmbStartTime = new ComboBoxEdit();
			this.cmbEndTime = new ComboBoxEdit();
			this.label3 = new Label();
			((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkRemove.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbMonths.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtOldest.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.hlpExplain.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDaysToRemove.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbStartTime.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbEndTime.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// barManager1
			// 
			this.barManager1.Bars.AddRange(new Bar[] {
				this.bar1});
			this.barManager1.DockControls.Add(this.barDockControlTop);
			this.barManager1.DockControls.Add(this.barDockControlBottom);
			this.barManager1.DockControls.Add(this.barDockControlLeft);
			this.barManager1.DockControls.Add(this.barDockControlRight);
			this.barManager1.Form = this;
			this.barManager1.Items.AddRange(new BarItem[] {
				this.btnClose,
				this.btnSave,
				this.btnRefresh});
			this.barManager1.MainMenu = this.bar1;
			this.barManager1.MaxItemId = 20;
			// 
			// bar1
			// 
			this.bar1.BarName = "Custom 2";
			this.bar1.DockCol = 0;
			this.bar1.DockRow = 0;
			this.bar1.DockStyle = BarDockStyle.Top;
			this.bar1.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
				new LinkPersistInfo(this.btnClose),
				new LinkPersistInfo(this.btnSave),
				new LinkPersistInfo(this.btnRefresh)});
			this.bar1.OptionsBar.AllowQuickCustomization = false;
			this.bar1.OptionsBar.DisableClose = true;
			this.bar1.OptionsBar.DisableCustomization = true;
			this.bar1.OptionsBar.DrawDragBorder = false;
			this.bar1.OptionsBar.MultiLine = true;
			this.bar1.OptionsBar.RotateWhenVertical = false;
			this.bar1.OptionsBar.UseWholeRow = true;
			this.bar1.Text = "Custom 2";
			// 
			// btnClose
			// 
			this.btnClose.Caption = "Close";
			this.btnClose.Glyph = Resources.close16;
			this.btnClose.Id = 3;
			this.btnClose.ImageIndex = 1;
			this.btnClose.Name = "btnClose";
			this.btnClose.PaintStyle = BarItemPaintStyle.CaptionGlyph;
			this.btnClose.ItemClick += new ItemClickEventHandler(this.btnClose_ItemClick);
			// 
			// btnSave
			// 
			this.btnSave.Caption = "Save Details";
			this.btnSave.Glyph = Resources.Save16;
			this.btnSave.Id = 18;
			this.btnSave.Name = "btnSave";
			this.btnSave.PaintStyle = BarItemPaintStyle.CaptionGlyph;
			this.btnSave.ItemClick += new ItemClickEventHandler(this.btnSave_ItemClick);
			// 
			// btnRefresh
			// 
			this.btnRefresh.Caption = "Refresh";
			this.btnRefresh.Glyph = Resources.refresh16;
			this.btnRefresh.Id = 19;
			this.btnRefresh.LargeGlyph = Resources.Refresh2;
			this.btnRefresh.Name = "btnRefresh";
			this.btnRefresh.PaintStyle = BarItemPaintStyle.CaptionGlyph;
			this.btnRefresh.ItemClick += new ItemClickEventHandler(this.btnRefresh_ItemClick);
			// 
			// label5
			// 
			this.label5.BackColor = Color.Transparent;
			this.label5.Location = new Point(14, 42);
			this.label5.Name = "label5";
			this.label5.Size = new Size(111, 16);
			this.label5.TabIndex = 34;
			this.label5.Text = "Oldest Aircraft History";
			// 
			// lblMonths
			// 
			this.lblMonths.BackColor = Color.Transparent;
			this.lblMonths.Enabled = false;
			this.lblMonths.Location = new Point(14, 138);
			this.lblMonths.Name = "lblMonths";
			this.lblMonths.Size = new Size(248, 16);
			this.lblMonths.TabIndex = 34;
			this.lblMonths.Text = "Retain                                 data in local database";
			// 
			// chkRemove
			// 
			this.chkRemove.Location = new Point(15, 101);
			this.chkRemove.Name = "chkRemove";
			this.chkRemove.Properties.AllowFocused = false;
			this.chkRemove.Properties.Caption = "Remove Historic Data";
			this.chkRemove.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.chkRemove.Size = new Size(130, 18);
			this.chkRemove.TabIndex = 0;
			this.chkRemove.CheckedChanged += new EventHandler(this.chkRemove_CheckedChanged);
			// 
			// cmbMonths
			// 
			this.cmbMonths.EditValue = "3 months";
			this.cmbMonths.Enabled = false;
			this.cmbMonths.Location = new Point(57, 135);
			this.cmbMonths.Name = "cmbMonths";
			this.cmbMonths.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cmbMonths.Properties.Items.AddRange(new object[] {
				"1 month",
				"2 months",
				"3 months",
				"4 months",
				"5 months",
				"6 months",
				"7 months",
				"8 months",
				"9 months",
				"10 months",
				"11 months",
				"12 months"});
			this.cmbMonths.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.cmbMonths.Size = new Size(83, 20);
			this.cmbMonths.TabIndex = 1;
			// 
			// txtOldest
			// 
			this.txtOldest.Enabled = false;
			this.txtOldest.Location = new Point(129, 39);
			this.txtOldest.Name = "txtOldest";
			this.txtOldest.Properties.Appearance.Options.UseTextOptions = true;
			this.txtOldest.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.txtOldest.Properties.CharacterCasing = CharacterCasing.Upper;
			this.txtOldest.Properties.MaxLength = 255;
			this.txtOldest.Size = new Size(173, 20);
			this.txtOldest.TabIndex = 61;
			this.txtOldest.TabStop = false;
			// 
			// hlpExplain
			// 
			this.hlpExplain.Cursor = Cursors.Help;
			this.hlpExplain.EditValue = resources.GetObject("hlpExplain.EditValue");
			this.hlpExplain.Location = new Point(149, 100);
			this.hlpExplain.Name = "hlpExplain";
			this.hlpExplain.Properties.Appearance.BackColor = Color.Transparent;
			this.hlpExplain.Properties.Appearance.Options.UseBackColor = true;
			this.hlpExplain.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.hlpExplain.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
			this.hlpExplain.Size = new Size(23, 22);
			this.hlpExplain.TabIndex = 62;
			this.hlpExplain.Click += new EventHandler(this.hlpExplain_Click);
			// 
			// label1
			// 
			this.label1.BackColor = Color.Transparent;
			this.label1.Location = new Point(14, 72);
			this.label1.Name = "label1";
			this.label1.Size = new Size(111, 16);
			this.label1.TabIndex = 34;
			this.label1.Text = "Days to Archive";
			// 
			// txtDaysToRemove
			// 
			this.txtDaysToRemove.Enabled = false;
			this.txtDaysToRemove.Location = new Point(129, 69);
			this.txtDaysToRemove.Name = "txtDaysToRemove";
			this.txtDaysToRemove.Properties.Appearance.Options.UseTextOptions = true;
			this.txtDaysToRemove.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.txtDaysToRemove.Properties.CharacterCasing = CharacterCasing.Upper;
			this.txtDaysToRemove.Properties.MaxLength = 255;
			this.txtDaysToRemove.Size = new Size(70, 20);
			this.txtDaysToRemove.TabIndex = 61;
			this.txtDaysToRemove.TabStop = false;
			// 
			// label2
			// 
			this.label2.BackColor = Color.Transparent;
			this.label2.Location = new Point(14, 175);
			this.label2.Name = "label2";
			this.label2.Size = new Size(111, 16);
			this.label2.TabIndex = 34;
			this.label2.Text = "Only archive between";
			// 
			// cmbStartTime
			// 
			this.cmbStartTime.EditValue = "21:00";
			this.cmbStartTime.Location = new Point(129, 172);
			this.cmbStartTime.Name = "cmbStartTime";
			this.cmbStartTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cmbStartTime.Properties.Items.AddRange(new object[] {
				"00:00",
				"01:00",
				"02:00",
				"03:00",
				"04:00",
				"05:00",
				"06:00",
				"07:00",
				"08:00",
				"09:00",
				"10:00",
				"11:00",
				"12:00",
				"13:00",
				"14:00",
				"15:00",
				"16:00",
				"17:00",
				"18:00",
				"19:00",
				"20:00",
				"21:00",
				"22:00",
				"23:00"});
			this.cmbStartTime.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.cmbStartTime.Size = new Size(65, 20);
			this.cmbStartTime.TabIndex = 63;
			// 
			// cmbEndTime
			// 
			this.cmbEndTime.EditValue = "04:00";
			this.cmbEndTime.Location = new Point(238, 172);
			this.cmbEndTime.Name = "cmbEndTime";
			this.cmbEndTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cmbEndTime.Properties.Items.AddRange(new object[] {
				"00:00",
				"01:00",
				"02:00",
				"03:00",
				"04:00",
				"05:00",
				"06:00",
				"07:00",
				"08:00",
				"09:00",
				"10:00",
				"11:00",
				"12:00",
				"13:00",
				"14:00",
				"15:00",
				"16:00",
				"17:00",
				"18:00",
				"19:00",
				"20:00",
				"21:00",
				"22:00",
				"23:00"});
			this.cmbEndTime.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.cmbEndTime.Size = new Size(64, 20);
			this.cmbEndTime.TabIndex = 63;
			// 
			// label3
			// 
			this.label3.BackColor = Color.Transparent;
			this.label3.Location = new Point(200, 175);
			this.label3.Name = "label3";
			this.label3.Size = new Size(32, 16);
			this.label3.TabIndex = 34;
			this.label3.Text = "and";
			// 
			// frmAutoArchive
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.BackgroundImage = Resources.CarbonFibreLight;
			this.ClientSize = new Size(312, 203);
			this.Controls.Add(this.cmbEndTime);
			this.Controls.Add(this.cmbStartTime);
			this.Controls.Add(this.hlpExplain);
			this.Controls.Add(this.txtDaysToRemove);
			this.Controls.Add(this.txtOldest);
			this.Controls.Add(this.cmbMonths);
			this.Controls.Add(this.chkRemove);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.lblMonths);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.barDockControlLeft);
			this.Controls.Add(this.barDockControlRight);
			this.Controls.Add(this.barDockControlBottom);
			this.Controls.Add(this.barDockControlTop);
			this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
			this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.Name = "frmAutoArchive";
			this.StartPosition = FormStartPosition.CenterParent;
			this.Tag = "201470790";
			this.Text = "Local Database Optimization";
			this.KeyDown += new KeyEventHandler(this.frmAutoArchive_KeyDown);
			((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkRemove.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbMonths.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtOldest.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.hlpExplain.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDaysToRemove.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbStartTime.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbEndTime.Properties)).EndInit();
			this.ResumeLayout(false);
		}

	}
}
