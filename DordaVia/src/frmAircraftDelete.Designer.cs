namespace DordaVia
{
    partial class frmAircraftDelete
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
            this.lblTransfer = new DevExpress.XtraEditors.LabelControl();
            this.cmbTransfer = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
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
            this.lblTransfer.Location = new System.Drawing.Point(12, 71);
            this.lblTransfer.Name = "lblTransfer";
            this.lblTransfer.Size = new System.Drawing.Size(112, 13);
            this.lblTransfer.Text = "Transfer History To";
            this.cmbTransfer.Location = new System.Drawing.Point(130, 68);
            this.cmbTransfer.Name = "cmbTransfer";
            this.cmbTransfer.Size = new System.Drawing.Size(260, 20);
            this.cmbTransfer.TabIndex = 2;
            this.cmbTransfer.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.btnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.btnDelete.Location = new System.Drawing.Point(234, 95);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 23);
            this.btnDelete.TabIndex = 3;
            this.btnDelete.Text = "Delete";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.btnClose.Location = new System.Drawing.Point(318, 95);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 4;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmAircraftDelete
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(412, 130);
            this.Controls.Add(this.lblRegistration);
            this.Controls.Add(this.txtRegistration);
            this.Controls.Add(this.lblHardware);
            this.Controls.Add(this.txtHardware);
            this.Controls.Add(this.lblTransfer);
            this.Controls.Add(this.cmbTransfer);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAircraftDelete";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Delete Aircraft";
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblRegistration;
        private DevExpress.XtraEditors.TextEdit txtRegistration;
        private DevExpress.XtraEditors.LabelControl lblHardware;
        private DevExpress.XtraEditors.TextEdit txtHardware;
        private DevExpress.XtraEditors.LabelControl lblTransfer;
        private DevExpress.XtraEditors.ComboBoxEdit cmbTransfer;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private DevExpress.XtraEditors.SimpleButton btnClose;
    }
}
