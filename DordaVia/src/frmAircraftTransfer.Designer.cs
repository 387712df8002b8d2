namespace DordaVia
{
    partial class frmAircraftTransfer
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
            this.lblAircraft = new DevExpress.XtraEditors.LabelControl();
            this.txtAircraft = new DevExpress.XtraEditors.TextEdit();
            this.lblClient = new DevExpress.XtraEditors.LabelControl();
            this.txtClient = new DevExpress.XtraEditors.TextEdit();
            this.lblNewClient = new DevExpress.XtraEditors.LabelControl();
            this.cmbNewClient = new DevExpress.XtraEditors.ComboBoxEdit();
            this.chkExpireSubscription = new DevExpress.XtraEditors.CheckEdit();
            this.lblAirtime = new DevExpress.XtraEditors.LabelControl();
            this.dtAirtime = new DevExpress.XtraEditors.DateEdit();
            this.btnTransfer = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            this.lblAircraft.Location = new System.Drawing.Point(12, 15);
            this.lblAircraft.Name = "lblAircraft";
            this.lblAircraft.Size = new System.Drawing.Size(112, 13);
            this.lblAircraft.Text = "Aircraft";
            this.txtAircraft.Location = new System.Drawing.Point(130, 12);
            this.txtAircraft.Name = "txtAircraft";
            this.txtAircraft.Size = new System.Drawing.Size(260, 20);
            this.txtAircraft.TabIndex = 0;
            this.txtAircraft.Properties.ReadOnly = true;
            this.lblClient.Location = new System.Drawing.Point(12, 43);
            this.lblClient.Name = "lblClient";
            this.lblClient.Size = new System.Drawing.Size(112, 13);
            this.lblClient.Text = "Current Client";
            this.txtClient.Location = new System.Drawing.Point(130, 40);
            this.txtClient.Name = "txtClient";
            this.txtClient.Size = new System.Drawing.Size(260, 20);
            this.txtClient.TabIndex = 1;
            this.txtClient.Properties.ReadOnly = true;
            this.lblNewClient.Location = new System.Drawing.Point(12, 71);
            this.lblNewClient.Name = "lblNewClient";
            this.lblNewClient.Size = new System.Drawing.Size(112, 13);
            this.lblNewClient.Text = "New Client";
            this.cmbNewClient.Location = new System.Drawing.Point(130, 68);
            this.cmbNewClient.Name = "cmbNewClient";
            this.cmbNewClient.Size = new System.Drawing.Size(260, 20);
            this.cmbNewClient.TabIndex = 2;
            this.cmbNewClient.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.chkExpireSubscription.Location = new System.Drawing.Point(128, 96);
            this.chkExpireSubscription.Name = "chkExpireSubscription";
            this.chkExpireSubscription.Size = new System.Drawing.Size(260, 19);
            this.chkExpireSubscription.TabIndex = 3;
            this.chkExpireSubscription.Text = "Remove access of the current users";
            this.lblAirtime.Location = new System.Drawing.Point(12, 125);
            this.lblAirtime.Name = "lblAirtime";
            this.lblAirtime.Size = new System.Drawing.Size(112, 13);
            this.lblAirtime.Text = "Transfer Airtime From";
            this.dtAirtime.Location = new System.Drawing.Point(130, 122);
            this.dtAirtime.Name = "dtAirtime";
            this.dtAirtime.Size = new System.Drawing.Size(150, 20);
            this.dtAirtime.TabIndex = 4;
            this.btnTransfer.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.btnTransfer.Location = new System.Drawing.Point(234, 148);
            this.btnTransfer.Name = "btnTransfer";
            this.btnTransfer.Size = new System.Drawing.Size(75, 23);
            this.btnTransfer.TabIndex = 5;
            this.btnTransfer.Text = "Transfer";
            this.btnTransfer.Click += new System.EventHandler(this.btnTransfer_Click);
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.btnClose.Location = new System.Drawing.Point(318, 148);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 6;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmAircraftTransfer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(412, 180);
            this.Controls.Add(this.lblAircraft);
            this.Controls.Add(this.txtAircraft);
            this.Controls.Add(this.lblClient);
            this.Controls.Add(this.txtClient);
            this.Controls.Add(this.lblNewClient);
            this.Controls.Add(this.cmbNewClient);
            this.Controls.Add(this.chkExpireSubscription);
            this.Controls.Add(this.lblAirtime);
            this.Controls.Add(this.dtAirtime);
            this.Controls.Add(this.btnTransfer);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAircraftTransfer";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Transfer Aircraft";
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblAircraft;
        private DevExpress.XtraEditors.TextEdit txtAircraft;
        private DevExpress.XtraEditors.LabelControl lblClient;
        private DevExpress.XtraEditors.TextEdit txtClient;
        private DevExpress.XtraEditors.LabelControl lblNewClient;
        private DevExpress.XtraEditors.ComboBoxEdit cmbNewClient;
        private DevExpress.XtraEditors.CheckEdit chkExpireSubscription;
        private DevExpress.XtraEditors.LabelControl lblAirtime;
        private DevExpress.XtraEditors.DateEdit dtAirtime;
        private DevExpress.XtraEditors.SimpleButton btnTransfer;
        private DevExpress.XtraEditors.SimpleButton btnClose;
    }
}
