namespace DordaVia
{
    partial class frmContractEnd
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
            this.cmbAircraft = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblReference = new DevExpress.XtraEditors.LabelControl();
            this.txtReference = new DevExpress.XtraEditors.TextEdit();
            this.lblStartDate = new DevExpress.XtraEditors.LabelControl();
            this.txtStartDate = new DevExpress.XtraEditors.TextEdit();
            this.lblEndDate = new DevExpress.XtraEditors.LabelControl();
            this.dtEndDate = new DevExpress.XtraEditors.DateEdit();
            this.lblReason = new DevExpress.XtraEditors.LabelControl();
            this.txtReason = new DevExpress.XtraEditors.MemoEdit();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            this.lblAircraft.Location = new System.Drawing.Point(12, 15);
            this.lblAircraft.Name = "lblAircraft";
            this.lblAircraft.Size = new System.Drawing.Size(112, 13);
            this.lblAircraft.Text = "Aircraft";
            this.cmbAircraft.Location = new System.Drawing.Point(130, 12);
            this.cmbAircraft.Name = "cmbAircraft";
            this.cmbAircraft.Size = new System.Drawing.Size(260, 20);
            this.cmbAircraft.TabIndex = 0;
            this.cmbAircraft.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbAircraft.SelectedIndexChanged += new System.EventHandler(this.cmbAircraft_SelectedIndexChanged);
            this.lblReference.Location = new System.Drawing.Point(12, 43);
            this.lblReference.Name = "lblReference";
            this.lblReference.Size = new System.Drawing.Size(112, 13);
            this.lblReference.Text = "Contract Reference";
            this.txtReference.Location = new System.Drawing.Point(130, 40);
            this.txtReference.Name = "txtReference";
            this.txtReference.Size = new System.Drawing.Size(260, 20);
            this.txtReference.TabIndex = 1;
            this.txtReference.Properties.ReadOnly = true;
            this.lblStartDate.Location = new System.Drawing.Point(12, 71);
            this.lblStartDate.Name = "lblStartDate";
            this.lblStartDate.Size = new System.Drawing.Size(112, 13);
            this.lblStartDate.Text = "Contract Start";
            this.txtStartDate.Location = new System.Drawing.Point(130, 68);
            this.txtStartDate.Name = "txtStartDate";
            this.txtStartDate.Size = new System.Drawing.Size(260, 20);
            this.txtStartDate.TabIndex = 2;
            this.txtStartDate.Properties.ReadOnly = true;
            this.lblEndDate.Location = new System.Drawing.Point(12, 99);
            this.lblEndDate.Name = "lblEndDate";
            this.lblEndDate.Size = new System.Drawing.Size(112, 13);
            this.lblEndDate.Text = "Contract End";
            this.dtEndDate.Location = new System.Drawing.Point(130, 96);
            this.dtEndDate.Name = "dtEndDate";
            this.dtEndDate.Size = new System.Drawing.Size(260, 20);
            this.dtEndDate.TabIndex = 3;
            this.lblReason.Location = new System.Drawing.Point(12, 127);
            this.lblReason.Name = "lblReason";
            this.lblReason.Size = new System.Drawing.Size(112, 13);
            this.lblReason.Text = "Reason";
            this.txtReason.Location = new System.Drawing.Point(130, 124);
            this.txtReason.Name = "txtReason";
            this.txtReason.Size = new System.Drawing.Size(260, 60);
            this.txtReason.TabIndex = 4;
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.btnSave.Location = new System.Drawing.Point(234, 215);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 5;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.btnClose.Location = new System.Drawing.Point(318, 215);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 6;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmContractEnd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(412, 250);
            this.Controls.Add(this.lblAircraft);
            this.Controls.Add(this.cmbAircraft);
            this.Controls.Add(this.lblReference);
            this.Controls.Add(this.txtReference);
            this.Controls.Add(this.lblStartDate);
            this.Controls.Add(this.txtStartDate);
            this.Controls.Add(this.lblEndDate);
            this.Controls.Add(this.dtEndDate);
            this.Controls.Add(this.lblReason);
            this.Controls.Add(this.txtReason);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmContractEnd";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "End Contract";
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblAircraft;
        private DevExpress.XtraEditors.ComboBoxEdit cmbAircraft;
        private DevExpress.XtraEditors.LabelControl lblReference;
        private DevExpress.XtraEditors.TextEdit txtReference;
        private DevExpress.XtraEditors.LabelControl lblStartDate;
        private DevExpress.XtraEditors.TextEdit txtStartDate;
        private DevExpress.XtraEditors.LabelControl lblEndDate;
        private DevExpress.XtraEditors.DateEdit dtEndDate;
        private DevExpress.XtraEditors.LabelControl lblReason;
        private DevExpress.XtraEditors.MemoEdit txtReason;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnClose;
    }
}
