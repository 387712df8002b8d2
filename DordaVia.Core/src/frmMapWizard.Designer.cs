namespace DordaVia
{
	partial class frmMapWizard
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMapWizard));
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.pnlWelcome = new System.Windows.Forms.Panel();
			this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
			this.btnFinish = new DevExpress.XtraEditors.SimpleButton();
			this.btnClose = new DevExpress.XtraEditors.SimpleButton();
			this.lblDebug = new DevExpress.XtraEditors.LabelControl();
			this.pnlImporting = new System.Windows.Forms.Panel();
			this.lblImporting = new DevExpress.XtraEditors.LabelControl();
			this.pbImport = new DevExpress.XtraEditors.ProgressBarControl();
			this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
			this.btnCancelImport = new DevExpress.XtraEditors.SimpleButton();
			this.pictureBox3 = new System.Windows.Forms.PictureBox();
			this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
			this.btnExit = new DevExpress.XtraEditors.SimpleButton();
			this.btnPrevious = new DevExpress.XtraEditors.SimpleButton();
			this.btnNext = new DevExpress.XtraEditors.SimpleButton();
			this.cmbShortcut = new DevExpress.XtraEditors.ComboBoxEdit();
			this.pnlDone = new System.Windows.Forms.Panel();
			this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
			this.pnlStatus = new System.Windows.Forms.Panel();
			this.btnHelpExport = new DevExpress.XtraEditors.SimpleButton();
			this.btnHelpRebuild = new DevExpress.XtraEditors.SimpleButton();
			this.btnHelpDownloadAreas = new DevExpress.XtraEditors.SimpleButton();
			this.btnHelpDownloadMissing = new DevExpress.XtraEditors.SimpleButton();
			this.btnHelpNoAction = new DevExpress.XtraEditors.SimpleButton();
			this.btnHelpCurrentStatus = new DevExpress.XtraEditors.SimpleButton();
			this.chkDownloadMaps = new DevExpress.XtraEditors.CheckEdit();
			this.lblFeedback = new DevExpress.XtraEditors.LabelControl();
			this.txtMapPath = new DevExpress.XtraEditors.ButtonEdit();
			this.btnChooseArea = new DevExpress.XtraEditors.SimpleButton();
			this.rgAction = new DevExpress.XtraEditors.RadioGroup();
			this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
			this.pnlSummary = new System.Windows.Forms.Panel();
			this.grdMaps = new DevExpress.XtraGrid.GridControl();
			this.gvMaps = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gcScale = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcMaps = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcMissing = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.pnlArchives = new System.Windows.Forms.Panel();
			this.lblTotalDownload = new DevExpress.XtraEditors.LabelControl();
			this.grdArchives = new DevExpress.XtraGrid.GridControl();
			this.gvArchives = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gcFilename = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcSize = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.pnlExporting = new System.Windows.Forms.Panel();
			this.lblExporting = new DevExpress.XtraEditors.LabelControl();
			this.pbExport = new DevExpress.XtraEditors.ProgressBarControl();
			this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
			this.btnCancelExport = new DevExpress.XtraEditors.SimpleButton();
			this.dlgMapPath = new System.Windows.Forms.FolderBrowserDialog();
			this.pnlWelcome.SuspendLayout();
			this.pnlImporting.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pbImport.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
			this.panelControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.cmbShortcut.Properties)).BeginInit();
			this.pnlDone.SuspendLayout();
			this.pnlStatus.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.chkDownloadMaps.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMapPath.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.rgAction.Properties)).BeginInit();
			this.pnlSummary.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdMaps)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gvMaps)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
			this.pnlArchives.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdArchives)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gvArchives)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
			this.pnlExporting.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pbExport.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// labelControl1
			// 
			this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelControl1.Appearance.Options.UseFont = true;
			this.labelControl1.Location = new System.Drawing.Point(170, 12);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(125, 25);
			this.labelControl1.TabIndex = 0;
			this.labelControl1.Text = "Map Wizard";
			// 
			// pnlWelcome
			// 
			this.pnlWelcome.BackColor = System.Drawing.Color.Transparent;
			this.pnlWelcome.Controls.Add(this.labelControl10);
			this.pnlWelcome.Controls.Add(this.labelControl2);
			this.pnlWelcome.Location = new System.Drawing.Point(170, 40);
			this.pnlWelcome.Name = "pnlWelcome";
			this.pnlWelcome.Size = new System.Drawing.Size(346, 261);
			this.pnlWelcome.TabIndex = 1;
			// 
			// labelControl10
			// 
			this.labelControl10.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelControl10.Appearance.ForeColor = System.Drawing.Color.Indigo;
			this.labelControl10.Appearance.Options.UseFont = true;
			this.labelControl10.Appearance.Options.UseForeColor = true;
			this.labelControl10.Location = new System.Drawing.Point(6, 5);
			this.labelControl10.Name = "labelControl10";
			this.labelControl10.Size = new System.Drawing.Size(119, 19);
			this.labelControl10.TabIndex = 5;
			this.labelControl10.Text = "Current Status";
			// 
			// labelControl2
			// 
			this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.labelControl2.Location = new System.Drawing.Point(6, 30);
			this.labelControl2.Name = "labelControl2";
			this.labelControl2.Size = new System.Drawing.Size(333, 26);
			this.labelControl2.TabIndex = 0;
			this.labelControl2.Text = "The IndigoTrack map database contains images from the Aviation Mapset dataset. Click Next to check the status of the database.";
			// 
			// btnFinish
			// 
			this.btnFinish.Enabled = false;
			this.btnFinish.Image = global::DordaVia.Properties.Resources.Setup16;
			this.btnFinish.ImageAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.btnFinish.Location = new System.Drawing.Point(433, 6);
			this.btnFinish.Name = "btnFinish";
			this.btnFinish.Size = new System.Drawing.Size(75, 26);
			this.btnFinish.TabIndex = 0;
			this.btnFinish.Text = "Finish";
			this.btnFinish.Click += new System.EventHandler(this.btnFinish_Click);
			// 
			// btnClose
			// 
			this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnClose.Image = global::DordaVia.Properties.Resources.close16;
			this.btnClose.Location = new System.Drawing.Point(6, 6);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(75, 26);
			this.btnClose.TabIndex = 2;
			this.btnClose.Text = "Close";
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// lblDebug
			// 
			this.lblDebug.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.lblDebug.Appearance.ForeColor = System.Drawing.Color.Red;
			this.lblDebug.Appearance.Options.UseFont = true;
			this.lblDebug.Appearance.Options.UseForeColor = true;
			this.lblDebug.Location = new System.Drawing.Point(445, 0);
			this.lblDebug.Name = "lblDebug";
			this.lblDebug.Size = new System.Drawing.Size(72, 13);
			this.lblDebug.TabIndex = 10;
			this.lblDebug.Text = "DEBUG MODE";
			this.lblDebug.Visible = false;
			// 
			// pnlImporting
			// 
			this.pnlImporting.BackColor = System.Drawing.Color.Transparent;
			this.pnlImporting.Controls.Add(this.lblImporting);
			this.pnlImporting.Controls.Add(this.pbImport);
			this.pnlImporting.Controls.Add(this.labelControl22);
			this.pnlImporting.Controls.Add(this.labelControl23);
			this.pnlImporting.Controls.Add(this.btnCancelImport);
			this.pnlImporting.Location = new System.Drawing.Point(170, 40);
			this.pnlImporting.Name = "pnlImporting";
			this.pnlImporting.Size = new System.Drawing.Size(346, 248);
			this.pnlImporting.TabIndex = 4;
			this.pnlImporting.Visible = false;
			// 
			// lblImporting
			// 
			this.lblImporting.Appearance.Options.UseTextOptions = true;
			this.lblImporting.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.lblImporting.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.lblImporting.Location = new System.Drawing.Point(8, 163);
			this.lblImporting.Name = "lblImporting";
			this.lblImporting.Size = new System.Drawing.Size(331, 0);
			this.lblImporting.TabIndex = 26;
			// 
			// pbImport
			// 
			this.pbImport.Location = new System.Drawing.Point(24, 181);
			this.pbImport.Name = "pbImport";
			this.pbImport.Properties.ShowTitle = true;
			this.pbImport.Properties.Step = 1;
			this.pbImport.Size = new System.Drawing.Size(302, 18);
			this.pbImport.TabIndex = 0;
			// 
			// labelControl22
			// 
			this.labelControl22.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.labelControl22.Location = new System.Drawing.Point(6, 30);
			this.labelControl22.Name = "labelControl22";
			this.labelControl22.Size = new System.Drawing.Size(338, 13);
			this.labelControl22.TabIndex = 0;
			this.labelControl22.Text = "The selected Aviation Mapset maps are now being imported.";
			// 
			// labelControl23
			// 
			this.labelControl23.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelControl23.Appearance.ForeColor = System.Drawing.Color.Indigo;
			this.labelControl23.Appearance.Options.UseFont = true;
			this.labelControl23.Appearance.Options.UseForeColor = true;
			this.labelControl23.Location = new System.Drawing.Point(6, 5);
			this.labelControl23.Name = "labelControl23";
			this.labelControl23.Size = new System.Drawing.Size(128, 19);
			this.labelControl23.TabIndex = 0;
			this.labelControl23.Text = "Importing Maps";
			// 
			// btnCancelImport
			// 
			this.btnCancelImport.Image = global::DordaVia.Properties.Resources.Deleted;
			this.btnCancelImport.ImageAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.btnCancelImport.Location = new System.Drawing.Point(251, 207);
			this.btnCancelImport.Name = "btnCancelImport";
			this.btnCancelImport.Size = new System.Drawing.Size(75, 26);
			this.btnCancelImport.TabIndex = 0;
			this.btnCancelImport.Text = "Cancel";
			this.btnCancelImport.MouseLeave += new System.EventHandler(this.btnCancelImport_MouseLeave);
			this.btnCancelImport.Click += new System.EventHandler(this.btnCancelImport_Click);
			this.btnCancelImport.MouseEnter += new System.EventHandler(this.btnCancelImport_MouseEnter);
			// 
			// pictureBox3
			// 
			this.pictureBox3.BackColor = System.Drawing.Color.Transparent;
			this.pictureBox3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox3.BackgroundImage")));
			this.pictureBox3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.pictureBox3.Location = new System.Drawing.Point(12, 5);
			this.pictureBox3.Name = "pictureBox3";
			this.pictureBox3.Size = new System.Drawing.Size(140, 146);
			this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.pictureBox3.TabIndex = 11;
			this.pictureBox3.TabStop = false;
			// 
			// panelControl1
			// 
			this.panelControl1.Appearance.BackColor = System.Drawing.Color.White;
			this.panelControl1.Appearance.BackColor2 = System.Drawing.Color.Gainsboro;
			this.panelControl1.Appearance.BorderColor = System.Drawing.Color.Black;
			this.panelControl1.Appearance.Options.UseBackColor = true;
			this.panelControl1.Appearance.Options.UseBorderColor = true;
			this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.panelControl1.Controls.Add(this.btnExit);
			this.panelControl1.Controls.Add(this.btnClose);
			this.panelControl1.Controls.Add(this.btnPrevious);
			this.panelControl1.Controls.Add(this.btnNext);
			this.panelControl1.Controls.Add(this.btnFinish);
			this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panelControl1.Location = new System.Drawing.Point(0, 301);
			this.panelControl1.LookAndFeel.UseDefaultLookAndFeel = false;
			this.panelControl1.LookAndFeel.UseWindowsXPTheme = true;
			this.panelControl1.Name = "panelControl1";
			this.panelControl1.Size = new System.Drawing.Size(518, 36);
			this.panelControl1.TabIndex = 12;
			this.panelControl1.Text = "panelControl1";
			this.panelControl1.DoubleClick += new System.EventHandler(this.panelControl1_DoubleClick);
			// 
			// btnExit
			// 
			this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnExit.Image = global::DordaVia.Properties.Resources.Deleted;
			this.btnExit.ImageAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.btnExit.Location = new System.Drawing.Point(86, 6);
			this.btnExit.Name = "btnExit";
			this.btnExit.Size = new System.Drawing.Size(113, 26);
			this.btnExit.TabIndex = 5;
			this.btnExit.Text = "Exit Application";
			this.btnExit.Visible = false;
			this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
			// 
			// btnPrevious
			// 
			this.btnPrevious.Enabled = false;
			this.btnPrevious.Image = global::DordaVia.Properties.Resources.Prev;
			this.btnPrevious.Location = new System.Drawing.Point(271, 6);
			this.btnPrevious.Name = "btnPrevious";
			this.btnPrevious.Size = new System.Drawing.Size(75, 26);
			this.btnPrevious.TabIndex = 0;
			this.btnPrevious.Text = "Previous";
			this.btnPrevious.Click += new System.EventHandler(this.btnPrevious_Click);
			// 
			// btnNext
			// 
			this.btnNext.Image = global::DordaVia.Properties.Resources.Next;
			this.btnNext.ImageAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.btnNext.Location = new System.Drawing.Point(352, 6);
			this.btnNext.Name = "btnNext";
			this.btnNext.Size = new System.Drawing.Size(75, 26);
			this.btnNext.TabIndex = 0;
			this.btnNext.Text = "Next";
			this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
			// 
			// cmbShortcut
			// 
			this.cmbShortcut.Location = new System.Drawing.Point(6, 275);
			this.cmbShortcut.Name = "cmbShortcut";
			this.cmbShortcut.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cmbShortcut.Properties.Items.AddRange(new object[] {
				"WELCOME",
				"SUMMARY",
				"STATUS",
				"IMPORTING",
				"EXPORTING",
				"ARCHIVES",
				"DONE"});
			this.cmbShortcut.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
			this.cmbShortcut.Size = new System.Drawing.Size(134, 20);
			this.cmbShortcut.TabIndex = 4;
			this.cmbShortcut.Visible = false;
			this.cmbShortcut.SelectedIndexChanged += new System.EventHandler(this.cmbShortcut_SelectedIndexChanged);
			// 
			// pnlDone
			// 
			this.pnlDone.BackColor = System.Drawing.Color.Transparent;
			this.pnlDone.Controls.Add(this.labelControl11);
			this.pnlDone.Controls.Add(this.labelControl13);
			this.pnlDone.Location = new System.Drawing.Point(170, 40);
			this.pnlDone.Name = "pnlDone";
			this.pnlDone.Size = new System.Drawing.Size(346, 248);
			this.pnlDone.TabIndex = 1;
			this.pnlDone.Visible = false;
			// 
			// labelControl11
			// 
			this.labelControl11.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelControl11.Appearance.ForeColor = System.Drawing.Color.Indigo;
			this.labelControl11.Appearance.Options.UseFont = true;
			this.labelControl11.Appearance.Options.UseForeColor = true;
			this.labelControl11.Location = new System.Drawing.Point(6, 5);
			this.labelControl11.Name = "labelControl11";
			this.labelControl11.Size = new System.Drawing.Size(186, 19);
			this.labelControl11.TabIndex = 5;
			this.labelControl11.Text = "Map Imports Complete";
			// 
			// labelControl13
			// 
			this.labelControl13.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.labelControl13.Location = new System.Drawing.Point(6, 30);
			this.labelControl13.Name = "labelControl13";
			this.labelControl13.Size = new System.Drawing.Size(333, 26);
			this.labelControl13.TabIndex = 0;
			this.labelControl13.Text = "The Aviation Mapset map database is synchronized with the IndigoTrack database.";
			// 
			// pnlStatus
			// 
			this.pnlStatus.BackColor = System.Drawing.Color.Transparent;
			this.pnlStatus.Controls.Add(this.btnHelpExport);
			this.pnlStatus.Controls.Add(this.btnHelpRebuild);
			this.pnlStatus.Controls.Add(this.btnHelpDownloadAreas);
			this.pnlStatus.Controls.Add(this.btnHelpDownloadMissing);
			this.pnlStatus.Controls.Add(this.btnHelpNoAction);
			this.pnlStatus.Controls.Add(this.btnHelpCurrentStatus);
			this.pnlStatus.Controls.Add(this.chkDownloadMaps);
			this.pnlStatus.Controls.Add(this.lblFeedback);
			this.pnlStatus.Controls.Add(this.txtMapPath);
			this.pnlStatus.Controls.Add(this.btnChooseArea);
			this.pnlStatus.Controls.Add(this.rgAction);
			this.pnlStatus.Controls.Add(this.labelControl3);
			this.pnlStatus.Controls.Add(this.labelControl5);
			this.pnlStatus.Location = new System.Drawing.Point(170, 40);
			this.pnlStatus.Name = "pnlStatus";
			this.pnlStatus.Size = new System.Drawing.Size(346, 261);
			this.pnlStatus.TabIndex = 1;
			this.pnlStatus.Visible = false;
			// 
			// btnHelpExport
			// 
			this.btnHelpExport.Image = global::DordaVia.Properties.Resources.help16;
			this.btnHelpExport.Location = new System.Drawing.Point(0, 171);
			this.btnHelpExport.Name = "btnHelpExport";
			this.btnHelpExport.Size = new System.Drawing.Size(24, 23);
			this.btnHelpExport.TabIndex = 34;
			this.btnHelpExport.Click += new System.EventHandler(this.btnHelpRebuild_Click);
			// 
			// btnHelpRebuild
			// 
			this.btnHelpRebuild.Image = global::DordaVia.Properties.Resources.help16;
			this.btnHelpRebuild.Location = new System.Drawing.Point(0, 204);
			this.btnHelpRebuild.Name = "btnHelpRebuild";
			this.btnHelpRebuild.Size = new System.Drawing.Size(24, 23);
			this.btnHelpRebuild.TabIndex = 34;
			this.btnHelpRebuild.Click += new System.EventHandler(this.btnHelpRebuild_Click);
			// 
			// btnHelpDownloadAreas
			// 
			this.btnHelpDownloadAreas.Image = global::DordaVia.Properties.Resources.help16;
			this.btnHelpDownloadAreas.Location = new System.Drawing.Point(0, 138);
			this.btnHelpDownloadAreas.Name = "btnHelpDownloadAreas";
			this.btnHelpDownloadAreas.Size = new System.Drawing.Size(24, 23);
			this.btnHelpDownloadAreas.TabIndex = 34;
			this.btnHelpDownloadAreas.Click += new System.EventHandler(this.btnHelpDownloadAreas_Click);
			// 
			// btnHelpDownloadMissing
			// 
			this.btnHelpDownloadMissing.Image = global::DordaVia.Properties.Resources.help16;
			this.btnHelpDownloadMissing.Location = new System.Drawing.Point(0, 105);
			this.btnHelpDownloadMissing.Name = "btnHelpDownloadMissing";
			this.btnHelpDownloadMissing.Size = new System.Drawing.Size(24, 23);
			this.btnHelpDownloadMissing.TabIndex = 34;
			this.btnHelpDownloadMissing.Click += new System.EventHandler(this.btnHelpDownloadMissing_Click);
			// 
			// btnHelpNoAction
			// 
			this.btnHelpNoAction.Image = global::DordaVia.Properties.Resources.help16;
			this.btnHelpNoAction.Location = new System.Drawing.Point(0, 72);
			this.btnHelpNoAction.Name = "btnHelpNoAction";
			this.btnHelpNoAction.Size = new System.Drawing.Size(24, 23);
			this.btnHelpNoAction.TabIndex = 34;
			this.btnHelpNoAction.Click += new System.EventHandler(this.btnHelpNoAction_Click);
			// 
			// btnHelpCurrentStatus
			// 
			this.btnHelpCurrentStatus.Image = global::DordaVia.Properties.Resources.help16;
			this.btnHelpCurrentStatus.Location = new System.Drawing.Point(316, 5);
			this.btnHelpCurrentStatus.Name = "btnHelpCurrentStatus";
			this.btnHelpCurrentStatus.Size = new System.Drawing.Size(24, 23);
			this.btnHelpCurrentStatus.TabIndex = 34;
			this.btnHelpCurrentStatus.Click += new System.EventHandler(this.btnHelpCurrentStatus_Click);
			// 
			// chkDownloadMaps
			// 
			this.chkDownloadMaps.Location = new System.Drawing.Point(155, 77);
			this.chkDownloadMaps.Name = "chkDownloadMaps";
			this.chkDownloadMaps.Properties.Caption = "Do not auto-download all maps";
			this.chkDownloadMaps.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
			this.chkDownloadMaps.Size = new System.Drawing.Size(181, 22);
			this.chkDownloadMaps.TabIndex = 26;
			this.chkDownloadMaps.CheckedChanged += new System.EventHandler(this.chkDownloadMaps_CheckedChanged);
			// 
			// lblFeedback
			// 
			this.lblFeedback.Appearance.Options.UseTextOptions = true;
			this.lblFeedback.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.lblFeedback.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.lblFeedback.Location = new System.Drawing.Point(6, 239);
			this.lblFeedback.Name = "lblFeedback";
			this.lblFeedback.Size = new System.Drawing.Size(331, 0);
			this.lblFeedback.TabIndex = 25;
			// 
			// txtMapPath
			// 
			this.txtMapPath.Location = new System.Drawing.Point(215, 205);
			this.txtMapPath.Name = "txtMapPath";
			this.txtMapPath.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.Utils.HorzAlignment.Center, global::DordaVia.Properties.Resources.Refresh16),
				new DevExpress.XtraEditors.Controls.EditorButton()});
			this.txtMapPath.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
			this.txtMapPath.Size = new System.Drawing.Size(124, 22);
			this.txtMapPath.TabIndex = 24;
			this.txtMapPath.Visible = false;
			this.txtMapPath.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtMapPath_ButtonClick);
			// 
			// btnChooseArea
			// 
			this.btnChooseArea.Image = global::DordaVia.Properties.Resources.Maps2;
			this.btnChooseArea.ImageAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.btnChooseArea.Location = new System.Drawing.Point(215, 134);
			this.btnChooseArea.Name = "btnChooseArea";
			this.btnChooseArea.Size = new System.Drawing.Size(125, 36);
			this.btnChooseArea.TabIndex = 7;
			this.btnChooseArea.Text = "Select Areas";
			this.btnChooseArea.Visible = false;
			this.btnChooseArea.Click += new System.EventHandler(this.btnChooseArea_Click);
			// 
			// rgAction
			// 
			this.rgAction.Location = new System.Drawing.Point(24, 64);
			this.rgAction.Name = "rgAction";
			this.rgAction.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.rgAction.Properties.Appearance.Options.UseBackColor = true;
			this.rgAction.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.rgAction.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
				new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "No Action"),
				new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Download missing maps"),
				new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Download operational areas"),
				new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Export from Database"),
				new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Rebuild Database from DVD/USB")});
			this.rgAction.Size = new System.Drawing.Size(315, 177);
			this.rgAction.TabIndex = 6;
			this.rgAction.SelectedIndexChanged += new System.EventHandler(this.rgAction_SelectedIndexChanged);
			// 
			// labelControl3
			// 
			this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelControl3.Appearance.ForeColor = System.Drawing.Color.Indigo;
			this.labelControl3.Appearance.Options.UseFont = true;
			this.labelControl3.Appearance.Options.UseForeColor = true;
			this.labelControl3.Location = new System.Drawing.Point(6, 5);
			this.labelControl3.Name = "labelControl3";
			this.labelControl3.Size = new System.Drawing.Size(119, 19);
			this.labelControl3.TabIndex = 5;
			this.labelControl3.Text = "Current Status";
			// 
			// labelControl5
			// 
			this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.labelControl5.Location = new System.Drawing.Point(6, 30);
			this.labelControl5.Name = "labelControl5";
			this.labelControl5.Size = new System.Drawing.Size(333, 26);
			this.labelControl5.TabIndex = 0;
			this.labelControl5.Text = "The Wizard has determined that some maps are missing. Please choose which action you'd like to take to correct this.";
			// 
			// pnlSummary
			// 
			this.pnlSummary.BackColor = System.Drawing.Color.Transparent;
			this.pnlSummary.Controls.Add(this.grdMaps);
			this.pnlSummary.Location = new System.Drawing.Point(170, 40);
			this.pnlSummary.Name = "pnlSummary";
			this.pnlSummary.Size = new System.Drawing.Size(346, 261);
			this.pnlSummary.TabIndex = 1;
			this.pnlSummary.Visible = false;
			// 
			// grdMaps
			// 
			this.grdMaps.EmbeddedNavigator.Name = "";
			this.grdMaps.Location = new System.Drawing.Point(7, 16);
			this.grdMaps.MainView = this.gvMaps;
			this.grdMaps.Name = "grdMaps";
			this.grdMaps.Size = new System.Drawing.Size(330, 234);
			this.grdMaps.TabIndex = 6;
			this.grdMaps.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
				this.gvMaps,
				this.gridView2});
			this.grdMaps.Visible = false;
			// 
			// gvMaps
			// 
			this.gvMaps.Appearance.Empty.BackColor = System.Drawing.Color.Transparent;
			this.gvMaps.Appearance.Empty.BackColor2 = System.Drawing.Color.White;
			this.gvMaps.Appearance.Empty.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.gvMaps.Appearance.Empty.Options.UseBackColor = true;
			this.gvMaps.Appearance.FooterPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gvMaps.Appearance.FooterPanel.Options.UseFont = true;
			this.gvMaps.Appearance.FooterPanel.Options.UseTextOptions = true;
			this.gvMaps.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gvMaps.Appearance.GroupFooter.Options.UseTextOptions = true;
			this.gvMaps.Appearance.GroupFooter.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gvMaps.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gvMaps.Appearance.Row.Options.UseFont = true;
			this.gvMaps.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.gvMaps.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
				this.gcScale,
				this.gcMaps,
				this.gcMissing});
			this.gvMaps.GridControl = this.grdMaps;
			this.gvMaps.Name = "gvMaps";
			this.gvMaps.OptionsView.ShowDetailButtons = false;
			this.gvMaps.OptionsView.ShowFooter = true;
			this.gvMaps.OptionsView.ShowGroupPanel = false;
			this.gvMaps.OptionsView.ShowIndicator = false;
			// 
			// gcScale
			// 
			this.gcScale.AppearanceCell.BackColor = System.Drawing.Color.LightSteelBlue;
			this.gcScale.AppearanceCell.BackColor2 = System.Drawing.Color.Gainsboro;
			this.gcScale.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gcScale.AppearanceCell.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.gcScale.AppearanceCell.Options.UseBackColor = true;
			this.gcScale.AppearanceCell.Options.UseFont = true;
			this.gcScale.Caption = "Scale";
			this.gcScale.FieldName = "Scale";
			this.gcScale.Name = "gcScale";
			this.gcScale.OptionsColumn.AllowEdit = false;
			this.gcScale.OptionsColumn.AllowFocus = false;
			this.gcScale.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.gcScale.OptionsColumn.AllowIncrementalSearch = false;
			this.gcScale.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
			this.gcScale.OptionsColumn.AllowMove = false;
			this.gcScale.OptionsColumn.AllowSize = false;
			this.gcScale.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.gcScale.OptionsColumn.FixedWidth = true;
			this.gcScale.OptionsColumn.ReadOnly = true;
			this.gcScale.OptionsColumn.ShowInCustomizationForm = false;
			this.gcScale.OptionsFilter.AllowAutoFilter = false;
			this.gcScale.OptionsFilter.AllowFilter = false;
			this.gcScale.OptionsFilter.ImmediateUpdateAutoFilter = false;
			this.gcScale.Visible = true;
			this.gcScale.VisibleIndex = 0;
			this.gcScale.Width = 166;
			// 
			// gcMaps
			// 
			this.gcMaps.AppearanceCell.BackColor = System.Drawing.Color.LightSteelBlue;
			this.gcMaps.AppearanceCell.BackColor2 = System.Drawing.Color.Gainsboro;
			this.gcMaps.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gcMaps.AppearanceCell.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.gcMaps.AppearanceCell.Options.UseBackColor = true;
			this.gcMaps.AppearanceCell.Options.UseFont = true;
			this.gcMaps.AppearanceCell.Options.UseTextOptions = true;
			this.gcMaps.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gcMaps.AppearanceHeader.Options.UseTextOptions = true;
			this.gcMaps.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gcMaps.Caption = "Maps";
			this.gcMaps.FieldName = "Maps";
			this.gcMaps.Name = "gcMaps";
			this.gcMaps.OptionsColumn.AllowEdit = false;
			this.gcMaps.OptionsColumn.AllowFocus = false;
			this.gcMaps.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.gcMaps.OptionsColumn.AllowIncrementalSearch = false;
			this.gcMaps.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
			this.gcMaps.OptionsColumn.AllowMove = false;
			this.gcMaps.OptionsColumn.AllowSize = false;
			this.gcMaps.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.gcMaps.OptionsColumn.FixedWidth = true;
			this.gcMaps.OptionsColumn.ReadOnly = true;
			this.gcMaps.OptionsColumn.ShowInCustomizationForm = false;
			this.gcMaps.OptionsFilter.AllowAutoFilter = false;
			this.gcMaps.OptionsFilter.AllowFilter = false;
			this.gcMaps.OptionsFilter.ImmediateUpdateAutoFilter = false;
			this.gcMaps.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			this.gcMaps.Visible = true;
			this.gcMaps.VisibleIndex = 1;
			this.gcMaps.Width = 79;
			// 
			// gcMissing
			// 
			this.gcMissing.AppearanceCell.BackColor = System.Drawing.Color.LightSteelBlue;
			this.gcMissing.AppearanceCell.BackColor2 = System.Drawing.Color.Gainsboro;
			this.gcMissing.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gcMissing.AppearanceCell.ForeColor = System.Drawing.Color.Red;
			this.gcMissing.AppearanceCell.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.gcMissing.AppearanceCell.Options.UseBackColor = true;
			this.gcMissing.AppearanceCell.Options.UseFont = true;
			this.gcMissing.AppearanceCell.Options.UseForeColor = true;
			this.gcMissing.AppearanceCell.Options.UseTextOptions = true;
			this.gcMissing.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gcMissing.AppearanceHeader.Options.UseTextOptions = true;
			this.gcMissing.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gcMissing.Caption = "Missing";
			this.gcMissing.FieldName = "Missing";
			this.gcMissing.Name = "gcMissing";
			this.gcMissing.OptionsColumn.AllowEdit = false;
			this.gcMissing.OptionsColumn.AllowFocus = false;
			this.gcMissing.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.gcMissing.OptionsColumn.AllowIncrementalSearch = false;
			this.gcMissing.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
			this.gcMissing.OptionsColumn.AllowMove = false;
			this.gcMissing.OptionsColumn.AllowSize = false;
			this.gcMissing.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.gcMissing.OptionsColumn.FixedWidth = true;
			this.gcMissing.OptionsColumn.ReadOnly = true;
			this.gcMissing.OptionsColumn.ShowInCustomizationForm = false;
			this.gcMissing.OptionsFilter.AllowAutoFilter = false;
			this.gcMissing.OptionsFilter.AllowFilter = false;
			this.gcMissing.OptionsFilter.ImmediateUpdateAutoFilter = false;
			this.gcMissing.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			this.gcMissing.Visible = true;
			this.gcMissing.VisibleIndex = 2;
			this.gcMissing.Width = 79;
			// 
			// gridView2
			// 
			this.gridView2.GridControl = this.grdMaps;
			this.gridView2.Name = "gridView2";
			// 
			// pnlArchives
			// 
			this.pnlArchives.BackColor = System.Drawing.Color.Transparent;
			this.pnlArchives.Controls.Add(this.lblTotalDownload);
			this.pnlArchives.Controls.Add(this.grdArchives);
			this.pnlArchives.Location = new System.Drawing.Point(170, 40);
			this.pnlArchives.Name = "pnlArchives";
			this.pnlArchives.Size = new System.Drawing.Size(346, 261);
			this.pnlArchives.TabIndex = 1;
			this.pnlArchives.Visible = false;
			// 
			// lblTotalDownload
			// 
			this.lblTotalDownload.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.lblTotalDownload.Appearance.Options.UseFont = true;
			this.lblTotalDownload.Appearance.Options.UseTextOptions = true;
			this.lblTotalDownload.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.lblTotalDownload.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.lblTotalDownload.Location = new System.Drawing.Point(215, 232);
			this.lblTotalDownload.Name = "lblTotalDownload";
			this.lblTotalDownload.Size = new System.Drawing.Size(111, 13);
			this.lblTotalDownload.TabIndex = 10;
			this.lblTotalDownload.Text = "0 MB";
			// 
			// grdArchives
			// 
			this.grdArchives.EmbeddedNavigator.Name = "";
			this.grdArchives.Location = new System.Drawing.Point(7, 16);
			this.grdArchives.MainView = this.gvArchives;
			this.grdArchives.Name = "grdArchives";
			this.grdArchives.Size = new System.Drawing.Size(330, 234);
			this.grdArchives.TabIndex = 6;
			this.grdArchives.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
				this.gvArchives,
				this.gridView3});
			// 
			// gvArchives
			// 
			this.gvArchives.Appearance.Empty.BackColor = System.Drawing.Color.Transparent;
			this.gvArchives.Appearance.Empty.BackColor2 = System.Drawing.Color.White;
			this.gvArchives.Appearance.Empty.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.gvArchives.Appearance.Empty.Options.UseBackColor = true;
			this.gvArchives.Appearance.FooterPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gvArchives.Appearance.FooterPanel.Options.UseFont = true;
			this.gvArchives.Appearance.FooterPanel.Options.UseTextOptions = true;
			this.gvArchives.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gvArchives.Appearance.GroupFooter.Options.UseTextOptions = true;
			this.gvArchives.Appearance.GroupFooter.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gvArchives.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gvArchives.Appearance.Row.Options.UseFont = true;
			this.gvArchives.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.gvArchives.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
				this.gcFilename,
				this.gcSize});
			this.gvArchives.GridControl = this.grdArchives;
			this.gvArchives.Name = "gvArchives";
			this.gvArchives.OptionsView.ShowDetailButtons = false;
			this.gvArchives.OptionsView.ShowFooter = true;
			this.gvArchives.OptionsView.ShowGroupPanel = false;
			this.gvArchives.OptionsView.ShowIndicator = false;
			// 
			// gcFilename
			// 
			this.gcFilename.AppearanceCell.BackColor = System.Drawing.Color.LightSteelBlue;
			this.gcFilename.AppearanceCell.BackColor2 = System.Drawing.Color.Gainsboro;
			this.gcFilename.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gcFilename.AppearanceCell.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.gcFilename.AppearanceCell.Options.UseBackColor = true;
			this.gcFilename.AppearanceCell.Options.UseFont = true;
			this.gcFilename.Caption = "Filename";
			this.gcFilename.FieldName = "Filename";
			this.gcFilename.Name = "gcFilename";
			this.gcFilename.OptionsColumn.AllowEdit = false;
			this.gcFilename.OptionsColumn.AllowFocus = false;
			this.gcFilename.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.gcFilename.OptionsColumn.AllowIncrementalSearch = false;
			this.gcFilename.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
			this.gcFilename.OptionsColumn.AllowMove = false;
			this.gcFilename.OptionsColumn.AllowSize = false;
			this.gcFilename.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.gcFilename.OptionsColumn.FixedWidth = true;
			this.gcFilename.OptionsColumn.ReadOnly = true;
			this.gcFilename.OptionsColumn.ShowInCustomizationForm = false;
			this.gcFilename.OptionsFilter.AllowAutoFilter = false;
			this.gcFilename.OptionsFilter.AllowFilter = false;
			this.gcFilename.OptionsFilter.ImmediateUpdateAutoFilter = false;
			this.gcFilename.Visible = true;
			this.gcFilename.VisibleIndex = 0;
			this.gcFilename.Width = 120;
			// 
			// gcSize
			// 
			this.gcSize.AppearanceCell.BackColor = System.Drawing.Color.LightSteelBlue;
			this.gcSize.AppearanceCell.BackColor2 = System.Drawing.Color.Gainsboro;
			this.gcSize.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gcSize.AppearanceCell.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.gcSize.AppearanceCell.Options.UseBackColor = true;
			this.gcSize.AppearanceCell.Options.UseFont = true;
			this.gcSize.AppearanceCell.Options.UseTextOptions = true;
			this.gcSize.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gcSize.AppearanceHeader.Options.UseTextOptions = true;
			this.gcSize.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gcSize.Caption = "Size";
			this.gcSize.FieldName = "Size";
			this.gcSize.Name = "gcSize";
			this.gcSize.OptionsColumn.AllowEdit = false;
			this.gcSize.OptionsColumn.AllowFocus = false;
			this.gcSize.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.gcSize.OptionsColumn.AllowIncrementalSearch = false;
			this.gcSize.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
			this.gcSize.OptionsColumn.AllowMove = false;
			this.gcSize.OptionsColumn.AllowSize = false;
			this.gcSize.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.gcSize.OptionsColumn.FixedWidth = true;
			this.gcSize.OptionsColumn.ReadOnly = true;
			this.gcSize.OptionsColumn.ShowInCustomizationForm = false;
			this.gcSize.OptionsFilter.AllowAutoFilter = false;
			this.gcSize.OptionsFilter.AllowFilter = false;
			this.gcSize.OptionsFilter.ImmediateUpdateAutoFilter = false;
			this.gcSize.SummaryItem.FieldName = "Maps";
			this.gcSize.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			this.gcSize.Visible = true;
			this.gcSize.VisibleIndex = 1;
			this.gcSize.Width = 79;
			// 
			// gridView3
			// 
			this.gridView3.GridControl = this.grdArchives;
			this.gridView3.Name = "gridView3";
			// 
			// pnlExporting
			// 
			this.pnlExporting.BackColor = System.Drawing.Color.Transparent;
			this.pnlExporting.Controls.Add(this.lblExporting);
			this.pnlExporting.Controls.Add(this.pbExport);
			this.pnlExporting.Controls.Add(this.labelControl6);
			this.pnlExporting.Controls.Add(this.labelControl7);
			this.pnlExporting.Controls.Add(this.btnCancelExport);
			this.pnlExporting.Location = new System.Drawing.Point(170, 40);
			this.pnlExporting.Name = "pnlExporting";
			this.pnlExporting.Size = new System.Drawing.Size(346, 248);
			this.pnlExporting.TabIndex = 4;
			this.pnlExporting.Visible = false;
			// 
			// lblExporting
			// 
			this.lblExporting.Appearance.Options.UseTextOptions = true;
			this.lblExporting.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.lblExporting.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.lblExporting.Location = new System.Drawing.Point(8, 163);
			this.lblExporting.Name = "lblExporting";
			this.lblExporting.Size = new System.Drawing.Size(331, 0);
			this.lblExporting.TabIndex = 26;
			// 
			// pbExport
			// 
			this.pbExport.Location = new System.Drawing.Point(24, 181);
			this.pbExport.Name = "pbExport";
			this.pbExport.Properties.ShowTitle = true;
			this.pbExport.Properties.Step = 1;
			this.pbExport.Size = new System.Drawing.Size(302, 18);
			this.pbExport.TabIndex = 0;
			// 
			// labelControl6
			// 
			this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.labelControl6.Location = new System.Drawing.Point(6, 30);
			this.labelControl6.Name = "labelControl6";
			this.labelControl6.Size = new System.Drawing.Size(338, 65);
			this.labelControl6.TabIndex = 0;
			this.labelControl6.Text = "All maps from the existing local SQL Database will now be exported to your map directory.\r\n\r\nWARNING: This process may take up to 30 min for a complete export of the map database.";
			// 
			// labelControl7
			// 
			this.labelControl7.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelControl7.Appearance.ForeColor = System.Drawing.Color.Indigo;
			this.labelControl7.Appearance.Options.UseFont = true;
			this.labelControl7.Appearance.Options.UseForeColor = true;
			this.labelControl7.Location = new System.Drawing.Point(6, 5);
			this.labelControl7.Name = "labelControl7";
			this.labelControl7.Size = new System.Drawing.Size(126, 19);
			this.labelControl7.TabIndex = 0;
			this.labelControl7.Text = "Exporting Maps";
			// 
			// btnCancelExport
			// 
			this.btnCancelExport.Image = global::DordaVia.Properties.Resources.Deleted;
			this.btnCancelExport.ImageAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.btnCancelExport.Location = new System.Drawing.Point(251, 207);
			this.btnCancelExport.Name = "btnCancelExport";
			this.btnCancelExport.Size = new System.Drawing.Size(75, 26);
			this.btnCancelExport.TabIndex = 0;
			this.btnCancelExport.Text = "Cancel";
			this.btnCancelExport.MouseLeave += new System.EventHandler(this.btnCancelExport_MouseLeave);
			this.btnCancelExport.Click += new System.EventHandler(this.btnCancelExport_Click);
			this.btnCancelExport.MouseEnter += new System.EventHandler(this.btnCancelExport_MouseEnter);
			// 
			// dlgMapPath
			// 
			this.dlgMapPath.Description = "IndigoTrack Map Data";
			this.dlgMapPath.RootFolder = System.Environment.SpecialFolder.MyComputer;
			this.dlgMapPath.ShowNewFolderButton = false;
			// 
			// frmMapWizard
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.CancelButton = this.btnClose;
			this.ClientSize = new System.Drawing.Size(518, 337);
			this.Controls.Add(this.pnlExporting);
			this.Controls.Add(this.pnlWelcome);
			this.Controls.Add(this.cmbShortcut);
			this.Controls.Add(this.panelControl1);
			this.Controls.Add(this.pictureBox3);
			this.Controls.Add(this.labelControl1);
			this.Controls.Add(this.lblDebug);
			this.Controls.Add(this.pnlImporting);
			this.Controls.Add(this.pnlStatus);
			this.Controls.Add(this.pnlSummary);
			this.Controls.Add(this.pnlArchives);
			this.Controls.Add(this.pnlDone);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmMapWizard";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "IndigoTrack Map Wizard";
			this.DoubleClick += new System.EventHandler(this.frmMapWizard_DoubleClick);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmMapWizard_KeyDown);
			this.pnlWelcome.ResumeLayout(false);
			this.pnlWelcome.PerformLayout();
			this.pnlImporting.ResumeLayout(false);
			this.pnlImporting.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pbImport.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
			this.panelControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.cmbShortcut.Properties)).EndInit();
			this.pnlDone.ResumeLayout(false);
			this.pnlDone.PerformLayout();
			this.pnlStatus.ResumeLayout(false);
			this.pnlStatus.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.chkDownloadMaps.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMapPath.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.rgAction.Properties)).EndInit();
			this.pnlSummary.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grdMaps)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gvMaps)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
			this.pnlArchives.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grdArchives)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gvArchives)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
			this.pnlExporting.ResumeLayout(false);
			this.pnlExporting.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pbExport.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private DevExpress.XtraEditors.LabelControl labelControl1;
		private System.Windows.Forms.Panel pnlWelcome;
		private DevExpress.XtraEditors.LabelControl labelControl2;
		private DevExpress.XtraEditors.SimpleButton btnFinish;
		private DevExpress.XtraEditors.SimpleButton btnClose;
		private DevExpress.XtraEditors.LabelControl lblDebug;
		private System.Windows.Forms.Panel pnlImporting;
		private DevExpress.XtraEditors.LabelControl labelControl22;
		private DevExpress.XtraEditors.LabelControl labelControl23;
		private System.Windows.Forms.PictureBox pictureBox3;
		private DevExpress.XtraEditors.PanelControl panelControl1;
		private DevExpress.XtraEditors.LabelControl labelControl10;
		private System.Windows.Forms.Panel pnlDone;
		private DevExpress.XtraEditors.LabelControl labelControl11;
		private DevExpress.XtraEditors.LabelControl labelControl13;
		private System.Windows.Forms.Panel pnlStatus;
		private DevExpress.XtraEditors.LabelControl labelControl3;
		private DevExpress.XtraEditors.LabelControl labelControl5;
		private DevExpress.XtraEditors.ProgressBarControl pbImport;
		private DevExpress.XtraEditors.SimpleButton btnPrevious;
		private DevExpress.XtraEditors.SimpleButton btnNext;
		private DevExpress.XtraEditors.SimpleButton btnChooseArea;
		private DevExpress.XtraEditors.RadioGroup rgAction;
		private DevExpress.XtraEditors.ButtonEdit txtMapPath;
		private DevExpress.XtraEditors.LabelControl lblFeedback;
		private System.Windows.Forms.Panel pnlSummary;
		private DevExpress.XtraGrid.GridControl grdMaps;
		private DevExpress.XtraGrid.Views.Grid.GridView gvMaps;
		private DevExpress.XtraGrid.Columns.GridColumn gcScale;
		private DevExpress.XtraGrid.Columns.GridColumn gcMaps;
		private DevExpress.XtraGrid.Columns.GridColumn gcMissing;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
		private DevExpress.XtraEditors.SimpleButton btnCancelImport;
		private DevExpress.XtraEditors.ComboBoxEdit cmbShortcut;
		private DevExpress.XtraEditors.LabelControl lblImporting;
		private System.Windows.Forms.Panel pnlArchives;
		private DevExpress.XtraGrid.GridControl grdArchives;
		private DevExpress.XtraGrid.Views.Grid.GridView gvArchives;
		private DevExpress.XtraGrid.Columns.GridColumn gcFilename;
		private DevExpress.XtraGrid.Columns.GridColumn gcSize;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
		private DevExpress.XtraEditors.LabelControl lblTotalDownload;
		private DevExpress.XtraEditors.CheckEdit chkDownloadMaps;
		private DevExpress.XtraEditors.SimpleButton btnExit;
		private DevExpress.XtraEditors.SimpleButton btnHelpCurrentStatus;
		private DevExpress.XtraEditors.SimpleButton btnHelpNoAction;
		private DevExpress.XtraEditors.SimpleButton btnHelpRebuild;
		private DevExpress.XtraEditors.SimpleButton btnHelpDownloadAreas;
		private DevExpress.XtraEditors.SimpleButton btnHelpDownloadMissing;
		private System.Windows.Forms.FolderBrowserDialog dlgMapPath;
		private DevExpress.XtraEditors.SimpleButton btnHelpExport;
		private System.Windows.Forms.Panel pnlExporting;
		private DevExpress.XtraEditors.LabelControl lblExporting;
		private DevExpress.XtraEditors.ProgressBarControl pbExport;
		private DevExpress.XtraEditors.LabelControl labelControl6;
		private DevExpress.XtraEditors.LabelControl labelControl7;
		private DevExpress.XtraEditors.SimpleButton btnCancelExport;
	}
}
