namespace DordaVia
{
    partial class frmConfiguration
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.grpMode = new DevExpress.XtraEditors.GroupControl();
            this.grpInternet = new DevExpress.XtraEditors.GroupControl();
            this.grpService = new DevExpress.XtraEditors.GroupControl();
            this.grpSql = new DevExpress.XtraEditors.GroupControl();
            this.chkDirect = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.cmbDatabaseMode = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtProxyServer = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txtProxyPort = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txtProxyUser = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txtProxyPassword = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.txtProxyDomain = new DevExpress.XtraEditors.TextEdit();
            this.chkSSL = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.txtServiceAccount = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.txtServicePassword = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.txtSqlServer = new DevExpress.XtraEditors.TextEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.txtSqlDatabase = new DevExpress.XtraEditors.TextEdit();
            this.chkSqlTrusted = new DevExpress.XtraEditors.CheckEdit();
            this.chkSqlDBOTrusted = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.txtSqlUser = new DevExpress.XtraEditors.TextEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.txtSqlDBOUser = new DevExpress.XtraEditors.TextEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.txtSqlPassword = new DevExpress.XtraEditors.TextEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.txtSqlDBOPassword = new DevExpress.XtraEditors.TextEdit();
            this.txtResult = new DevExpress.XtraEditors.MemoEdit();
            this.btnTest = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.grpMode.SuspendLayout();
            this.grpInternet.SuspendLayout();
            this.grpService.SuspendLayout();
            this.grpSql.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpMode
            // 
            this.grpMode.Controls.Add(this.chkDirect);
            this.grpMode.Controls.Add(this.labelControl1);
            this.grpMode.Controls.Add(this.cmbDatabaseMode);
            this.grpMode.Location = new System.Drawing.Point(12, 12);
            this.grpMode.Name = "grpMode";
            this.grpMode.Size = new System.Drawing.Size(560, 84);
            this.grpMode.TabIndex = 32;
            this.grpMode.Text = "Data Mode";
            // 
            // grpInternet
            // 
            this.grpInternet.Controls.Add(this.labelControl2);
            this.grpInternet.Controls.Add(this.txtProxyServer);
            this.grpInternet.Controls.Add(this.labelControl3);
            this.grpInternet.Controls.Add(this.txtProxyPort);
            this.grpInternet.Controls.Add(this.labelControl4);
            this.grpInternet.Controls.Add(this.txtProxyUser);
            this.grpInternet.Controls.Add(this.labelControl5);
            this.grpInternet.Controls.Add(this.txtProxyPassword);
            this.grpInternet.Controls.Add(this.labelControl6);
            this.grpInternet.Controls.Add(this.txtProxyDomain);
            this.grpInternet.Controls.Add(this.chkSSL);
            this.grpInternet.Location = new System.Drawing.Point(12, 104);
            this.grpInternet.Name = "grpInternet";
            this.grpInternet.Size = new System.Drawing.Size(560, 110);
            this.grpInternet.TabIndex = 33;
            this.grpInternet.Text = "Internet and Web Service";
            // 
            // grpService
            // 
            this.grpService.Controls.Add(this.labelControl7);
            this.grpService.Controls.Add(this.txtServiceAccount);
            this.grpService.Controls.Add(this.labelControl8);
            this.grpService.Controls.Add(this.txtServicePassword);
            this.grpService.Location = new System.Drawing.Point(12, 222);
            this.grpService.Name = "grpService";
            this.grpService.Size = new System.Drawing.Size(560, 58);
            this.grpService.TabIndex = 34;
            this.grpService.Text = "Service Account";
            // 
            // grpSql
            // 
            this.grpSql.Controls.Add(this.labelControl9);
            this.grpSql.Controls.Add(this.txtSqlServer);
            this.grpSql.Controls.Add(this.labelControl10);
            this.grpSql.Controls.Add(this.txtSqlDatabase);
            this.grpSql.Controls.Add(this.chkSqlTrusted);
            this.grpSql.Controls.Add(this.chkSqlDBOTrusted);
            this.grpSql.Controls.Add(this.labelControl11);
            this.grpSql.Controls.Add(this.txtSqlUser);
            this.grpSql.Controls.Add(this.labelControl12);
            this.grpSql.Controls.Add(this.txtSqlDBOUser);
            this.grpSql.Controls.Add(this.labelControl13);
            this.grpSql.Controls.Add(this.txtSqlPassword);
            this.grpSql.Controls.Add(this.labelControl14);
            this.grpSql.Controls.Add(this.txtSqlDBOPassword);
            this.grpSql.Location = new System.Drawing.Point(12, 288);
            this.grpSql.Name = "grpSql";
            this.grpSql.Size = new System.Drawing.Size(560, 136);
            this.grpSql.TabIndex = 35;
            this.grpSql.Text = "SQL Server";
            // 
            // chkDirect
            // 
            this.chkDirect.Location = new System.Drawing.Point(12, 26);
            this.chkDirect.Name = "chkDirect";
            this.chkDirect.Properties.Caption = "DordaVia Cloud - read the data directly from the web service (no local database)";
            this.chkDirect.Size = new System.Drawing.Size(400, 19);
            this.chkDirect.TabIndex = 0;
            this.chkDirect.CheckedChanged += new System.EventHandler(this.chkDirect_CheckedChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 55);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(90, 13);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "Database mode";
            // 
            // cmbDatabaseMode
            // 
            this.cmbDatabaseMode.Location = new System.Drawing.Point(110, 52);
            this.cmbDatabaseMode.Name = "cmbDatabaseMode";
            this.cmbDatabaseMode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbDatabaseMode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbDatabaseMode.Size = new System.Drawing.Size(160, 20);
            this.cmbDatabaseMode.TabIndex = 2;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(12, 29);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(90, 13);
            this.labelControl2.TabIndex = 3;
            this.labelControl2.Text = "Proxy server";
            // 
            // txtProxyServer
            // 
            this.txtProxyServer.Location = new System.Drawing.Point(110, 26);
            this.txtProxyServer.Name = "txtProxyServer";
            this.txtProxyServer.Size = new System.Drawing.Size(160, 20);
            this.txtProxyServer.TabIndex = 4;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(290, 29);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(90, 13);
            this.labelControl3.TabIndex = 5;
            this.labelControl3.Text = "Port";
            // 
            // txtProxyPort
            // 
            this.txtProxyPort.Location = new System.Drawing.Point(388, 26);
            this.txtProxyPort.Name = "txtProxyPort";
            this.txtProxyPort.Size = new System.Drawing.Size(60, 20);
            this.txtProxyPort.TabIndex = 6;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(12, 55);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(90, 13);
            this.labelControl4.TabIndex = 7;
            this.labelControl4.Text = "Proxy user";
            // 
            // txtProxyUser
            // 
            this.txtProxyUser.Location = new System.Drawing.Point(110, 52);
            this.txtProxyUser.Name = "txtProxyUser";
            this.txtProxyUser.Size = new System.Drawing.Size(160, 20);
            this.txtProxyUser.TabIndex = 8;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(290, 55);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(90, 13);
            this.labelControl5.TabIndex = 9;
            this.labelControl5.Text = "Password";
            // 
            // txtProxyPassword
            // 
            this.txtProxyPassword.Location = new System.Drawing.Point(388, 52);
            this.txtProxyPassword.Name = "txtProxyPassword";
            this.txtProxyPassword.Properties.PasswordChar = '·';
            this.txtProxyPassword.Size = new System.Drawing.Size(160, 20);
            this.txtProxyPassword.TabIndex = 10;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(12, 81);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(90, 13);
            this.labelControl6.TabIndex = 11;
            this.labelControl6.Text = "Domain";
            // 
            // txtProxyDomain
            // 
            this.txtProxyDomain.Location = new System.Drawing.Point(110, 78);
            this.txtProxyDomain.Name = "txtProxyDomain";
            this.txtProxyDomain.Size = new System.Drawing.Size(160, 20);
            this.txtProxyDomain.TabIndex = 12;
            // 
            // chkSSL
            // 
            this.chkSSL.Location = new System.Drawing.Point(290, 78);
            this.chkSSL.Name = "chkSSL";
            this.chkSSL.Properties.Caption = "Use SSL (https)";
            this.chkSSL.Size = new System.Drawing.Size(200, 19);
            this.chkSSL.TabIndex = 13;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(12, 29);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(90, 13);
            this.labelControl7.TabIndex = 14;
            this.labelControl7.Text = "Service account";
            // 
            // txtServiceAccount
            // 
            this.txtServiceAccount.Location = new System.Drawing.Point(110, 26);
            this.txtServiceAccount.Name = "txtServiceAccount";
            this.txtServiceAccount.Size = new System.Drawing.Size(160, 20);
            this.txtServiceAccount.TabIndex = 15;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(290, 29);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(90, 13);
            this.labelControl8.TabIndex = 16;
            this.labelControl8.Text = "Password";
            // 
            // txtServicePassword
            // 
            this.txtServicePassword.Location = new System.Drawing.Point(388, 26);
            this.txtServicePassword.Name = "txtServicePassword";
            this.txtServicePassword.Properties.PasswordChar = '·';
            this.txtServicePassword.Size = new System.Drawing.Size(160, 20);
            this.txtServicePassword.TabIndex = 17;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(12, 29);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(90, 13);
            this.labelControl9.TabIndex = 18;
            this.labelControl9.Text = "SQL server";
            // 
            // txtSqlServer
            // 
            this.txtSqlServer.Location = new System.Drawing.Point(110, 26);
            this.txtSqlServer.Name = "txtSqlServer";
            this.txtSqlServer.Size = new System.Drawing.Size(160, 20);
            this.txtSqlServer.TabIndex = 19;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(290, 29);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(90, 13);
            this.labelControl10.TabIndex = 20;
            this.labelControl10.Text = "Database";
            // 
            // txtSqlDatabase
            // 
            this.txtSqlDatabase.Location = new System.Drawing.Point(388, 26);
            this.txtSqlDatabase.Name = "txtSqlDatabase";
            this.txtSqlDatabase.Size = new System.Drawing.Size(160, 20);
            this.txtSqlDatabase.TabIndex = 21;
            // 
            // chkSqlTrusted
            // 
            this.chkSqlTrusted.Location = new System.Drawing.Point(10, 52);
            this.chkSqlTrusted.Name = "chkSqlTrusted";
            this.chkSqlTrusted.Properties.Caption = "User login: Windows authentication";
            this.chkSqlTrusted.Size = new System.Drawing.Size(270, 19);
            this.chkSqlTrusted.TabIndex = 22;
            this.chkSqlTrusted.CheckedChanged += new System.EventHandler(this.chkTrusted_CheckedChanged);
            // 
            // chkSqlDBOTrusted
            // 
            this.chkSqlDBOTrusted.Location = new System.Drawing.Point(288, 52);
            this.chkSqlDBOTrusted.Name = "chkSqlDBOTrusted";
            this.chkSqlDBOTrusted.Properties.Caption = "Admin login: Windows authentication";
            this.chkSqlDBOTrusted.Size = new System.Drawing.Size(270, 19);
            this.chkSqlDBOTrusted.TabIndex = 23;
            this.chkSqlDBOTrusted.CheckedChanged += new System.EventHandler(this.chkTrusted_CheckedChanged);
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(12, 81);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(90, 13);
            this.labelControl11.TabIndex = 24;
            this.labelControl11.Text = "User";
            // 
            // txtSqlUser
            // 
            this.txtSqlUser.Location = new System.Drawing.Point(110, 78);
            this.txtSqlUser.Name = "txtSqlUser";
            this.txtSqlUser.Size = new System.Drawing.Size(160, 20);
            this.txtSqlUser.TabIndex = 25;
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(290, 81);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(90, 13);
            this.labelControl12.TabIndex = 26;
            this.labelControl12.Text = "Admin user";
            // 
            // txtSqlDBOUser
            // 
            this.txtSqlDBOUser.Location = new System.Drawing.Point(388, 78);
            this.txtSqlDBOUser.Name = "txtSqlDBOUser";
            this.txtSqlDBOUser.Size = new System.Drawing.Size(160, 20);
            this.txtSqlDBOUser.TabIndex = 27;
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(12, 107);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(90, 13);
            this.labelControl13.TabIndex = 28;
            this.labelControl13.Text = "Password";
            // 
            // txtSqlPassword
            // 
            this.txtSqlPassword.Location = new System.Drawing.Point(110, 104);
            this.txtSqlPassword.Name = "txtSqlPassword";
            this.txtSqlPassword.Properties.PasswordChar = '·';
            this.txtSqlPassword.Size = new System.Drawing.Size(160, 20);
            this.txtSqlPassword.TabIndex = 29;
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(290, 107);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(90, 13);
            this.labelControl14.TabIndex = 30;
            this.labelControl14.Text = "Admin password";
            // 
            // txtSqlDBOPassword
            // 
            this.txtSqlDBOPassword.Location = new System.Drawing.Point(388, 104);
            this.txtSqlDBOPassword.Name = "txtSqlDBOPassword";
            this.txtSqlDBOPassword.Properties.PasswordChar = '·';
            this.txtSqlDBOPassword.Size = new System.Drawing.Size(160, 20);
            this.txtSqlDBOPassword.TabIndex = 31;
            // 
            // txtResult
            // 
            this.txtResult.Location = new System.Drawing.Point(12, 432);
            this.txtResult.Name = "txtResult";
            this.txtResult.Properties.ReadOnly = true;
            this.txtResult.Size = new System.Drawing.Size(560, 60);
            this.txtResult.TabIndex = 36;
            // 
            // btnTest
            // 
            this.btnTest.Location = new System.Drawing.Point(335, 502);
            this.btnTest.Name = "btnTest";
            this.btnTest.Size = new System.Drawing.Size(75, 23);
            this.btnTest.TabIndex = 37;
            this.btnTest.Text = "Apply && Test";
            this.btnTest.Click += new System.EventHandler(this.btnTest_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(416, 502);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 38;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(497, 502);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 39;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmConfiguration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 537);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnTest);
            this.Controls.Add(this.txtResult);
            this.Controls.Add(this.grpSql);
            this.Controls.Add(this.grpService);
            this.Controls.Add(this.grpInternet);
            this.Controls.Add(this.grpMode);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmConfiguration";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "DordaVia Configuration";
            this.grpMode.ResumeLayout(false);
            this.grpMode.PerformLayout();
            this.grpInternet.ResumeLayout(false);
            this.grpInternet.PerformLayout();
            this.grpService.ResumeLayout(false);
            this.grpService.PerformLayout();
            this.grpSql.ResumeLayout(false);
            this.grpSql.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.GroupControl grpMode;
        private DevExpress.XtraEditors.GroupControl grpInternet;
        private DevExpress.XtraEditors.GroupControl grpService;
        private DevExpress.XtraEditors.GroupControl grpSql;
        private DevExpress.XtraEditors.CheckEdit chkDirect;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ComboBoxEdit cmbDatabaseMode;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txtProxyServer;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit txtProxyPort;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit txtProxyUser;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit txtProxyPassword;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit txtProxyDomain;
        private DevExpress.XtraEditors.CheckEdit chkSSL;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit txtServiceAccount;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.TextEdit txtServicePassword;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.TextEdit txtSqlServer;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.TextEdit txtSqlDatabase;
        private DevExpress.XtraEditors.CheckEdit chkSqlTrusted;
        private DevExpress.XtraEditors.CheckEdit chkSqlDBOTrusted;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.TextEdit txtSqlUser;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.TextEdit txtSqlDBOUser;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.TextEdit txtSqlPassword;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.TextEdit txtSqlDBOPassword;
        private DevExpress.XtraEditors.MemoEdit txtResult;
        private DevExpress.XtraEditors.SimpleButton btnTest;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
    }
}
