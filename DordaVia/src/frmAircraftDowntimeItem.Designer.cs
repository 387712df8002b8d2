namespace DordaVia
{
    partial class frmAircraftDowntimeItem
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
            this.lblStart = new DevExpress.XtraEditors.LabelControl();
            this.dtStart = new DevExpress.XtraEditors.DateEdit();
            this.lblEnd = new DevExpress.XtraEditors.LabelControl();
            this.dtEnd = new DevExpress.XtraEditors.DateEdit();
            this.lblReason = new DevExpress.XtraEditors.LabelControl();
            this.txtReason = new DevExpress.XtraEditors.TextEdit();
            this.lblReportedBy = new DevExpress.XtraEditors.LabelControl();
            this.txtReportedBy = new DevExpress.XtraEditors.TextEdit();
            this.lblReported = new DevExpress.XtraEditors.LabelControl();
            this.dtReported = new DevExpress.XtraEditors.DateEdit();
            this.lblComments = new DevExpress.XtraEditors.LabelControl();
            this.txtComments = new DevExpress.XtraEditors.MemoEdit();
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
            this.lblStart.Location = new System.Drawing.Point(12, 43);
            this.lblStart.Name = "lblStart";
            this.lblStart.Size = new System.Drawing.Size(112, 13);
            this.lblStart.Text = "First Day Down";
            this.dtStart.Location = new System.Drawing.Point(130, 40);
            this.dtStart.Name = "dtStart";
            this.dtStart.Size = new System.Drawing.Size(260, 20);
            this.dtStart.TabIndex = 1;
            this.lblEnd.Location = new System.Drawing.Point(12, 71);
            this.lblEnd.Name = "lblEnd";
            this.lblEnd.Size = new System.Drawing.Size(112, 13);
            this.lblEnd.Text = "Last Day Down";
            this.dtEnd.Location = new System.Drawing.Point(130, 68);
            this.dtEnd.Name = "dtEnd";
            this.dtEnd.Size = new System.Drawing.Size(260, 20);
            this.dtEnd.TabIndex = 2;
            this.lblReason.Location = new System.Drawing.Point(12, 99);
            this.lblReason.Name = "lblReason";
            this.lblReason.Size = new System.Drawing.Size(112, 13);
            this.lblReason.Text = "Reason";
            this.txtReason.Location = new System.Drawing.Point(130, 96);
            this.txtReason.Name = "txtReason";
            this.txtReason.Size = new System.Drawing.Size(260, 20);
            this.txtReason.TabIndex = 3;
            this.lblReportedBy.Location = new System.Drawing.Point(12, 127);
            this.lblReportedBy.Name = "lblReportedBy";
            this.lblReportedBy.Size = new System.Drawing.Size(112, 13);
            this.lblReportedBy.Text = "Reported By";
            this.txtReportedBy.Location = new System.Drawing.Point(130, 124);
            this.txtReportedBy.Name = "txtReportedBy";
            this.txtReportedBy.Size = new System.Drawing.Size(260, 20);
            this.txtReportedBy.TabIndex = 4;
            this.lblReported.Location = new System.Drawing.Point(12, 155);
            this.lblReported.Name = "lblReported";
            this.lblReported.Size = new System.Drawing.Size(112, 13);
            this.lblReported.Text = "Reported Date";
            this.dtReported.Location = new System.Drawing.Point(130, 152);
            this.dtReported.Name = "dtReported";
            this.dtReported.Size = new System.Drawing.Size(260, 20);
            this.dtReported.TabIndex = 5;
            this.lblComments.Location = new System.Drawing.Point(12, 183);
            this.lblComments.Name = "lblComments";
            this.lblComments.Size = new System.Drawing.Size(112, 13);
            this.lblComments.Text = "Comments";
            this.txtComments.Location = new System.Drawing.Point(130, 180);
            this.txtComments.Name = "txtComments";
            this.txtComments.Size = new System.Drawing.Size(260, 60);
            this.txtComments.TabIndex = 6;
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.btnSave.Location = new System.Drawing.Point(234, 255);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 7;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.btnClose.Location = new System.Drawing.Point(318, 255);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 8;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmAircraftDowntimeItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(412, 290);
            this.Controls.Add(this.lblAircraft);
            this.Controls.Add(this.cmbAircraft);
            this.Controls.Add(this.lblStart);
            this.Controls.Add(this.dtStart);
            this.Controls.Add(this.lblEnd);
            this.Controls.Add(this.dtEnd);
            this.Controls.Add(this.lblReason);
            this.Controls.Add(this.txtReason);
            this.Controls.Add(this.lblReportedBy);
            this.Controls.Add(this.txtReportedBy);
            this.Controls.Add(this.lblReported);
            this.Controls.Add(this.dtReported);
            this.Controls.Add(this.lblComments);
            this.Controls.Add(this.txtComments);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAircraftDowntimeItem";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Aircraft Downtime";
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblAircraft;
        private DevExpress.XtraEditors.ComboBoxEdit cmbAircraft;
        private DevExpress.XtraEditors.LabelControl lblStart;
        private DevExpress.XtraEditors.DateEdit dtStart;
        private DevExpress.XtraEditors.LabelControl lblEnd;
        private DevExpress.XtraEditors.DateEdit dtEnd;
        private DevExpress.XtraEditors.LabelControl lblReason;
        private DevExpress.XtraEditors.TextEdit txtReason;
        private DevExpress.XtraEditors.LabelControl lblReportedBy;
        private DevExpress.XtraEditors.TextEdit txtReportedBy;
        private DevExpress.XtraEditors.LabelControl lblReported;
        private DevExpress.XtraEditors.DateEdit dtReported;
        private DevExpress.XtraEditors.LabelControl lblComments;
        private DevExpress.XtraEditors.MemoEdit txtComments;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnClose;
    }
}
