namespace DordaVia
{
    partial class frmAircraftActivation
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
            this.lblRegistration = new DevExpress.XtraEditors.LabelControl();
            this.txtRegistration = new DevExpress.XtraEditors.TextEdit();
            this.lblHardware = new DevExpress.XtraEditors.LabelControl();
            this.txtHardware = new DevExpress.XtraEditors.TextEdit();
            this.lblStatus = new DevExpress.XtraEditors.LabelControl();
            this.txtStatus = new DevExpress.XtraEditors.TextEdit();
            this.lblActivated = new DevExpress.XtraEditors.LabelControl();
            this.dtActivated = new DevExpress.XtraEditors.DateEdit();
            this.btnActivate = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            this.lblRegistration.Location = new System.Drawing.Point(12, 15);
            this.lblRegistration.Name = "lblRegistration";
            this.lblRegistration.Size = new System.Drawing.Size(112, 13);
            this.lblRegistration.Text = "Registration";
            this.txtRegistration.Location = new System.Drawing.Point(130, 12);
            this.txtRegistration.Name = "txtRegistration";
            this.txtRegistration.Size = new System.Drawing.Size(260, 20);
            this.txtRegistration.TabIndex = 0;
            this.txtRegistration.Properties.ReadOnly = true;
            this.lblHardware.Location = new System.Drawing.Point(12, 43);
            this.lblHardware.Name = "lblHardware";
            this.lblHardware.Size = new System.Drawing.Size(112, 13);
            this.lblHardware.Text = "Hardware";
            this.txtHardware.Location = new System.Drawing.Point(130, 40);
            this.txtHardware.Name = "txtHardware";
            this.txtHardware.Size = new System.Drawing.Size(260, 20);
            this.txtHardware.TabIndex = 1;
            this.txtHardware.Properties.ReadOnly = true;
            this.lblStatus.Location = new System.Drawing.Point(12, 71);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(112, 13);
            this.lblStatus.Text = "Status";
            this.txtStatus.Location = new System.Drawing.Point(130, 68);
            this.txtStatus.Name = "txtStatus";
            this.txtStatus.Size = new System.Drawing.Size(260, 20);
            this.txtStatus.TabIndex = 2;
            this.txtStatus.Properties.ReadOnly = true;
            this.lblActivated.Location = new System.Drawing.Point(12, 99);
            this.lblActivated.Name = "lblActivated";
            this.lblActivated.Size = new System.Drawing.Size(112, 13);
            this.lblActivated.Text = "Activation Date";
            this.dtActivated.Location = new System.Drawing.Point(130, 96);
            this.dtActivated.Name = "dtActivated";
            this.dtActivated.Size = new System.Drawing.Size(260, 20);
            this.dtActivated.TabIndex = 3;
            this.btnActivate.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.btnActivate.Location = new System.Drawing.Point(234, 125);
            this.btnActivate.Name = "btnActivate";
            this.btnActivate.Size = new System.Drawing.Size(75, 23);
            this.btnActivate.TabIndex = 4;
            this.btnActivate.Text = "Activate";
            this.btnActivate.Click += new System.EventHandler(this.btnActivate_Click);
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.btnClose.Location = new System.Drawing.Point(318, 125);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 5;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmAircraftActivation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(412, 160);
            this.Controls.Add(this.lblRegistration);
            this.Controls.Add(this.txtRegistration);
            this.Controls.Add(this.lblHardware);
            this.Controls.Add(this.txtHardware);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.txtStatus);
            this.Controls.Add(this.lblActivated);
            this.Controls.Add(this.dtActivated);
            this.Controls.Add(this.btnActivate);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAircraftActivation";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Activate Aircraft";
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblRegistration;
        private DevExpress.XtraEditors.TextEdit txtRegistration;
        private DevExpress.XtraEditors.LabelControl lblHardware;
        private DevExpress.XtraEditors.TextEdit txtHardware;
        private DevExpress.XtraEditors.LabelControl lblStatus;
        private DevExpress.XtraEditors.TextEdit txtStatus;
        private DevExpress.XtraEditors.LabelControl lblActivated;
        private DevExpress.XtraEditors.DateEdit dtActivated;
        private DevExpress.XtraEditors.SimpleButton btnActivate;
        private DevExpress.XtraEditors.SimpleButton btnClose;
    }
}
