namespace DordaVia
{
    partial class frmWaypoint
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
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txtWaypoint = new DevExpress.XtraEditors.TextEdit();
            this.txtPlanned = new DevExpress.XtraEditors.TextEdit();
            this.cmbStatus = new DevExpress.XtraEditors.ComboBoxEdit();
            this.dtArrival = new DevExpress.XtraEditors.DateEdit();
            this.txtNotes = new DevExpress.XtraEditors.MemoEdit();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(46, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Waypoint";
            // 
            // txtWaypoint
            // 
            this.txtWaypoint.Location = new System.Drawing.Point(130, 12);
            this.txtWaypoint.Name = "txtWaypoint";
            this.txtWaypoint.Properties.ReadOnly = true;
            this.txtWaypoint.Size = new System.Drawing.Size(250, 20);
            this.txtWaypoint.TabIndex = 1;
            this.txtWaypoint.TabStop = false;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(12, 41);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(80, 13);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "Planned Arrival";
            // 
            // txtPlanned
            // 
            this.txtPlanned.Location = new System.Drawing.Point(130, 38);
            this.txtPlanned.Name = "txtPlanned";
            this.txtPlanned.Properties.ReadOnly = true;
            this.txtPlanned.Size = new System.Drawing.Size(250, 20);
            this.txtPlanned.TabIndex = 3;
            this.txtPlanned.TabStop = false;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(12, 67);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(31, 13);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "Status";
            // 
            // cmbStatus
            // 
            this.cmbStatus.Location = new System.Drawing.Point(130, 64);
            this.cmbStatus.Name = "cmbStatus";
            this.cmbStatus.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbStatus.Size = new System.Drawing.Size(150, 20);
            this.cmbStatus.TabIndex = 5;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(12, 93);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(110, 13);
            this.labelControl4.TabIndex = 6;
            this.labelControl4.Text = "Actual Arrival (UTC)";
            // 
            // dtArrival
            // 
            this.dtArrival.Location = new System.Drawing.Point(130, 90);
            this.dtArrival.Name = "dtArrival";
            this.dtArrival.Properties.DisplayFormat.FormatString = "dd MMM yyyy HH:mm";
            this.dtArrival.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.dtArrival.Properties.EditFormat.FormatString = "dd MMM yyyy HH:mm";
            this.dtArrival.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.dtArrival.Properties.Mask.EditMask = "dd MMM yyyy HH:mm";
            this.dtArrival.Size = new System.Drawing.Size(150, 20);
            this.dtArrival.TabIndex = 7;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(12, 119);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(28, 13);
            this.labelControl5.TabIndex = 8;
            this.labelControl5.Text = "Notes";
            // 
            // txtNotes
            // 
            this.txtNotes.Location = new System.Drawing.Point(130, 116);
            this.txtNotes.Name = "txtNotes";
            this.txtNotes.Size = new System.Drawing.Size(250, 80);
            this.txtNotes.TabIndex = 9;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(224, 206);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 10;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(305, 206);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 11;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmWaypoint
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(392, 241);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.txtWaypoint);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.txtPlanned);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.cmbStatus);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.dtArrival);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.txtNotes);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmWaypoint";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Waypoint";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit txtWaypoint;
        private DevExpress.XtraEditors.TextEdit txtPlanned;
        private DevExpress.XtraEditors.ComboBoxEdit cmbStatus;
        private DevExpress.XtraEditors.DateEdit dtArrival;
        private DevExpress.XtraEditors.MemoEdit txtNotes;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnClose;
    }
}
