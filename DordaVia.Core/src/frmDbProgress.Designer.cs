namespace DordaVia
{
	partial class frmDbProgress
	{
		private void InitializeComponent()
		{
			this.lblMessage = new DevExpress.XtraEditors.LabelControl();
			this.pgbProgress = new DevExpress.XtraEditors.ProgressBarControl();
			this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
			this.SuspendLayout();
			this.lblMessage.Location = new System.Drawing.Point(12, 12);
			this.lblMessage.Name = "lblMessage";
			this.lblMessage.Size = new System.Drawing.Size(360, 16);
			this.lblMessage.Text = "Please wait...";
			this.pgbProgress.Location = new System.Drawing.Point(12, 36);
			this.pgbProgress.Name = "pgbProgress";
			this.pgbProgress.Size = new System.Drawing.Size(360, 18);
			this.btnCancel.Location = new System.Drawing.Point(297, 64);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.Text = "Cancel";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			this.ClientSize = new System.Drawing.Size(384, 96);
			this.ControlBox = false;
			this.Controls.Add(this.lblMessage);
			this.Controls.Add(this.pgbProgress);
			this.Controls.Add(this.btnCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Name = "frmDbProgress";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Database";
			this.ResumeLayout(false);
		}

		private DevExpress.XtraEditors.LabelControl lblMessage;
		private DevExpress.XtraEditors.ProgressBarControl pgbProgress;
		private DevExpress.XtraEditors.SimpleButton btnCancel;
	}
}
