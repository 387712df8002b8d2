namespace DordaVia
{
    partial class frmSQLWizard
    {
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSQLWizard));
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.pnlWelcome = new System.Windows.Forms.Panel();
            this.pnlFreshInstall = new System.Windows.Forms.Panel();
            this.btnLocation = new DevExpress.XtraEditors.ButtonEdit();
            this.rgAdvanced = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.lblProgress = new DevExpress.XtraEditors.LabelControl();
            this.pgbProgress = new DevExpress.XtraEditors.ProgressBarControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.btnRunWizard = new DevExpress.XtraEditors.SimpleButton();
            this.pnlCheckSA = new System.Windows.Forms.Panel();
            this.btnHelpCheckSA = new DevExpress.XtraEditors.SimpleButton();
            this.btnSAReset = new DevExpress.XtraEditors.SimpleButton();
            this.btnTestDB = new DevExpress.XtraEditors.SimpleButton();
            this.chkSATrusted = new DevExpress.XtraEditors.CheckEdit();
            this.txtSAPassword = new DevExpress.XtraEditors.TextEdit();
            this.label11 = new System.Windows.Forms.Label();
            this.lblSQLResult = new DevExpress.XtraEditors.LabelControl();
            this.btnInstallNew = new DevExpress.XtraEditors.SimpleButton();
            this.btnAutoDetect = new DevExpress.XtraEditors.SimpleButton();
            this.cmbSAProvider = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label14 = new System.Windows.Forms.Label();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.cmbSAServer = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label7 = new System.Windows.Forms.Label();
            this.pnlUpdateDB = new System.Windows.Forms.Panel();
            this.prgProgress = new DevExpress.XtraEditors.ProgressBarControl();
            this.lblMessage = new System.Windows.Forms.Label();
            this.btnHelpUpdateDB = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.btnUpdateDB = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.pnlCheckDB = new System.Windows.Forms.Panel();
            this.btnHelpUser = new DevExpress.XtraEditors.SimpleButton();
            this.cmbDBMode = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label4 = new System.Windows.Forms.Label();
            this.chkDBTrusted = new DevExpress.XtraEditors.CheckEdit();
            this.txtPassword = new DevExpress.XtraEditors.TextEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.txtUser = new DevExpress.XtraEditors.TextEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.txtServer = new DevExpress.XtraEditors.TextEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.lblUserFeedback = new DevExpress.XtraEditors.LabelControl();
            this.btnTestDBUser = new DevExpress.XtraEditors.SimpleButton();
            this.btnRebuildAnyway = new DevExpress.XtraEditors.SimpleButton();
            this.btnDBReset = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.pnlSQLInstall = new System.Windows.Forms.Panel();
            this.pnlInstalling = new DevExpress.XtraEditors.PanelControl();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.pbSQLInstall = new DevExpress.XtraEditors.ProgressBarControl();
            this.btnHelpCreateSQL = new DevExpress.XtraEditors.SimpleButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnInstallSQL = new DevExpress.XtraEditors.SimpleButton();
            this.txtSQLPath = new DevExpress.XtraEditors.ButtonEdit();
            this.rgSQLPath = new DevExpress.XtraEditors.RadioGroup();
            this.txtNewSQLInstance = new DevExpress.XtraEditors.TextEdit();
            this.label22 = new System.Windows.Forms.Label();
            this.txtNewSAPassword = new DevExpress.XtraEditors.TextEdit();
            this.label19 = new System.Windows.Forms.Label();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.lblDebug = new DevExpress.XtraEditors.LabelControl();
            this.pnlCreateDB = new System.Windows.Forms.Panel();
            this.btnHelpCreateDB = new DevExpress.XtraEditors.SimpleButton();
            this.chkCreateDBTrusted = new DevExpress.XtraEditors.CheckEdit();
            this.lblCreateDBStatus = new System.Windows.Forms.Label();
            this.btnChangeServer = new DevExpress.XtraEditors.SimpleButton();
            this.btnCreateDB = new DevExpress.XtraEditors.SimpleButton();
            this.txtCreateDBPassword = new DevExpress.XtraEditors.TextEdit();
            this.label21 = new System.Windows.Forms.Label();
            this.txtCreateDBUser = new DevExpress.XtraEditors.TextEdit();
            this.label23 = new System.Windows.Forms.Label();
            this.txtCreateDBServer = new DevExpress.XtraEditors.TextEdit();
            this.label24 = new System.Windows.Forms.Label();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnExit = new DevExpress.XtraEditors.SimpleButton();
            this.cmbShortcut = new DevExpress.XtraEditors.ComboBoxEdit();
            this.pnlRebuildDB = new System.Windows.Forms.Panel();
            this.cmbRebuildMode = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label5 = new System.Windows.Forms.Label();
            this.chkRebuildTrusted = new DevExpress.XtraEditors.CheckEdit();
            this.txtRebuildPassword = new DevExpress.XtraEditors.TextEdit();
            this.label6 = new System.Windows.Forms.Label();
            this.txtRebuildUser = new DevExpress.XtraEditors.TextEdit();
            this.label8 = new System.Windows.Forms.Label();
            this.txtRebuildServer = new DevExpress.XtraEditors.TextEdit();
            this.label9 = new System.Windows.Forms.Label();
            this.lblRebuildFeedback = new DevExpress.XtraEditors.LabelControl();
            this.btnRebuildDB = new DevExpress.XtraEditors.SimpleButton();
            this.btnHelpRebuild = new DevExpress.XtraEditors.SimpleButton();
            this.btnRebuildReset = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.pnlDone = new System.Windows.Forms.Panel();
            this.btnHelpComplete = new DevExpress.XtraEditors.SimpleButton();
            this.txtSummary = new DevExpress.XtraEditors.MemoEdit();
            this.btnDoneRebuild = new DevExpress.XtraEditors.SimpleButton();
            this.btnChangeUser = new DevExpress.XtraEditors.SimpleButton();
            this.btnChangeSA = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.dlgFindSQL = new System.Windows.Forms.OpenFileDialog();
            this.lbl64 = new DevExpress.XtraEditors.LabelControl();
            this.pnlReattachDB = new System.Windows.Forms.Panel();
            this.btnHelpReattachDB = new DevExpress.XtraEditors.SimpleButton();
            this.label10 = new System.Windows.Forms.Label();
            this.btnCreateDB2 = new DevExpress.XtraEditors.SimpleButton();
            this.btnChangeServer2 = new DevExpress.XtraEditors.SimpleButton();
            this.btnReattachDB = new DevExpress.XtraEditors.SimpleButton();
            this.lblLocation = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.textEdit3 = new DevExpress.XtraEditors.TextEdit();
            this.label15 = new System.Windows.Forms.Label();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.pnlWelcome.SuspendLayout();
            this.pnlFreshInstall.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnLocation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgAdvanced.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pgbProgress.Properties)).BeginInit();
            this.pnlCheckSA.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkSATrusted.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSAPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSAProvider.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSAServer.Properties)).BeginInit();
            this.pnlUpdateDB.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.prgProgress.Properties)).BeginInit();
            this.pnlCheckDB.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDBMode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDBTrusted.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtServer.Properties)).BeginInit();
            this.pnlSQLInstall.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlInstalling)).BeginInit();
            this.pnlInstalling.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbSQLInstall.Properties)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSQLPath.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgSQLPath.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNewSQLInstance.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNewSAPassword.Properties)).BeginInit();
            this.pnlCreateDB.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkCreateDBTrusted.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreateDBPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreateDBUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreateDBServer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbShortcut.Properties)).BeginInit();
            this.pnlRebuildDB.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRebuildMode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRebuildTrusted.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRebuildPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRebuildUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRebuildServer.Properties)).BeginInit();
            this.pnlDone.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSummary.Properties)).BeginInit();
            this.pnlReattachDB.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(170, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(180, 25);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Database Wizard";
            // 
            // pnlWelcome
            // 
            this.pnlWelcome.BackColor = System.Drawing.Color.Transparent;
            this.pnlWelcome.Controls.Add(this.pnlFreshInstall);
            this.pnlWelcome.Controls.Add(this.labelControl10);
            this.pnlWelcome.Controls.Add(this.lblProgress);
            this.pnlWelcome.Controls.Add(this.pgbProgress);
            this.pnlWelcome.Controls.Add(this.labelControl2);
            this.pnlWelcome.Location = new System.Drawing.Point(170, 40);
            this.pnlWelcome.Name = "pnlWelcome";
            this.pnlWelcome.Size = new System.Drawing.Size(346, 248);
            this.pnlWelcome.TabIndex = 1;
            // 
            // pnlFreshInstall
            // 
            this.pnlFreshInstall.Controls.Add(this.btnLocation);
            this.pnlFreshInstall.Controls.Add(this.rgAdvanced);
            this.pnlFreshInstall.Location = new System.Drawing.Point(6, 75);
            this.pnlFreshInstall.Name = "pnlFreshInstall";
            this.pnlFreshInstall.Size = new System.Drawing.Size(334, 100);
            this.pnlFreshInstall.TabIndex = 7;
            this.pnlFreshInstall.Visible = false;
            // 
            // btnLocation
            // 
            this.btnLocation.Location = new System.Drawing.Point(161, 16);
            this.btnLocation.Name = "btnLocation";
            this.btnLocation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Refresh", -1, true, true, false, DevExpress.Utils.HorzAlignment.Center, global::DordaVia.Properties.Resources.Refresh16)});
            this.btnLocation.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.btnLocation.Size = new System.Drawing.Size(168, 22);
            this.btnLocation.TabIndex = 24;
            this.btnLocation.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnLocation_ButtonClick);
            // 
            // rgAdvanced
            // 
            this.rgAdvanced.EditValue = "Standard";
            this.rgAdvanced.Location = new System.Drawing.Point(3, 3);
            this.rgAdvanced.Name = "rgAdvanced";
            this.rgAdvanced.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rgAdvanced.Properties.Appearance.Options.UseBackColor = true;
            this.rgAdvanced.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rgAdvanced.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Standard", "Standard Installation"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Custom", "Custom Installation")});
            this.rgAdvanced.Size = new System.Drawing.Size(143, 91);
            this.rgAdvanced.TabIndex = 6;
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl10.Appearance.ForeColor = System.Drawing.Color.Indigo;
            this.labelControl10.Appearance.Options.UseFont = true;
            this.labelControl10.Appearance.Options.UseForeColor = true;
            this.labelControl10.Location = new System.Drawing.Point(6, 5);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(146, 19);
            this.labelControl10.TabIndex = 5;
            this.labelControl10.Text = "SQL Server Status";
            // 
            // lblProgress
            // 
            this.lblProgress.Appearance.Options.UseTextOptions = true;
            this.lblProgress.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblProgress.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblProgress.Location = new System.Drawing.Point(4, 178);
            this.lblProgress.Name = "lblProgress";
            this.lblProgress.Size = new System.Drawing.Size(332, 13);
            this.lblProgress.TabIndex = 4;
            // 
            // pgbProgress
            // 
            this.pgbProgress.AllowDrop = true;
            this.pgbProgress.Location = new System.Drawing.Point(4, 197);
            this.pgbProgress.Name = "pgbProgress";
            this.pgbProgress.Properties.StartColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.pgbProgress.Size = new System.Drawing.Size(333, 18);
            this.pgbProgress.TabIndex = 3;
            this.pgbProgress.Visible = false;
            // 
            // labelControl2
            // 
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl2.Location = new System.Drawing.Point(6, 30);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(333, 78);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = resources.GetString("labelControl2.Text");
            // 
            // btnRunWizard
            // 
            this.btnRunWizard.Image = global::DordaVia.Properties.Resources.Wizard;
            this.btnRunWizard.ImageAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.btnRunWizard.Location = new System.Drawing.Point(406, 6);
            this.btnRunWizard.Name = "btnRunWizard";
            this.btnRunWizard.Size = new System.Drawing.Size(107, 26);
            this.btnRunWizard.TabIndex = 0;
            this.btnRunWizard.Text = "Check SQL";
            this.btnRunWizard.Click += new System.EventHandler(this.btnRunWizard_Click);
            // 
            // pnlCheckSA
            // 
            this.pnlCheckSA.BackColor = System.Drawing.Color.Transparent;
            this.pnlCheckSA.Controls.Add(this.btnHelpCheckSA);
            this.pnlCheckSA.Controls.Add(this.btnSAReset);
            this.pnlCheckSA.Controls.Add(this.btnTestDB);
            this.pnlCheckSA.Controls.Add(this.chkSATrusted);
            this.pnlCheckSA.Controls.Add(this.txtSAPassword);
            this.pnlCheckSA.Controls.Add(this.label11);
            this.pnlCheckSA.Controls.Add(this.lblSQLResult);
            this.pnlCheckSA.Controls.Add(this.btnInstallNew);
            this.pnlCheckSA.Controls.Add(this.btnAutoDetect);
            this.pnlCheckSA.Controls.Add(this.cmbSAProvider);
            this.pnlCheckSA.Controls.Add(this.label14);
            this.pnlCheckSA.Controls.Add(this.labelControl6);
            this.pnlCheckSA.Controls.Add(this.labelControl3);
            this.pnlCheckSA.Controls.Add(this.cmbSAServer);
            this.pnlCheckSA.Controls.Add(this.label7);
            this.pnlCheckSA.Location = new System.Drawing.Point(170, 40);
            this.pnlCheckSA.Name = "pnlCheckSA";
            this.pnlCheckSA.Size = new System.Drawing.Size(346, 248);
            this.pnlCheckSA.TabIndex = 3;
            this.pnlCheckSA.Visible = false;
            // 
            // btnHelpCheckSA
            // 
            this.btnHelpCheckSA.Image = global::DordaVia.Properties.Resources.help16;
            this.btnHelpCheckSA.Location = new System.Drawing.Point(316, 5);
            this.btnHelpCheckSA.Name = "btnHelpCheckSA";
            this.btnHelpCheckSA.Size = new System.Drawing.Size(24, 23);
            this.btnHelpCheckSA.TabIndex = 31;
            this.btnHelpCheckSA.Click += new System.EventHandler(this.btnHelpCheckSA_Click);
            // 
            // btnSAReset
            // 
            this.btnSAReset.Location = new System.Drawing.Point(236, 132);
            this.btnSAReset.Name = "btnSAReset";
            this.btnSAReset.Size = new System.Drawing.Size(102, 23);
            this.btnSAReset.TabIndex = 26;
            this.btnSAReset.Text = "Fetch Defaults";
            this.btnSAReset.ToolTip = "This will reset the SQL Server username and password for the local database to th" +
    "e defaults documented in the IndigoTrack Administration Manual.";
            this.btnSAReset.Click += new System.EventHandler(this.btnSAReset_Click);
            // 
            // btnTestDB
            // 
            this.btnTestDB.Location = new System.Drawing.Point(236, 158);
            this.btnTestDB.Name = "btnTestDB";
            this.btnTestDB.Size = new System.Drawing.Size(102, 23);
            this.btnTestDB.TabIndex = 25;
            this.btnTestDB.Text = "Test Connection";
            this.btnTestDB.Click += new System.EventHandler(this.btnTestDB_Click);
            // 
            // chkSATrusted
            // 
            this.chkSATrusted.Location = new System.Drawing.Point(4, 133);
            this.chkSATrusted.Name = "chkSATrusted";
            this.chkSATrusted.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkSATrusted.Properties.Appearance.Options.UseFont = true;
            this.chkSATrusted.Properties.Caption = "Use Trusted";
            this.chkSATrusted.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
            this.chkSATrusted.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.chkSATrusted.Size = new System.Drawing.Size(89, 22);
            this.chkSATrusted.TabIndex = 24;
            this.chkSATrusted.CheckedChanged += new System.EventHandler(this.chkSATrusted_CheckedChanged);
            // 
            // txtSAPassword
            // 
            this.txtSAPassword.Location = new System.Drawing.Point(73, 159);
            this.txtSAPassword.Name = "txtSAPassword";
            this.txtSAPassword.Properties.Appearance.Font = new System.Drawing.Font("Symbol", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.txtSAPassword.Properties.Appearance.Options.UseFont = true;
            this.txtSAPassword.Properties.PasswordChar = '·';
            this.txtSAPassword.Size = new System.Drawing.Size(160, 20);
            this.txtSAPassword.TabIndex = 22;
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Location = new System.Drawing.Point(3, 162);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(100, 16);
            this.label11.TabIndex = 23;
            this.label11.Text = "sa Password";
            // 
            // lblSQLResult
            // 
            this.lblSQLResult.Appearance.Options.UseTextOptions = true;
            this.lblSQLResult.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblSQLResult.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblSQLResult.Location = new System.Drawing.Point(6, 199);
            this.lblSQLResult.Name = "lblSQLResult";
            this.lblSQLResult.Size = new System.Drawing.Size(333, 0);
            this.lblSQLResult.TabIndex = 21;
            // 
            // btnInstallNew
            // 
            this.btnInstallNew.Location = new System.Drawing.Point(236, 80);
            this.btnInstallNew.Name = "btnInstallNew";
            this.btnInstallNew.Size = new System.Drawing.Size(102, 23);
            this.btnInstallNew.TabIndex = 20;
            this.btnInstallNew.Text = "Install New";
            this.btnInstallNew.Click += new System.EventHandler(this.btnInstallNew_Click);
            // 
            // btnAutoDetect
            // 
            this.btnAutoDetect.Location = new System.Drawing.Point(236, 106);
            this.btnAutoDetect.Name = "btnAutoDetect";
            this.btnAutoDetect.Size = new System.Drawing.Size(102, 23);
            this.btnAutoDetect.TabIndex = 20;
            this.btnAutoDetect.Text = "Auto-Detect";
            this.btnAutoDetect.Click += new System.EventHandler(this.btnAutoDetect_Click);
            // 
            // cmbSAProvider
            // 
            this.cmbSAProvider.Location = new System.Drawing.Point(73, 81);
            this.cmbSAProvider.Name = "cmbSAProvider";
            this.cmbSAProvider.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbSAProvider.Properties.Items.AddRange(new object[] {
            "SQLOLEDB.1",
            "SQLNCLI"});
            this.cmbSAProvider.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbSAProvider.Size = new System.Drawing.Size(160, 20);
            this.cmbSAProvider.TabIndex = 13;
            // 
            // label14
            // 
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Location = new System.Drawing.Point(3, 84);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(100, 16);
            this.label14.TabIndex = 11;
            this.label14.Text = "Provider";
            // 
            // labelControl6
            // 
            this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl6.Location = new System.Drawing.Point(6, 30);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(333, 39);
            this.labelControl6.TabIndex = 0;
            this.labelControl6.Text = "IndigoTrack cannot connect to the SQL Server with the system administrator detail" +
    "s provided. Please confirm the details below, and click on \"Test Connection\" to c" +
    "ontinue:";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.Indigo;
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Appearance.Options.UseForeColor = true;
            this.labelControl3.Location = new System.Drawing.Point(6, 5);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(269, 19);
            this.labelControl3.TabIndex = 0;
            this.labelControl3.Text = "SQL Server Administrator Details";
            // 
            // cmbSAServer
            // 
            this.cmbSAServer.Location = new System.Drawing.Point(73, 108);
            this.cmbSAServer.Name = "cmbSAServer";
            this.cmbSAServer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbSAServer.Size = new System.Drawing.Size(160, 20);
            this.cmbSAServer.TabIndex = 14;
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Location = new System.Drawing.Point(3, 111);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(100, 16);
            this.label7.TabIndex = 12;
            this.label7.Text = "Server";
            // 
            // pnlUpdateDB
            // 
            this.pnlUpdateDB.BackColor = System.Drawing.Color.Transparent;
            this.pnlUpdateDB.Controls.Add(this.prgProgress);
            this.pnlUpdateDB.Controls.Add(this.lblMessage);
            this.pnlUpdateDB.Controls.Add(this.btnHelpUpdateDB);
            this.pnlUpdateDB.Controls.Add(this.labelControl14);
            this.pnlUpdateDB.Controls.Add(this.btnUpdateDB);
            this.pnlUpdateDB.Controls.Add(this.labelControl17);
            this.pnlUpdateDB.Controls.Add(this.labelControl18);
            this.pnlUpdateDB.Location = new System.Drawing.Point(170, 40);
            this.pnlUpdateDB.Name = "pnlUpdateDB";
            this.pnlUpdateDB.Size = new System.Drawing.Size(346, 248);
            this.pnlUpdateDB.TabIndex = 3;
            this.pnlUpdateDB.Visible = false;
            // 
            // prgProgress
            // 
            this.prgProgress.Location = new System.Drawing.Point(18, 179);
            this.prgProgress.Name = "prgProgress";
            this.prgProgress.Properties.ProgressViewStyle = DevExpress.XtraEditors.Controls.ProgressViewStyle.Broken;
            this.prgProgress.Size = new System.Drawing.Size(311, 20);
            this.prgProgress.TabIndex = 33;
            // 
            // lblMessage
            // 
            this.lblMessage.BackColor = System.Drawing.Color.Transparent;
            this.lblMessage.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMessage.Location = new System.Drawing.Point(11, 161);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(330, 15);
            this.lblMessage.TabIndex = 32;
            this.lblMessage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnHelpUpdateDB
            // 
            this.btnHelpUpdateDB.Image = global::DordaVia.Properties.Resources.help16;
            this.btnHelpUpdateDB.Location = new System.Drawing.Point(316, 5);
            this.btnHelpUpdateDB.Name = "btnHelpUpdateDB";
            this.btnHelpUpdateDB.Size = new System.Drawing.Size(24, 23);
            this.btnHelpUpdateDB.TabIndex = 31;
            this.btnHelpUpdateDB.Click += new System.EventHandler(this.btnHelpUpdateDB_Click);
            // 
            // labelControl14
            // 
            this.labelControl14.Appearance.Options.UseTextOptions = true;
            this.labelControl14.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl14.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl14.Location = new System.Drawing.Point(6, 199);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(333, 0);
            this.labelControl14.TabIndex = 21;
            // 
            // btnUpdateDB
            // 
            this.btnUpdateDB.Location = new System.Drawing.Point(93, 113);
            this.btnUpdateDB.Name = "btnUpdateDB";
            this.btnUpdateDB.Size = new System.Drawing.Size(161, 23);
            this.btnUpdateDB.TabIndex = 20;
            this.btnUpdateDB.Text = "Update Database";
            this.btnUpdateDB.Click += new System.EventHandler(this.btnUpdateDB_Click);
            // 
            // labelControl17
            // 
            this.labelControl17.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl17.Location = new System.Drawing.Point(6, 30);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(333, 26);
            this.labelControl17.TabIndex = 0;
            this.labelControl17.Text = "The database structure will now be checked to ensure that it contains the latest " +
    "version.";
            // 
            // labelControl18
            // 
            this.labelControl18.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl18.Appearance.ForeColor = System.Drawing.Color.Indigo;
            this.labelControl18.Appearance.Options.UseFont = true;
            this.labelControl18.Appearance.Options.UseForeColor = true;
            this.labelControl18.Location = new System.Drawing.Point(6, 5);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(258, 19);
            this.labelControl18.TabIndex = 0;
            this.labelControl18.Text = "Update SQL Database Structure";
            // 
            // pnlCheckDB
            // 
            this.pnlCheckDB.BackColor = System.Drawing.Color.Transparent;
            this.pnlCheckDB.Controls.Add(this.btnHelpUser);
            this.pnlCheckDB.Controls.Add(this.cmbDBMode);
            this.pnlCheckDB.Controls.Add(this.label4);
            this.pnlCheckDB.Controls.Add(this.chkDBTrusted);
            this.pnlCheckDB.Controls.Add(this.txtPassword);
            this.pnlCheckDB.Controls.Add(this.label3);
            this.pnlCheckDB.Controls.Add(this.txtUser);
            this.pnlCheckDB.Controls.Add(this.label2);
            this.pnlCheckDB.Controls.Add(this.txtServer);
            this.pnlCheckDB.Controls.Add(this.label1);
            this.pnlCheckDB.Controls.Add(this.lblUserFeedback);
            this.pnlCheckDB.Controls.Add(this.btnTestDBUser);
            this.pnlCheckDB.Controls.Add(this.btnRebuildAnyway);
            this.pnlCheckDB.Controls.Add(this.btnDBReset);
            this.pnlCheckDB.Controls.Add(this.labelControl5);
            this.pnlCheckDB.Controls.Add(this.labelControl7);
            this.pnlCheckDB.Location = new System.Drawing.Point(170, 40);
            this.pnlCheckDB.Name = "pnlCheckDB";
            this.pnlCheckDB.Size = new System.Drawing.Size(346, 248);
            this.pnlCheckDB.TabIndex = 4;
            this.pnlCheckDB.Visible = false;
            // 
            // btnHelpUser
            // 
            this.btnHelpUser.Image = global::DordaVia.Properties.Resources.help16;
            this.btnHelpUser.Location = new System.Drawing.Point(316, 5);
            this.btnHelpUser.Name = "btnHelpUser";
            this.btnHelpUser.Size = new System.Drawing.Size(24, 23);
            this.btnHelpUser.TabIndex = 27;
            this.btnHelpUser.Click += new System.EventHandler(this.btnHelpUser_Click);
            // 
            // cmbDBMode
            // 
            this.cmbDBMode.Location = new System.Drawing.Point(73, 108);
            this.cmbDBMode.Name = "cmbDBMode";
            this.cmbDBMode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbDBMode.Properties.Items.AddRange(new object[] {
            "Standalone",
            "Workstation",
            "Shared Server",
            "Dedicated Server"});
            this.cmbDBMode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbDBMode.Size = new System.Drawing.Size(160, 20);
            this.cmbDBMode.TabIndex = 23;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(3, 111);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(100, 16);
            this.label4.TabIndex = 25;
            this.label4.Text = "Mode";
            // 
            // chkDBTrusted
            // 
            this.chkDBTrusted.Location = new System.Drawing.Point(4, 133);
            this.chkDBTrusted.Name = "chkDBTrusted";
            this.chkDBTrusted.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkDBTrusted.Properties.Appearance.Options.UseFont = true;
            this.chkDBTrusted.Properties.Caption = "Use Trusted";
            this.chkDBTrusted.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
            this.chkDBTrusted.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.chkDBTrusted.Size = new System.Drawing.Size(89, 22);
            this.chkDBTrusted.TabIndex = 24;
            this.chkDBTrusted.CheckedChanged += new System.EventHandler(this.chkDBTrusted_CheckedChanged);
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new System.Drawing.Point(73, 187);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Properties.Appearance.Font = new System.Drawing.Font("Symbol", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.txtPassword.Properties.Appearance.Options.UseFont = true;
            this.txtPassword.Properties.PasswordChar = '·';
            this.txtPassword.Size = new System.Drawing.Size(160, 20);
            this.txtPassword.TabIndex = 26;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(3, 190);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(100, 16);
            this.label3.TabIndex = 23;
            this.label3.Text = "Password";
            // 
            // txtUser
            // 
            this.txtUser.Location = new System.Drawing.Point(73, 160);
            this.txtUser.Name = "txtUser";
            this.txtUser.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtUser.Properties.Appearance.Options.UseFont = true;
            this.txtUser.Size = new System.Drawing.Size(160, 20);
            this.txtUser.TabIndex = 25;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(3, 163);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 16);
            this.label2.TabIndex = 23;
            this.label2.Text = "SQL User";
            // 
            // txtServer
            // 
            this.txtServer.Location = new System.Drawing.Point(73, 79);
            this.txtServer.Name = "txtServer";
            this.txtServer.Properties.AllowFocused = false;
            this.txtServer.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtServer.Properties.Appearance.Options.UseFont = true;
            this.txtServer.Properties.ReadOnly = true;
            this.txtServer.Size = new System.Drawing.Size(160, 20);
            this.txtServer.TabIndex = 22;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(3, 82);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 16);
            this.label1.TabIndex = 23;
            this.label1.Text = "SQL Server";
            // 
            // lblUserFeedback
            // 
            this.lblUserFeedback.Appearance.Options.UseTextOptions = true;
            this.lblUserFeedback.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblUserFeedback.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblUserFeedback.Location = new System.Drawing.Point(6, 217);
            this.lblUserFeedback.Name = "lblUserFeedback";
            this.lblUserFeedback.Size = new System.Drawing.Size(333, 0);
            this.lblUserFeedback.TabIndex = 21;
            // 
            // btnTestDBUser
            // 
            this.btnTestDBUser.Location = new System.Drawing.Point(238, 186);
            this.btnTestDBUser.Name = "btnTestDBUser";
            this.btnTestDBUser.Size = new System.Drawing.Size(102, 23);
            this.btnTestDBUser.TabIndex = 2;
            this.btnTestDBUser.Text = "Test Connection";
            this.btnTestDBUser.ToolTip = "This will reset the SQL Server username and password for the local database to th" +
    "e defaults documented in the IndigoTrack Administration Manual.";
            this.btnTestDBUser.Click += new System.EventHandler(this.btnTestDBUser_Click);
            // 
            // btnRebuildAnyway
            // 
            this.btnRebuildAnyway.Location = new System.Drawing.Point(238, 132);
            this.btnRebuildAnyway.Name = "btnRebuildAnyway";
            this.btnRebuildAnyway.Size = new System.Drawing.Size(102, 23);
            this.btnRebuildAnyway.TabIndex = 2;
            this.btnRebuildAnyway.Text = "Go To Rebuild";
            this.btnRebuildAnyway.ToolTip = "This will reset the SQL Server username and password for the local database to th" +
    "e defaults documented in the IndigoTrack Administration Manual.";
            this.btnRebuildAnyway.Click += new System.EventHandler(this.btnRebuildAnyway_Click);
            // 
            // btnDBReset
            // 
            this.btnDBReset.Location = new System.Drawing.Point(238, 158);
            this.btnDBReset.Name = "btnDBReset";
            this.btnDBReset.Size = new System.Drawing.Size(102, 23);
            this.btnDBReset.TabIndex = 2;
            this.btnDBReset.Text = "Reset to Defaults";
            this.btnDBReset.ToolTip = "This will reset the SQL Server username and password for the local database to th" +
    "e defaults documented in the IndigoTrack Administration Manual.";
            this.btnDBReset.Click += new System.EventHandler(this.btnDBReset_Click);
            // 
            // labelControl5
            // 
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl5.Location = new System.Drawing.Point(6, 30);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(333, 26);
            this.labelControl5.TabIndex = 0;
            this.labelControl5.Text = "The IndigoTrack database can be located, but the credentials provided for the SQL" +
    " user are not correct.";
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl7.Appearance.ForeColor = System.Drawing.Color.Indigo;
            this.labelControl7.Appearance.Options.UseFont = true;
            this.labelControl7.Appearance.Options.UseForeColor = true;
            this.labelControl7.Location = new System.Drawing.Point(6, 5);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(284, 19);
            this.labelControl7.TabIndex = 0;
            this.labelControl7.Text = "IndigoTrack Database User Details";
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
            // pnlSQLInstall
            // 
            this.pnlSQLInstall.BackColor = System.Drawing.Color.Transparent;
            this.pnlSQLInstall.Controls.Add(this.pnlInstalling);
            this.pnlSQLInstall.Controls.Add(this.btnHelpCreateSQL);
            this.pnlSQLInstall.Controls.Add(this.groupBox1);
            this.pnlSQLInstall.Controls.Add(this.txtNewSQLInstance);
            this.pnlSQLInstall.Controls.Add(this.label22);
            this.pnlSQLInstall.Controls.Add(this.txtNewSAPassword);
            this.pnlSQLInstall.Controls.Add(this.label19);
            this.pnlSQLInstall.Controls.Add(this.labelControl15);
            this.pnlSQLInstall.Controls.Add(this.labelControl16);
            this.pnlSQLInstall.Controls.Add(this.labelControl19);
            this.pnlSQLInstall.Location = new System.Drawing.Point(170, 40);
            this.pnlSQLInstall.Name = "pnlSQLInstall";
            this.pnlSQLInstall.Size = new System.Drawing.Size(346, 248);
            this.pnlSQLInstall.TabIndex = 3;
            this.pnlSQLInstall.Visible = false;
            // 
            // pnlInstalling
            // 
            this.pnlInstalling.Controls.Add(this.labelControl20);
            this.pnlInstalling.Controls.Add(this.pbSQLInstall);
            this.pnlInstalling.Location = new System.Drawing.Point(0, 74);
            this.pnlInstalling.Name = "pnlInstalling";
            this.pnlInstalling.Size = new System.Drawing.Size(340, 171);
            this.pnlInstalling.TabIndex = 25;
            this.pnlInstalling.Text = "panelControl1";
            this.pnlInstalling.Visible = false;
            // 
            // labelControl20
            // 
            this.labelControl20.Location = new System.Drawing.Point(10, 72);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(315, 13);
            this.labelControl20.TabIndex = 1;
            this.labelControl20.Text = "Waiting for SQL Server 2005 Express Edition Setup to complete...";
            // 
            // pbSQLInstall
            // 
            this.pbSQLInstall.Location = new System.Drawing.Point(15, 101);
            this.pbSQLInstall.Name = "pbSQLInstall";
            this.pbSQLInstall.Size = new System.Drawing.Size(302, 18);
            this.pbSQLInstall.TabIndex = 0;
            // 
            // btnHelpCreateSQL
            // 
            this.btnHelpCreateSQL.Image = global::DordaVia.Properties.Resources.help16;
            this.btnHelpCreateSQL.Location = new System.Drawing.Point(316, 5);
            this.btnHelpCreateSQL.Name = "btnHelpCreateSQL";
            this.btnHelpCreateSQL.Size = new System.Drawing.Size(24, 23);
            this.btnHelpCreateSQL.TabIndex = 33;
            this.btnHelpCreateSQL.Click += new System.EventHandler(this.btnHelpCreateSQL_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnInstallSQL);
            this.groupBox1.Controls.Add(this.txtSQLPath);
            this.groupBox1.Controls.Add(this.rgSQLPath);
            this.groupBox1.Location = new System.Drawing.Point(7, 136);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(333, 100);
            this.groupBox1.TabIndex = 24;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "SQL Setup Location";
            // 
            // btnInstallSQL
            // 
            this.btnInstallSQL.Image = global::DordaVia.Properties.Resources.Setup16;
            this.btnInstallSQL.ImageAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.btnInstallSQL.Location = new System.Drawing.Point(225, 60);
            this.btnInstallSQL.Name = "btnInstallSQL";
            this.btnInstallSQL.Size = new System.Drawing.Size(102, 26);
            this.btnInstallSQL.TabIndex = 26;
            this.btnInstallSQL.Text = "Install SQL";
            this.btnInstallSQL.Click += new System.EventHandler(this.btnInstallSQL_Click);
            // 
            // txtSQLPath
            // 
            this.txtSQLPath.Location = new System.Drawing.Point(123, 31);
            this.txtSQLPath.Name = "txtSQLPath";
            this.txtSQLPath.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis),
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtSQLPath.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.txtSQLPath.Size = new System.Drawing.Size(202, 20);
            this.txtSQLPath.TabIndex = 23;
            this.txtSQLPath.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtSQLPath_ButtonClick);
            // 
            // rgSQLPath
            // 
            this.rgSQLPath.EditValue = "CD";
            this.rgSQLPath.Location = new System.Drawing.Point(8, 23);
            this.rgSQLPath.Name = "rgSQLPath";
            this.rgSQLPath.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rgSQLPath.Properties.Appearance.Options.UseBackColor = true;
            this.rgSQLPath.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rgSQLPath.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("CD", "USB, CD or DVD"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("I", "Internet Download")});
            this.rgSQLPath.Size = new System.Drawing.Size(119, 72);
            this.rgSQLPath.TabIndex = 0;
            // 
            // txtNewSQLInstance
            // 
            this.txtNewSQLInstance.EditValue = "INDIGO";
            this.txtNewSQLInstance.Location = new System.Drawing.Point(92, 77);
            this.txtNewSQLInstance.Name = "txtNewSQLInstance";
            this.txtNewSQLInstance.Size = new System.Drawing.Size(107, 20);
            this.txtNewSQLInstance.TabIndex = 22;
            // 
            // label22
            // 
            this.label22.BackColor = System.Drawing.Color.Transparent;
            this.label22.Location = new System.Drawing.Point(4, 80);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(100, 16);
            this.label22.TabIndex = 23;
            this.label22.Text = "Instance Name";
            // 
            // txtNewSAPassword
            // 
            this.txtNewSAPassword.EditValue = "IndigoSat1";
            this.txtNewSAPassword.Properties.PasswordChar = '·';
            this.txtNewSAPassword.Location = new System.Drawing.Point(92, 104);
            this.txtNewSAPassword.Name = "txtNewSAPassword";
            this.txtNewSAPassword.Size = new System.Drawing.Size(107, 20);
            this.txtNewSAPassword.TabIndex = 22;
            // 
            // label19
            // 
            this.label19.BackColor = System.Drawing.Color.Transparent;
            this.label19.Location = new System.Drawing.Point(3, 107);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(100, 16);
            this.label19.TabIndex = 23;
            this.label19.Text = "sa Password";
            // 
            // labelControl15
            // 
            this.labelControl15.Appearance.Options.UseTextOptions = true;
            this.labelControl15.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl15.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl15.Location = new System.Drawing.Point(6, 205);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(329, 0);
            this.labelControl15.TabIndex = 21;
            // 
            // labelControl16
            // 
            this.labelControl16.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl16.Location = new System.Drawing.Point(6, 30);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(333, 39);
            this.labelControl16.TabIndex = 0;
            this.labelControl16.Text = "No SQL Server instance can be located. IndigoTrack will now install SQL Server w" +
    "ith the following details - choose the SQL location and then click \"Install SQL" +
    "\":";
            // 
            // labelControl19
            // 
            this.labelControl19.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl19.Appearance.ForeColor = System.Drawing.Color.Indigo;
            this.labelControl19.Appearance.Options.UseFont = true;
            this.labelControl19.Appearance.Options.UseForeColor = true;
            this.labelControl19.Location = new System.Drawing.Point(6, 5);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(262, 19);
            this.labelControl19.TabIndex = 0;
            this.labelControl19.Text = "New SQL Server Instance Install";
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
            // pnlCreateDB
            // 
            this.pnlCreateDB.BackColor = System.Drawing.Color.Transparent;
            this.pnlCreateDB.Controls.Add(this.btnHelpCreateDB);
            this.pnlCreateDB.Controls.Add(this.chkCreateDBTrusted);
            this.pnlCreateDB.Controls.Add(this.lblCreateDBStatus);
            this.pnlCreateDB.Controls.Add(this.btnChangeServer);
            this.pnlCreateDB.Controls.Add(this.btnCreateDB);
            this.pnlCreateDB.Controls.Add(this.txtCreateDBPassword);
            this.pnlCreateDB.Controls.Add(this.label21);
            this.pnlCreateDB.Controls.Add(this.txtCreateDBUser);
            this.pnlCreateDB.Controls.Add(this.label23);
            this.pnlCreateDB.Controls.Add(this.txtCreateDBServer);
            this.pnlCreateDB.Controls.Add(this.label24);
            this.pnlCreateDB.Controls.Add(this.labelControl22);
            this.pnlCreateDB.Controls.Add(this.labelControl23);
            this.pnlCreateDB.Location = new System.Drawing.Point(170, 40);
            this.pnlCreateDB.Name = "pnlCreateDB";
            this.pnlCreateDB.Size = new System.Drawing.Size(346, 248);
            this.pnlCreateDB.TabIndex = 4;
            this.pnlCreateDB.Visible = false;
            // 
            // btnHelpCreateDB
            // 
            this.btnHelpCreateDB.Image = global::DordaVia.Properties.Resources.help16;
            this.btnHelpCreateDB.Location = new System.Drawing.Point(316, 5);
            this.btnHelpCreateDB.Name = "btnHelpCreateDB";
            this.btnHelpCreateDB.Size = new System.Drawing.Size(24, 23);
            this.btnHelpCreateDB.TabIndex = 30;
            this.btnHelpCreateDB.Click += new System.EventHandler(this.btnHelpCreateDB_Click);
            // 
            // chkCreateDBTrusted
            // 
            this.chkCreateDBTrusted.Location = new System.Drawing.Point(4, 97);
            this.chkCreateDBTrusted.Name = "chkCreateDBTrusted";
            this.chkCreateDBTrusted.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkCreateDBTrusted.Properties.Appearance.Options.UseFont = true;
            this.chkCreateDBTrusted.Properties.Caption = "Use Trusted";
            this.chkCreateDBTrusted.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
            this.chkCreateDBTrusted.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.chkCreateDBTrusted.Size = new System.Drawing.Size(89, 22);
            this.chkCreateDBTrusted.TabIndex = 29;
            this.chkCreateDBTrusted.CheckedChanged += new System.EventHandler(this.chkCreateDBTrusted_CheckedChanged);
            // 
            // lblCreateDBStatus
            // 
            this.lblCreateDBStatus.Location = new System.Drawing.Point(7, 188);
            this.lblCreateDBStatus.Name = "lblCreateDBStatus";
            this.lblCreateDBStatus.Size = new System.Drawing.Size(333, 16);
            this.lblCreateDBStatus.TabIndex = 28;
            this.lblCreateDBStatus.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // btnChangeServer
            // 
            this.btnChangeServer.Image = global::DordaVia.Properties.Resources.Prev;
            this.btnChangeServer.Location = new System.Drawing.Point(76, 213);
            this.btnChangeServer.Name = "btnChangeServer";
            this.btnChangeServer.Size = new System.Drawing.Size(128, 26);
            this.btnChangeServer.TabIndex = 27;
            this.btnChangeServer.Text = "Change Server";
            this.btnChangeServer.Click += new System.EventHandler(this.btnChangeServer_Click);
            // 
            // btnCreateDB
            // 
            this.btnCreateDB.Image = global::DordaVia.Properties.Resources.AllAircraft16;
            this.btnCreateDB.ImageAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.btnCreateDB.Location = new System.Drawing.Point(210, 213);
            this.btnCreateDB.Name = "btnCreateDB";
            this.btnCreateDB.Size = new System.Drawing.Size(128, 26);
            this.btnCreateDB.TabIndex = 27;
            this.btnCreateDB.Text = "Create Database";
            this.btnCreateDB.Click += new System.EventHandler(this.btnCreateDB_Click);
            // 
            // txtCreateDBPassword
            // 
            this.txtCreateDBPassword.EditValue = "TrackIndigo1";
            this.txtCreateDBPassword.Properties.PasswordChar = '·';
            this.txtCreateDBPassword.Location = new System.Drawing.Point(73, 153);
            this.txtCreateDBPassword.Name = "txtCreateDBPassword";
            this.txtCreateDBPassword.Size = new System.Drawing.Size(160, 20);
            this.txtCreateDBPassword.TabIndex = 22;
            // 
            // label21
            // 
            this.label21.BackColor = System.Drawing.Color.Transparent;
            this.label21.Location = new System.Drawing.Point(3, 156);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(100, 16);
            this.label21.TabIndex = 23;
            this.label21.Text = "Password";
            // 
            // txtCreateDBUser
            // 
            this.txtCreateDBUser.EditValue = "IndigoTrack";
            this.txtCreateDBUser.Location = new System.Drawing.Point(73, 126);
            this.txtCreateDBUser.Name = "txtCreateDBUser";
            this.txtCreateDBUser.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCreateDBUser.Properties.Appearance.Options.UseFont = true;
            this.txtCreateDBUser.Size = new System.Drawing.Size(160, 20);
            this.txtCreateDBUser.TabIndex = 22;
            // 
            // label23
            // 
            this.label23.BackColor = System.Drawing.Color.Transparent;
            this.label23.Location = new System.Drawing.Point(3, 129);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(100, 16);
            this.label23.TabIndex = 23;
            this.label23.Text = "SQL User";
            // 
            // txtCreateDBServer
            // 
            this.txtCreateDBServer.Location = new System.Drawing.Point(73, 68);
            this.txtCreateDBServer.Name = "txtCreateDBServer";
            this.txtCreateDBServer.Properties.AllowFocused = false;
            this.txtCreateDBServer.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCreateDBServer.Properties.Appearance.Options.UseFont = true;
            this.txtCreateDBServer.Properties.ReadOnly = true;
            this.txtCreateDBServer.Size = new System.Drawing.Size(160, 20);
            this.txtCreateDBServer.TabIndex = 22;
            // 
            // label24
            // 
            this.label24.BackColor = System.Drawing.Color.Transparent;
            this.label24.Location = new System.Drawing.Point(3, 71);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(100, 16);
            this.label24.TabIndex = 23;
            this.label24.Text = "SQL Server";
            // 
            // labelControl22
            // 
            this.labelControl22.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl22.Location = new System.Drawing.Point(6, 30);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(333, 26);
            this.labelControl22.TabIndex = 0;
            this.labelControl22.Text = "The IndigoTrack database will now be created and checked. Press the \"Create Datab" +
    "ase\" button below to proceed.";
            // 
            // labelControl23
            // 
            this.labelControl23.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl23.Appearance.ForeColor = System.Drawing.Color.Indigo;
            this.labelControl23.Appearance.Options.UseFont = true;
            this.labelControl23.Appearance.Options.UseForeColor = true;
            this.labelControl23.Location = new System.Drawing.Point(6, 5);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(232, 19);
            this.labelControl23.TabIndex = 0;
            this.labelControl23.Text = "IndigoTrack Database Setup";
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
            this.panelControl1.Controls.Add(this.btnRunWizard);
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
            this.btnExit.ImageAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.btnExit.Location = new System.Drawing.Point(86, 6);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(113, 26);
            this.btnExit.TabIndex = 4;
            this.btnExit.Text = "Exit Application";
            this.btnExit.Visible = false;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // cmbShortcut
            // 
            this.cmbShortcut.Location = new System.Drawing.Point(6, 275);
            this.cmbShortcut.Name = "cmbShortcut";
            this.cmbShortcut.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbShortcut.Properties.Items.AddRange(new object[] {
            "WELCOME",
            "FRESH INSTALL",
            "INSTALL SQL",
            "CHECK SA",
            "CREATE DB",
            "REATTACH DB",
            "CHECK USER",
            "REBUILD DB",
            "UPDATE DB",
            "DONE"});
            this.cmbShortcut.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbShortcut.Size = new System.Drawing.Size(134, 20);
            this.cmbShortcut.TabIndex = 3;
            this.cmbShortcut.Visible = false;
            this.cmbShortcut.SelectedIndexChanged += new System.EventHandler(this.cmbShortcut_SelectedIndexChanged);
            // 
            // pnlRebuildDB
            // 
            this.pnlRebuildDB.BackColor = System.Drawing.Color.Transparent;
            this.pnlRebuildDB.Controls.Add(this.cmbRebuildMode);
            this.pnlRebuildDB.Controls.Add(this.label5);
            this.pnlRebuildDB.Controls.Add(this.chkRebuildTrusted);
            this.pnlRebuildDB.Controls.Add(this.txtRebuildPassword);
            this.pnlRebuildDB.Controls.Add(this.label6);
            this.pnlRebuildDB.Controls.Add(this.txtRebuildUser);
            this.pnlRebuildDB.Controls.Add(this.label8);
            this.pnlRebuildDB.Controls.Add(this.txtRebuildServer);
            this.pnlRebuildDB.Controls.Add(this.label9);
            this.pnlRebuildDB.Controls.Add(this.lblRebuildFeedback);
            this.pnlRebuildDB.Controls.Add(this.btnRebuildDB);
            this.pnlRebuildDB.Controls.Add(this.btnHelpRebuild);
            this.pnlRebuildDB.Controls.Add(this.btnRebuildReset);
            this.pnlRebuildDB.Controls.Add(this.labelControl8);
            this.pnlRebuildDB.Controls.Add(this.labelControl9);
            this.pnlRebuildDB.Location = new System.Drawing.Point(170, 40);
            this.pnlRebuildDB.Name = "pnlRebuildDB";
            this.pnlRebuildDB.Size = new System.Drawing.Size(346, 248);
            this.pnlRebuildDB.TabIndex = 4;
            this.pnlRebuildDB.Visible = false;
            // 
            // cmbRebuildMode
            // 
            this.cmbRebuildMode.Location = new System.Drawing.Point(73, 108);
            this.cmbRebuildMode.Name = "cmbRebuildMode";
            this.cmbRebuildMode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbRebuildMode.Properties.Items.AddRange(new object[] {
            "Standalone",
            "Workstation",
            "Shared Server",
            "Dedicated Server"});
            this.cmbRebuildMode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbRebuildMode.Size = new System.Drawing.Size(160, 20);
            this.cmbRebuildMode.TabIndex = 26;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(3, 111);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(100, 16);
            this.label5.TabIndex = 25;
            this.label5.Text = "Mode";
            // 
            // chkRebuildTrusted
            // 
            this.chkRebuildTrusted.Location = new System.Drawing.Point(4, 133);
            this.chkRebuildTrusted.Name = "chkRebuildTrusted";
            this.chkRebuildTrusted.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkRebuildTrusted.Properties.Appearance.Options.UseFont = true;
            this.chkRebuildTrusted.Properties.Caption = "Use Trusted";
            this.chkRebuildTrusted.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
            this.chkRebuildTrusted.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.chkRebuildTrusted.Size = new System.Drawing.Size(89, 22);
            this.chkRebuildTrusted.TabIndex = 24;
            this.chkRebuildTrusted.CheckedChanged += new System.EventHandler(this.chkRebuildTrusted_CheckedChanged);
            // 
            // txtRebuildPassword
            // 
            this.txtRebuildPassword.Location = new System.Drawing.Point(73, 187);
            this.txtRebuildPassword.Name = "txtRebuildPassword";
            this.txtRebuildPassword.Properties.Appearance.Font = new System.Drawing.Font("Symbol", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.txtRebuildPassword.Properties.Appearance.Options.UseFont = true;
            this.txtRebuildPassword.Properties.PasswordChar = '·';
            this.txtRebuildPassword.Size = new System.Drawing.Size(160, 20);
            this.txtRebuildPassword.TabIndex = 22;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(3, 190);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(100, 16);
            this.label6.TabIndex = 23;
            this.label6.Text = "Password";
            // 
            // txtRebuildUser
            // 
            this.txtRebuildUser.Location = new System.Drawing.Point(73, 160);
            this.txtRebuildUser.Name = "txtRebuildUser";
            this.txtRebuildUser.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRebuildUser.Properties.Appearance.Options.UseFont = true;
            this.txtRebuildUser.Size = new System.Drawing.Size(160, 20);
            this.txtRebuildUser.TabIndex = 22;
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Location = new System.Drawing.Point(3, 163);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(100, 16);
            this.label8.TabIndex = 23;
            this.label8.Text = "SQL User";
            // 
            // txtRebuildServer
            // 
            this.txtRebuildServer.Location = new System.Drawing.Point(73, 79);
            this.txtRebuildServer.Name = "txtRebuildServer";
            this.txtRebuildServer.Properties.AllowFocused = false;
            this.txtRebuildServer.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRebuildServer.Properties.Appearance.Options.UseFont = true;
            this.txtRebuildServer.Properties.ReadOnly = true;
            this.txtRebuildServer.Size = new System.Drawing.Size(160, 20);
            this.txtRebuildServer.TabIndex = 22;
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Location = new System.Drawing.Point(3, 82);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(100, 16);
            this.label9.TabIndex = 23;
            this.label9.Text = "SQL Server";
            // 
            // lblRebuildFeedback
            // 
            this.lblRebuildFeedback.Appearance.Options.UseTextOptions = true;
            this.lblRebuildFeedback.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblRebuildFeedback.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblRebuildFeedback.Location = new System.Drawing.Point(6, 217);
            this.lblRebuildFeedback.Name = "lblRebuildFeedback";
            this.lblRebuildFeedback.Size = new System.Drawing.Size(333, 0);
            this.lblRebuildFeedback.TabIndex = 21;
            // 
            // btnRebuildDB
            // 
            this.btnRebuildDB.Location = new System.Drawing.Point(236, 185);
            this.btnRebuildDB.Name = "btnRebuildDB";
            this.btnRebuildDB.Size = new System.Drawing.Size(102, 23);
            this.btnRebuildDB.TabIndex = 20;
            this.btnRebuildDB.Text = "Rebuild Database";
            this.btnRebuildDB.Click += new System.EventHandler(this.btnRebuildDB_Click);
            // 
            // btnHelpRebuild
            // 
            this.btnHelpRebuild.Image = global::DordaVia.Properties.Resources.help16;
            this.btnHelpRebuild.Location = new System.Drawing.Point(319, 5);
            this.btnHelpRebuild.Name = "btnHelpRebuild";
            this.btnHelpRebuild.Size = new System.Drawing.Size(24, 23);
            this.btnHelpRebuild.TabIndex = 2;
            this.btnHelpRebuild.Click += new System.EventHandler(this.btnHelpRebuild_Click);
            // 
            // btnRebuildReset
            // 
            this.btnRebuildReset.Location = new System.Drawing.Point(236, 158);
            this.btnRebuildReset.Name = "btnRebuildReset";
            this.btnRebuildReset.Size = new System.Drawing.Size(102, 23);
            this.btnRebuildReset.TabIndex = 2;
            this.btnRebuildReset.Text = "Reset to Defaults";
            this.btnRebuildReset.ToolTip = "This will reset the SQL Server username and password for the local database to th" +
    "e defaults documented in the IndigoTrack Administration Manual.";
            this.btnRebuildReset.Click += new System.EventHandler(this.btnRebuildReset_Click);
            // 
            // labelControl8
            // 
            this.labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl8.Location = new System.Drawing.Point(6, 30);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(333, 39);
            this.labelControl8.TabIndex = 0;
            this.labelControl8.Text = "Either the database cannot be located on the SQL Server Instance configured, or t" +
    "he logon is invalid. This step will guide you through establishing the database" +
    " and logon correctly.";
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl9.Appearance.ForeColor = System.Drawing.Color.Indigo;
            this.labelControl9.Appearance.Options.UseFont = true;
            this.labelControl9.Appearance.Options.UseForeColor = true;
            this.labelControl9.Location = new System.Drawing.Point(6, 5);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(247, 19);
            this.labelControl9.TabIndex = 0;
            this.labelControl9.Text = "Rebuild IndigoTrack Database";
            // 
            // pnlDone
            // 
            this.pnlDone.BackColor = System.Drawing.Color.Transparent;
            this.pnlDone.Controls.Add(this.btnHelpComplete);
            this.pnlDone.Controls.Add(this.txtSummary);
            this.pnlDone.Controls.Add(this.btnDoneRebuild);
            this.pnlDone.Controls.Add(this.btnChangeUser);
            this.pnlDone.Controls.Add(this.btnChangeSA);
            this.pnlDone.Controls.Add(this.labelControl11);
            this.pnlDone.Controls.Add(this.labelControl13);
            this.pnlDone.Location = new System.Drawing.Point(170, 40);
            this.pnlDone.Name = "pnlDone";
            this.pnlDone.Size = new System.Drawing.Size(346, 248);
            this.pnlDone.TabIndex = 1;
            this.pnlDone.Visible = false;
            // 
            // btnHelpComplete
            // 
            this.btnHelpComplete.Image = global::DordaVia.Properties.Resources.help16;
            this.btnHelpComplete.Location = new System.Drawing.Point(315, 5);
            this.btnHelpComplete.Name = "btnHelpComplete";
            this.btnHelpComplete.Size = new System.Drawing.Size(24, 23);
            this.btnHelpComplete.TabIndex = 32;
            this.btnHelpComplete.Click += new System.EventHandler(this.btnHelpComplete_Click);
            // 
            // txtSummary
            // 
            this.txtSummary.Location = new System.Drawing.Point(10, 63);
            this.txtSummary.Name = "txtSummary";
            this.txtSummary.Properties.ReadOnly = true;
            this.txtSummary.Size = new System.Drawing.Size(329, 148);
            this.txtSummary.TabIndex = 7;
            // 
            // btnDoneRebuild
            // 
            this.btnDoneRebuild.Location = new System.Drawing.Point(236, 216);
            this.btnDoneRebuild.Name = "btnDoneRebuild";
            this.btnDoneRebuild.Size = new System.Drawing.Size(102, 23);
            this.btnDoneRebuild.TabIndex = 6;
            this.btnDoneRebuild.Text = "Rebuild DB";
            this.btnDoneRebuild.ToolTip = "This will reset the SQL Server username and password for the local database to th" +
    "e defaults documented in the IndigoTrack Administration Manual.";
            this.btnDoneRebuild.Click += new System.EventHandler(this.btnDoneRebuild_Click);
            // 
            // btnChangeUser
            // 
            this.btnChangeUser.Location = new System.Drawing.Point(124, 216);
            this.btnChangeUser.Name = "btnChangeUser";
            this.btnChangeUser.Size = new System.Drawing.Size(102, 23);
            this.btnChangeUser.TabIndex = 6;
            this.btnChangeUser.Text = "Change User";
            this.btnChangeUser.Click += new System.EventHandler(this.btnChangeUser_Click);
            // 
            // btnChangeSA
            // 
            this.btnChangeSA.Location = new System.Drawing.Point(12, 216);
            this.btnChangeSA.Name = "btnChangeSA";
            this.btnChangeSA.Size = new System.Drawing.Size(102, 23);
            this.btnChangeSA.TabIndex = 6;
            this.btnChangeSA.Text = "Change SQL";
            this.btnChangeSA.Click += new System.EventHandler(this.btnChangeSA_Click);
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl11.Appearance.ForeColor = System.Drawing.Color.Indigo;
            this.labelControl11.Appearance.Options.UseFont = true;
            this.labelControl11.Appearance.Options.UseForeColor = true;
            this.labelControl11.Location = new System.Drawing.Point(6, 5);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(224, 19);
            this.labelControl11.TabIndex = 5;
            this.labelControl11.Text = "SQL Server Setup Complete";
            // 
            // labelControl13
            // 
            this.labelControl13.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl13.Location = new System.Drawing.Point(6, 30);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(333, 26);
            this.labelControl13.TabIndex = 0;
            this.labelControl13.Text = "The setup of Microsoft SQL Server and the IndigoTrack database is now complete.";
            // 
            // dlgFindSQL
            // 
            this.dlgFindSQL.DefaultExt = "EXE";
            this.dlgFindSQL.Title = "Locate SQL Server";
            // 
            // lbl64
            // 
            this.lbl64.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lbl64.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lbl64.Appearance.Options.UseFont = true;
            this.lbl64.Appearance.Options.UseForeColor = true;
            this.lbl64.Location = new System.Drawing.Point(6, 6);
            this.lbl64.Name = "lbl64";
            this.lbl64.Size = new System.Drawing.Size(36, 13);
            this.lbl64.TabIndex = 10;
            this.lbl64.Text = "64 BIT";
            this.lbl64.Visible = false;
            // 
            // pnlReattachDB
            // 
            this.pnlReattachDB.BackColor = System.Drawing.Color.Transparent;
            this.pnlReattachDB.Controls.Add(this.btnHelpReattachDB);
            this.pnlReattachDB.Controls.Add(this.label10);
            this.pnlReattachDB.Controls.Add(this.btnCreateDB2);
            this.pnlReattachDB.Controls.Add(this.btnChangeServer2);
            this.pnlReattachDB.Controls.Add(this.btnReattachDB);
            this.pnlReattachDB.Controls.Add(this.lblLocation);
            this.pnlReattachDB.Controls.Add(this.label12);
            this.pnlReattachDB.Controls.Add(this.textEdit3);
            this.pnlReattachDB.Controls.Add(this.label15);
            this.pnlReattachDB.Controls.Add(this.labelControl4);
            this.pnlReattachDB.Controls.Add(this.labelControl12);
            this.pnlReattachDB.Location = new System.Drawing.Point(170, 40);
            this.pnlReattachDB.Name = "pnlReattachDB";
            this.pnlReattachDB.Size = new System.Drawing.Size(346, 248);
            this.pnlReattachDB.TabIndex = 4;
            this.pnlReattachDB.Visible = false;
            // 
            // btnHelpReattachDB
            // 
            this.btnHelpReattachDB.Image = global::DordaVia.Properties.Resources.help16;
            this.btnHelpReattachDB.Location = new System.Drawing.Point(316, 5);
            this.btnHelpReattachDB.Name = "btnHelpReattachDB";
            this.btnHelpReattachDB.Size = new System.Drawing.Size(24, 23);
            this.btnHelpReattachDB.TabIndex = 30;
            this.btnHelpReattachDB.Click += new System.EventHandler(this.btnHelpReattachDB_Click);
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(7, 188);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(333, 16);
            this.label10.TabIndex = 28;
            this.label10.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // btnCreateDB2
            // 
            this.btnCreateDB2.Image = global::DordaVia.Properties.Resources.Prev;
            this.btnCreateDB2.Location = new System.Drawing.Point(120, 213);
            this.btnCreateDB2.Name = "btnCreateDB2";
            this.btnCreateDB2.Size = new System.Drawing.Size(88, 26);
            this.btnCreateDB2.TabIndex = 27;
            this.btnCreateDB2.Text = "Create DB";
            this.btnCreateDB2.Click += new System.EventHandler(this.btnCreateDB2_Click);
            // 
            // btnChangeServer2
            // 
            this.btnChangeServer2.Image = global::DordaVia.Properties.Resources.Prev;
            this.btnChangeServer2.Location = new System.Drawing.Point(7, 213);
            this.btnChangeServer2.Name = "btnChangeServer2";
            this.btnChangeServer2.Size = new System.Drawing.Size(111, 26);
            this.btnChangeServer2.TabIndex = 27;
            this.btnChangeServer2.Text = "Change Server";
            this.btnChangeServer2.Click += new System.EventHandler(this.btnChangeServer_Click);
            // 
            // btnReattachDB
            // 
            this.btnReattachDB.Image = global::DordaVia.Properties.Resources.AllAircraft16;
            this.btnReattachDB.ImageAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.btnReattachDB.Location = new System.Drawing.Point(210, 213);
            this.btnReattachDB.Name = "btnReattachDB";
            this.btnReattachDB.Size = new System.Drawing.Size(128, 26);
            this.btnReattachDB.TabIndex = 27;
            this.btnReattachDB.Text = "Reattach Database";
            this.btnReattachDB.Click += new System.EventHandler(this.btnReattachDB_Click);
            // 
            // lblLocation
            // 
            this.lblLocation.BackColor = System.Drawing.Color.Transparent;
            this.lblLocation.Location = new System.Drawing.Point(70, 99);
            this.lblLocation.Name = "lblLocation";
            this.lblLocation.Size = new System.Drawing.Size(268, 100);
            this.lblLocation.TabIndex = 23;
            // 
            // label12
            // 
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Location = new System.Drawing.Point(3, 99);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(100, 16);
            this.label12.TabIndex = 23;
            this.label12.Text = "Location";
            // 
            // textEdit3
            // 
            this.textEdit3.EditValue = "IndigoTrack_Local";
            this.textEdit3.Location = new System.Drawing.Point(73, 68);
            this.textEdit3.Name = "textEdit3";
            this.textEdit3.Properties.AllowFocused = false;
            this.textEdit3.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit3.Properties.Appearance.Options.UseFont = true;
            this.textEdit3.Properties.ReadOnly = true;
            this.textEdit3.Size = new System.Drawing.Size(160, 20);
            this.textEdit3.TabIndex = 22;
            // 
            // label15
            // 
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.Location = new System.Drawing.Point(3, 71);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(100, 16);
            this.label15.TabIndex = 23;
            this.label15.Text = "Database";
            // 
            // labelControl4
            // 
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl4.Location = new System.Drawing.Point(6, 30);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(333, 26);
            this.labelControl4.TabIndex = 0;
            this.labelControl4.Text = "An existing  database has been found on this computer. Press \"Reattach Database\" " +
    "to attempt to recover this data.";
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl12.Appearance.ForeColor = System.Drawing.Color.Indigo;
            this.labelControl12.Appearance.Options.UseFont = true;
            this.labelControl12.Appearance.Options.UseForeColor = true;
            this.labelControl12.Location = new System.Drawing.Point(6, 5);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(232, 19);
            this.labelControl12.TabIndex = 0;
            this.labelControl12.Text = "IndigoTrack Database Setup";
            // 
            // pictureBox3
            // 
            this.pictureBox3.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox3.BackgroundImage")));
            this.pictureBox3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox3.Location = new System.Drawing.Point(20, 25);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(120, 122);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox3.TabIndex = 11;
            this.pictureBox3.TabStop = false;
            // 
            // frmSQLWizard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(518, 337);
            this.Controls.Add(this.pictureBox3);
            this.Controls.Add(this.lbl64);
            this.Controls.Add(this.cmbShortcut);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.lblDebug);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.pnlReattachDB);
            this.Controls.Add(this.pnlRebuildDB);
            this.Controls.Add(this.pnlCreateDB);
            this.Controls.Add(this.pnlWelcome);
            this.Controls.Add(this.pnlSQLInstall);
            this.Controls.Add(this.pnlCheckDB);
            this.Controls.Add(this.pnlCheckSA);
            this.Controls.Add(this.pnlDone);
            this.Controls.Add(this.pnlUpdateDB);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSQLWizard";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "IndigoTrack SQL Database Wizard";
            this.DoubleClick += new System.EventHandler(this.frmSQLWizard_DoubleClick);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmSQLWizard_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmSQLWizard_KeyDown);
            this.pnlWelcome.ResumeLayout(false);
            this.pnlWelcome.PerformLayout();
            this.pnlFreshInstall.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnLocation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgAdvanced.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pgbProgress.Properties)).EndInit();
            this.pnlCheckSA.ResumeLayout(false);
            this.pnlCheckSA.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkSATrusted.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSAPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSAProvider.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSAServer.Properties)).EndInit();
            this.pnlUpdateDB.ResumeLayout(false);
            this.pnlUpdateDB.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.prgProgress.Properties)).EndInit();
            this.pnlCheckDB.ResumeLayout(false);
            this.pnlCheckDB.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDBMode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDBTrusted.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtServer.Properties)).EndInit();
            this.pnlSQLInstall.ResumeLayout(false);
            this.pnlSQLInstall.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlInstalling)).EndInit();
            this.pnlInstalling.ResumeLayout(false);
            this.pnlInstalling.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbSQLInstall.Properties)).EndInit();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtSQLPath.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgSQLPath.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNewSQLInstance.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNewSAPassword.Properties)).EndInit();
            this.pnlCreateDB.ResumeLayout(false);
            this.pnlCreateDB.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkCreateDBTrusted.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreateDBPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreateDBUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreateDBServer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbShortcut.Properties)).EndInit();
            this.pnlRebuildDB.ResumeLayout(false);
            this.pnlRebuildDB.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRebuildMode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRebuildTrusted.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRebuildPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRebuildUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRebuildServer.Properties)).EndInit();
            this.pnlDone.ResumeLayout(false);
            this.pnlDone.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSummary.Properties)).EndInit();
            this.pnlReattachDB.ResumeLayout(false);
            this.pnlReattachDB.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
