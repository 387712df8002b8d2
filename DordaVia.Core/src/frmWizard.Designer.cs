namespace DordaVia
{
    partial class frmWizard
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmWizard));
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.pnlCheck = new System.Windows.Forms.Panel();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.lblProgress = new DevExpress.XtraEditors.LabelControl();
            this.lblWSFeedback = new DevExpress.XtraEditors.LabelControl();
            this.lblMapFeedback = new DevExpress.XtraEditors.LabelControl();
            this.lblDBFeedback = new DevExpress.XtraEditors.LabelControl();
            this.chkWS = new DevExpress.XtraEditors.CheckEdit();
            this.pictureEdit3 = new DevExpress.XtraEditors.PictureEdit();
            this.chkMap = new DevExpress.XtraEditors.CheckEdit();
            this.chkDB = new DevExpress.XtraEditors.CheckEdit();
            this.progressBarControl1 = new DevExpress.XtraEditors.ProgressBarControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit2 = new DevExpress.XtraEditors.PictureEdit();
            this.btnHelp = new DevExpress.XtraEditors.SimpleButton();
            this.pnlHelp = new System.Windows.Forms.Panel();
            this.txtProblem = new DevExpress.XtraEditors.MemoEdit();
            this.label5 = new System.Windows.Forms.Label();
            this.txtEmail = new DevExpress.XtraEditors.TextEdit();
            this.label6 = new System.Windows.Forms.Label();
            this.btnEmail = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.lblDebug = new DevExpress.XtraEditors.LabelControl();
            this.pnlDone = new System.Windows.Forms.Panel();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.btnMap = new DevExpress.XtraEditors.SimpleButton();
            this.btnSQLServer = new DevExpress.XtraEditors.SimpleButton();
            this.btnWebservice = new DevExpress.XtraEditors.SimpleButton();
            this.txtSummary = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.pnlWelcome = new System.Windows.Forms.Panel();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrevious = new DevExpress.XtraEditors.SimpleButton();
            this.btnNext = new DevExpress.XtraEditors.SimpleButton();
            this.btnFinish = new DevExpress.XtraEditors.SimpleButton();
            this.pnlQuickSettings = new System.Windows.Forms.Panel();
            this.txtServiceUser = new DevExpress.XtraEditors.TextEdit();
            this.txtServicePassword = new DevExpress.XtraEditors.TextEdit();
            this.label12 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.chkMultiple = new DevExpress.XtraEditors.CheckEdit();
            this.spnBuffer = new DevExpress.XtraEditors.SpinEdit();
            this.cmbMode = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label18 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.pnlCheck.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkWS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMap.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).BeginInit();
            this.pnlHelp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtProblem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail.Properties)).BeginInit();
            this.pnlDone.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSummary.Properties)).BeginInit();
            this.pnlWelcome.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.pnlQuickSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtServiceUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtServicePassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMultiple.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnBuffer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(170, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(324, 25);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "IndigoTrack Installation Check";
            // 
            // pnlCheck
            // 
            this.pnlCheck.BackColor = System.Drawing.Color.Transparent;
            this.pnlCheck.Controls.Add(this.labelControl4);
            this.pnlCheck.Controls.Add(this.lblProgress);
            this.pnlCheck.Controls.Add(this.lblWSFeedback);
            this.pnlCheck.Controls.Add(this.lblMapFeedback);
            this.pnlCheck.Controls.Add(this.lblDBFeedback);
            this.pnlCheck.Controls.Add(this.chkWS);
            this.pnlCheck.Controls.Add(this.pictureEdit3);
            this.pnlCheck.Controls.Add(this.chkMap);
            this.pnlCheck.Controls.Add(this.chkDB);
            this.pnlCheck.Controls.Add(this.progressBarControl1);
            this.pnlCheck.Controls.Add(this.labelControl2);
            this.pnlCheck.Controls.Add(this.pictureEdit1);
            this.pnlCheck.Controls.Add(this.pictureEdit2);
            this.pnlCheck.Location = new System.Drawing.Point(170, 40);
            this.pnlCheck.Name = "pnlCheck";
            this.pnlCheck.Size = new System.Drawing.Size(346, 248);
            this.pnlCheck.TabIndex = 1;
            this.pnlCheck.Visible = false;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl4.Appearance.ForeColor = System.Drawing.Color.Indigo;
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Appearance.Options.UseForeColor = true;
            this.labelControl4.Location = new System.Drawing.Point(4, 3);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(207, 19);
            this.labelControl4.TabIndex = 6;
            this.labelControl4.Text = "Checking All Components";
            // 
            // lblProgress
            // 
            this.lblProgress.Appearance.Options.UseTextOptions = true;
            this.lblProgress.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblProgress.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblProgress.Location = new System.Drawing.Point(0, 212);
            this.lblProgress.Name = "lblProgress";
            this.lblProgress.Size = new System.Drawing.Size(336, 13);
            this.lblProgress.TabIndex = 4;
            // 
            // lblWSFeedback
            // 
            this.lblWSFeedback.Appearance.Options.UseTextOptions = true;
            this.lblWSFeedback.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblWSFeedback.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblWSFeedback.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblWSFeedback.Location = new System.Drawing.Point(98, 46);
            this.lblWSFeedback.Name = "lblWSFeedback";
            this.lblWSFeedback.Size = new System.Drawing.Size(245, 54);
            this.lblWSFeedback.TabIndex = 0;
            this.lblWSFeedback.Text = "No checks completed yet.";
            // 
            // lblMapFeedback
            // 
            this.lblMapFeedback.Appearance.Options.UseTextOptions = true;
            this.lblMapFeedback.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblMapFeedback.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblMapFeedback.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblMapFeedback.Location = new System.Drawing.Point(98, 152);
            this.lblMapFeedback.Name = "lblMapFeedback";
            this.lblMapFeedback.Size = new System.Drawing.Size(245, 54);
            this.lblMapFeedback.TabIndex = 0;
            this.lblMapFeedback.Text = "No checks completed yet.";
            // 
            // lblDBFeedback
            // 
            this.lblDBFeedback.Appearance.Options.UseTextOptions = true;
            this.lblDBFeedback.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblDBFeedback.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblDBFeedback.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblDBFeedback.Location = new System.Drawing.Point(98, 96);
            this.lblDBFeedback.Name = "lblDBFeedback";
            this.lblDBFeedback.Size = new System.Drawing.Size(245, 54);
            this.lblDBFeedback.TabIndex = 0;
            this.lblDBFeedback.Text = "No checks completed yet.";
            // 
            // chkWS
            // 
            this.chkWS.Location = new System.Drawing.Point(50, 61);
            this.chkWS.Name = "chkWS";
            this.chkWS.Properties.AllowFocused = false;
            this.chkWS.Properties.Caption = "";
            this.chkWS.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.chkWS.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.chkWS.Properties.PictureChecked = global::DordaVia.Properties.Resources.Check16;
            this.chkWS.Properties.PictureUnchecked = global::DordaVia.Properties.Resources.Deleted;
            this.chkWS.Properties.ReadOnly = true;
            this.chkWS.Size = new System.Drawing.Size(47, 20);
            this.chkWS.TabIndex = 5;
            // 
            // pictureEdit3
            // 
            this.pictureEdit3.EditValue = global::DordaVia.Properties.Resources.WizardWebService32;
            this.pictureEdit3.Location = new System.Drawing.Point(8, 46);
            this.pictureEdit3.Name = "pictureEdit3";
            this.pictureEdit3.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit3.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit3.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit3.Properties.ShowMenu = false;
            this.pictureEdit3.Size = new System.Drawing.Size(48, 46);
            this.pictureEdit3.TabIndex = 1;
            this.pictureEdit3.ToolTip = "IndigoTrack Webservices";
            // 
            // chkMap
            // 
            this.chkMap.Location = new System.Drawing.Point(50, 170);
            this.chkMap.Name = "chkMap";
            this.chkMap.Properties.AllowFocused = false;
            this.chkMap.Properties.Caption = "";
            this.chkMap.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.chkMap.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.chkMap.Properties.PictureChecked = global::DordaVia.Properties.Resources.Check16;
            this.chkMap.Properties.PictureUnchecked = global::DordaVia.Properties.Resources.Deleted;
            this.chkMap.Properties.ReadOnly = true;
            this.chkMap.Size = new System.Drawing.Size(47, 20);
            this.chkMap.TabIndex = 5;
            // 
            // chkDB
            // 
            this.chkDB.Location = new System.Drawing.Point(50, 115);
            this.chkDB.Name = "chkDB";
            this.chkDB.Properties.AllowFocused = false;
            this.chkDB.Properties.Caption = "";
            this.chkDB.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.chkDB.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.chkDB.Properties.PictureChecked = global::DordaVia.Properties.Resources.Check16;
            this.chkDB.Properties.PictureUnchecked = global::DordaVia.Properties.Resources.Deleted;
            this.chkDB.Properties.ReadOnly = true;
            this.chkDB.Size = new System.Drawing.Size(47, 20);
            this.chkDB.TabIndex = 5;
            // 
            // progressBarControl1
            // 
            this.progressBarControl1.Location = new System.Drawing.Point(0, 228);
            this.progressBarControl1.Name = "progressBarControl1";
            this.progressBarControl1.Properties.StartColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.progressBarControl1.Size = new System.Drawing.Size(337, 18);
            this.progressBarControl1.TabIndex = 3;
            // 
            // labelControl2
            // 
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl2.Location = new System.Drawing.Point(10, 28);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(333, 13);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "All components of the IndigoTrack installation will now be checked.";
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.EditValue = global::DordaVia.Properties.Resources.WizardMap32;
            this.pictureEdit1.Location = new System.Drawing.Point(9, 156);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Properties.ShowMenu = false;
            this.pictureEdit1.Size = new System.Drawing.Size(48, 46);
            this.pictureEdit1.TabIndex = 1;
            this.pictureEdit1.ToolTip = "Aviation Map Database";
            // 
            // pictureEdit2
            // 
            this.pictureEdit2.EditValue = global::DordaVia.Properties.Resources.WizardSQL32;
            this.pictureEdit2.Location = new System.Drawing.Point(9, 101);
            this.pictureEdit2.Name = "pictureEdit2";
            this.pictureEdit2.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit2.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit2.Properties.ShowMenu = false;
            this.pictureEdit2.Size = new System.Drawing.Size(48, 46);
            this.pictureEdit2.TabIndex = 1;
            this.pictureEdit2.ToolTip = "SQL Server Installation";
            // 
            // btnHelp
            // 
            this.btnHelp.Image = global::DordaVia.Properties.Resources.help16;
            this.btnHelp.Location = new System.Drawing.Point(89, 6);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(75, 26);
            this.btnHelp.TabIndex = 2;
            this.btnHelp.Text = "Get Help";
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // pnlHelp
            // 
            this.pnlHelp.BackColor = System.Drawing.Color.Transparent;
            this.pnlHelp.Controls.Add(this.txtProblem);
            this.pnlHelp.Controls.Add(this.label5);
            this.pnlHelp.Controls.Add(this.txtEmail);
            this.pnlHelp.Controls.Add(this.label6);
            this.pnlHelp.Controls.Add(this.btnEmail);
            this.pnlHelp.Controls.Add(this.labelControl8);
            this.pnlHelp.Controls.Add(this.labelControl9);
            this.pnlHelp.Location = new System.Drawing.Point(170, 42);
            this.pnlHelp.Name = "pnlHelp";
            this.pnlHelp.Size = new System.Drawing.Size(346, 248);
            this.pnlHelp.TabIndex = 5;
            this.pnlHelp.Visible = false;
            // 
            // txtProblem
            // 
            this.txtProblem.Location = new System.Drawing.Point(79, 106);
            this.txtProblem.Name = "txtProblem";
            this.txtProblem.Size = new System.Drawing.Size(260, 106);
            this.txtProblem.TabIndex = 24;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(3, 108);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(100, 16);
            this.label5.TabIndex = 23;
            this.label5.Text = "Problem";
            // 
            // txtEmail
            // 
            this.txtEmail.Location = new System.Drawing.Point(79, 79);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(260, 20);
            this.txtEmail.TabIndex = 22;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(3, 82);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(100, 16);
            this.label6.TabIndex = 23;
            this.label6.Text = "Email Address";
            // 
            // btnEmail
            // 
            this.btnEmail.Location = new System.Drawing.Point(237, 219);
            this.btnEmail.Name = "btnEmail";
            this.btnEmail.Size = new System.Drawing.Size(102, 23);
            this.btnEmail.TabIndex = 2;
            this.btnEmail.Text = "Send Report";
            this.btnEmail.Click += new System.EventHandler(this.btnEmail_Click);
            // 
            // labelControl8
            // 
            this.labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl8.Location = new System.Drawing.Point(6, 30);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(333, 39);
            this.labelControl8.TabIndex = 0;
            this.labelControl8.Text = "This will help you report a problem to the IndigoTrack Support Team - fill in the details below, as well as your email address, and your issue will be resolved shortly!";
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl9.Appearance.ForeColor = System.Drawing.Color.Indigo;
            this.labelControl9.Appearance.Options.UseFont = true;
            this.labelControl9.Appearance.Options.UseForeColor = true;
            this.labelControl9.Location = new System.Drawing.Point(6, 5);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(129, 19);
            this.labelControl9.TabIndex = 0;
            this.labelControl9.Text = "Report Problem";
            // 
            // lblDebug
            // 
            this.lblDebug.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblDebug.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblDebug.Appearance.Options.UseFont = true;
            this.lblDebug.Appearance.Options.UseForeColor = true;
            this.lblDebug.Location = new System.Drawing.Point(443, 0);
            this.lblDebug.Name = "lblDebug";
            this.lblDebug.Size = new System.Drawing.Size(72, 13);
            this.lblDebug.TabIndex = 10;
            this.lblDebug.Text = "DEBUG MODE";
            this.lblDebug.Visible = false;
            // 
            // pnlDone
            // 
            this.pnlDone.BackColor = System.Drawing.Color.Transparent;
            this.pnlDone.Controls.Add(this.labelControl7);
            this.pnlDone.Controls.Add(this.btnMap);
            this.pnlDone.Controls.Add(this.btnSQLServer);
            this.pnlDone.Controls.Add(this.btnWebservice);
            this.pnlDone.Controls.Add(this.txtSummary);
            this.pnlDone.Controls.Add(this.labelControl6);
            this.pnlDone.Location = new System.Drawing.Point(170, 42);
            this.pnlDone.Name = "pnlDone";
            this.pnlDone.Size = new System.Drawing.Size(346, 248);
            this.pnlDone.TabIndex = 1;
            this.pnlDone.Visible = false;
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl7.Appearance.ForeColor = System.Drawing.Color.Indigo;
            this.labelControl7.Appearance.Options.UseFont = true;
            this.labelControl7.Appearance.Options.UseForeColor = true;
            this.labelControl7.Location = new System.Drawing.Point(4, 5);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(177, 19);
            this.labelControl7.TabIndex = 10;
            this.labelControl7.Text = "All Checks Completed";
            // 
            // btnMap
            // 
            this.btnMap.Image = global::DordaVia.Properties.Resources.WizardMap;
            this.btnMap.Location = new System.Drawing.Point(231, 218);
            this.btnMap.Name = "btnMap";
            this.btnMap.Size = new System.Drawing.Size(107, 26);
            this.btnMap.TabIndex = 0;
            this.btnMap.Text = "Map Wizard";
            this.btnMap.Click += new System.EventHandler(this.btnMap_Click);
            // 
            // btnSQLServer
            // 
            this.btnSQLServer.Image = global::DordaVia.Properties.Resources.WizardSQL;
            this.btnSQLServer.Location = new System.Drawing.Point(120, 218);
            this.btnSQLServer.Name = "btnSQLServer";
            this.btnSQLServer.Size = new System.Drawing.Size(107, 26);
            this.btnSQLServer.TabIndex = 0;
            this.btnSQLServer.Text = "SQL Wizard";
            this.btnSQLServer.Click += new System.EventHandler(this.btnSQLServer_Click);
            // 
            // btnWebservice
            // 
            this.btnWebservice.Image = global::DordaVia.Properties.Resources.WizardWebService;
            this.btnWebservice.Location = new System.Drawing.Point(9, 218);
            this.btnWebservice.Name = "btnWebservice";
            this.btnWebservice.Size = new System.Drawing.Size(107, 26);
            this.btnWebservice.TabIndex = 0;
            this.btnWebservice.Text = "Web Wizard";
            this.btnWebservice.Click += new System.EventHandler(this.btnWebservice_Click);
            // 
            // txtSummary
            // 
            this.txtSummary.Location = new System.Drawing.Point(9, 60);
            this.txtSummary.Name = "txtSummary";
            this.txtSummary.Properties.ReadOnly = true;
            this.txtSummary.Size = new System.Drawing.Size(329, 152);
            this.txtSummary.TabIndex = 9;
            // 
            // labelControl6
            // 
            this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl6.Location = new System.Drawing.Point(6, 28);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(333, 26);
            this.labelControl6.TabIndex = 0;
            this.labelControl6.Text = "All checks have been successfully completed - please review the summary of configured details below.";
            // 
            // pnlWelcome
            // 
            this.pnlWelcome.BackColor = System.Drawing.Color.Transparent;
            this.pnlWelcome.Controls.Add(this.labelControl5);
            this.pnlWelcome.Controls.Add(this.labelControl3);
            this.pnlWelcome.Location = new System.Drawing.Point(170, 42);
            this.pnlWelcome.Name = "pnlWelcome";
            this.pnlWelcome.Size = new System.Drawing.Size(346, 248);
            this.pnlWelcome.TabIndex = 1;
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl5.Appearance.ForeColor = System.Drawing.Color.Indigo;
            this.labelControl5.Appearance.Options.UseFont = true;
            this.labelControl5.Appearance.Options.UseForeColor = true;
            this.labelControl5.Location = new System.Drawing.Point(3, 5);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(113, 19);
            this.labelControl5.TabIndex = 7;
            this.labelControl5.Text = "System Check";
            // 
            // labelControl3
            // 
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl3.Location = new System.Drawing.Point(6, 30);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(333, 39);
            this.labelControl3.TabIndex = 0;
            this.labelControl3.Text = resources.GetString("labelControl3.Text");
            // 
            // panelControl1
            // 
            this.panelControl1.Appearance.BackColor = System.Drawing.Color.White;
            this.panelControl1.Appearance.BackColor2 = System.Drawing.Color.Gainsboro;
            this.panelControl1.Appearance.BorderColor = System.Drawing.Color.Black;
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl1.Appearance.Options.UseBorderColor = true;
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.btnClose);
            this.panelControl1.Controls.Add(this.btnPrevious);
            this.panelControl1.Controls.Add(this.btnNext);
            this.panelControl1.Controls.Add(this.btnFinish);
            this.panelControl1.Controls.Add(this.btnHelp);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 301);
            this.panelControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl1.LookAndFeel.UseWindowsXPTheme = true;
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(518, 36);
            this.panelControl1.TabIndex = 13;
            this.panelControl1.Text = "panelControl1";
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
            // pnlQuickSettings
            // 
            this.pnlQuickSettings.BackColor = System.Drawing.Color.Transparent;
            this.pnlQuickSettings.Controls.Add(this.txtServiceUser);
            this.pnlQuickSettings.Controls.Add(this.txtServicePassword);
            this.pnlQuickSettings.Controls.Add(this.label12);
            this.pnlQuickSettings.Controls.Add(this.label19);
            this.pnlQuickSettings.Controls.Add(this.chkMultiple);
            this.pnlQuickSettings.Controls.Add(this.spnBuffer);
            this.pnlQuickSettings.Controls.Add(this.cmbMode);
            this.pnlQuickSettings.Controls.Add(this.label18);
            this.pnlQuickSettings.Controls.Add(this.label1);
            this.pnlQuickSettings.Controls.Add(this.labelControl10);
            this.pnlQuickSettings.Controls.Add(this.labelControl11);
            this.pnlQuickSettings.Location = new System.Drawing.Point(170, 40);
            this.pnlQuickSettings.Name = "pnlQuickSettings";
            this.pnlQuickSettings.Size = new System.Drawing.Size(346, 248);
            this.pnlQuickSettings.TabIndex = 5;
            this.pnlQuickSettings.Visible = false;
            // 
            // txtServiceUser
            // 
            this.txtServiceUser.Location = new System.Drawing.Point(103, 174);
            this.txtServiceUser.Name = "txtServiceUser";
            this.txtServiceUser.Size = new System.Drawing.Size(160, 20);
            this.txtServiceUser.TabIndex = 43;
            // 
            // txtServicePassword
            // 
            this.txtServicePassword.Location = new System.Drawing.Point(103, 208);
            this.txtServicePassword.Name = "txtServicePassword";
            this.txtServicePassword.Properties.Appearance.Font = new System.Drawing.Font("Symbol", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtServicePassword.Properties.Appearance.Options.UseFont = true;
            this.txtServicePassword.Properties.PasswordChar = '·';
            this.txtServicePassword.Size = new System.Drawing.Size(160, 20);
            this.txtServicePassword.TabIndex = 43;
            // 
            // label12
            // 
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Location = new System.Drawing.Point(7, 211);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(100, 16);
            this.label12.TabIndex = 45;
            this.label12.Text = "Password";
            // 
            // label19
            // 
            this.label19.BackColor = System.Drawing.Color.Transparent;
            this.label19.Location = new System.Drawing.Point(7, 177);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(117, 17);
            this.label19.TabIndex = 44;
            this.label19.Text = "Service Account";
            // 
            // chkMultiple
            // 
            this.chkMultiple.Location = new System.Drawing.Point(8, 141);
            this.chkMultiple.Name = "chkMultiple";
            this.chkMultiple.Properties.Caption = "Allow Multiple";
            this.chkMultiple.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkMultiple.Size = new System.Drawing.Size(111, 18);
            this.chkMultiple.TabIndex = 41;
            // 
            // spnBuffer
            // 
            this.spnBuffer.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spnBuffer.Location = new System.Drawing.Point(103, 105);
            this.spnBuffer.Name = "spnBuffer";
            this.spnBuffer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spnBuffer.Size = new System.Drawing.Size(78, 20);
            this.spnBuffer.TabIndex = 40;
            // 
            // cmbMode
            // 
            this.cmbMode.Location = new System.Drawing.Point(103, 72);
            this.cmbMode.Name = "cmbMode";
            this.cmbMode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbMode.Properties.Items.AddRange(new object[] {
            "Standalone",
            "Workstation",
            "Shared Server",
            "Dedicated Server"});
            this.cmbMode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbMode.Size = new System.Drawing.Size(160, 20);
            this.cmbMode.TabIndex = 38;
            // 
            // label18
            // 
            this.label18.BackColor = System.Drawing.Color.Transparent;
            this.label18.Location = new System.Drawing.Point(7, 75);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(100, 16);
            this.label18.TabIndex = 36;
            this.label18.Text = "Service Mode";
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(7, 108);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 16);
            this.label1.TabIndex = 37;
            this.label1.Text = "Max Records";
            // 
            // labelControl10
            // 
            this.labelControl10.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl10.Location = new System.Drawing.Point(6, 30);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(333, 26);
            this.labelControl10.TabIndex = 0;
            this.labelControl10.Text = "Change these settings to configure the basic parameters in IndigoTrack.";
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl11.Appearance.ForeColor = System.Drawing.Color.Indigo;
            this.labelControl11.Appearance.Options.UseFont = true;
            this.labelControl11.Appearance.Options.UseForeColor = true;
            this.labelControl11.Location = new System.Drawing.Point(6, 5);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(117, 19);
            this.labelControl11.TabIndex = 0;
            this.labelControl11.Text = "Quick Settings";
            // 
            // pictureBox3
            // 
            this.pictureBox3.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox3.BackgroundImage")));
            this.pictureBox3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox3.Location = new System.Drawing.Point(8, 11);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(140, 146);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox3.TabIndex = 14;
            this.pictureBox3.TabStop = false;
            // 
            // frmWizard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(518, 337);
            this.Controls.Add(this.pictureBox3);
            this.Controls.Add(this.pnlQuickSettings);
            this.Controls.Add(this.pnlWelcome);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.lblDebug);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.pnlCheck);
            this.Controls.Add(this.pnlHelp);
            this.Controls.Add(this.pnlDone);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmWizard";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Installation Check Wizard";
            this.DoubleClick += new System.EventHandler(this.frmWizard_DoubleClick);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmWizard_KeyDown);
            this.pnlCheck.ResumeLayout(false);
            this.pnlCheck.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkWS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMap.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).EndInit();
            this.pnlHelp.ResumeLayout(false);
            this.pnlHelp.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtProblem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail.Properties)).EndInit();
            this.pnlDone.ResumeLayout(false);
            this.pnlDone.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSummary.Properties)).EndInit();
            this.pnlWelcome.ResumeLayout(false);
            this.pnlWelcome.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.pnlQuickSettings.ResumeLayout(false);
            this.pnlQuickSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtServiceUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtServicePassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMultiple.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnBuffer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.Panel pnlCheck;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.PictureEdit pictureEdit2;
        private DevExpress.XtraEditors.LabelControl lblProgress;
        private DevExpress.XtraEditors.ProgressBarControl progressBarControl1;
        private DevExpress.XtraEditors.CheckEdit chkDB;
        private DevExpress.XtraEditors.PictureEdit pictureEdit3;
        private DevExpress.XtraEditors.CheckEdit chkWS;
        private DevExpress.XtraEditors.LabelControl lblDBFeedback;
        private DevExpress.XtraEditors.LabelControl lblWSFeedback;
        private DevExpress.XtraEditors.SimpleButton btnHelp;
        private System.Windows.Forms.Panel pnlHelp;
        private System.Windows.Forms.Label label5;
        private DevExpress.XtraEditors.TextEdit txtEmail;
        private System.Windows.Forms.Label label6;
        private DevExpress.XtraEditors.SimpleButton btnEmail;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.MemoEdit txtProblem;
        private DevExpress.XtraEditors.LabelControl lblDebug;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private System.Windows.Forms.Panel pnlDone;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private System.Windows.Forms.Panel pnlWelcome;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraEditors.SimpleButton btnPrevious;
        private DevExpress.XtraEditors.SimpleButton btnNext;
        private DevExpress.XtraEditors.SimpleButton btnFinish;
        private DevExpress.XtraEditors.MemoEdit txtSummary;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl lblMapFeedback;
        private DevExpress.XtraEditors.CheckEdit chkMap;
        private System.Windows.Forms.Panel pnlQuickSettings;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.CheckEdit chkMultiple;
        private DevExpress.XtraEditors.SpinEdit spnBuffer;
        private DevExpress.XtraEditors.ComboBoxEdit cmbMode;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.TextEdit txtServicePassword;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label19;
        private DevExpress.XtraEditors.TextEdit txtServiceUser;
        private DevExpress.XtraEditors.SimpleButton btnWebservice;
        private DevExpress.XtraEditors.SimpleButton btnMap;
        private DevExpress.XtraEditors.SimpleButton btnSQLServer;
        private System.Windows.Forms.PictureBox pictureBox3;
    }
}
