namespace DordaVia
{
	partial class frmConnectivity
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
			this.pgbConnecting = new DevExpress.XtraEditors.ProgressBarControl();
			this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
			this.btnExit = new DevExpress.XtraEditors.SimpleButton();
			this.btnRetry = new DevExpress.XtraEditors.SimpleButton();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.lblRetry = new DevExpress.XtraEditors.LabelControl();
			this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
			this.tmRetry = new System.Windows.Forms.Timer(this.components);
			this.defaultLookAndFeel1 = new DevExpress.LookAndFeel.DefaultLookAndFeel(this.components);
			this.bgwReconnect = new System.ComponentModel.BackgroundWorker();
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
			this.panelControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pgbConnecting.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// panelControl1
			// 
			this.panelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.panelControl1.Appearance.BackColor = System.Drawing.Color.Gainsboro;
			this.panelControl1.Appearance.BackColor2 = System.Drawing.Color.Silver;
			this.panelControl1.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.panelControl1.Appearance.Options.UseBackColor = true;
			this.panelControl1.Controls.Add(this.pgbConnecting);
			this.panelControl1.Controls.Add(this.pictureEdit1);
			this.panelControl1.Controls.Add(this.btnExit);
			this.panelControl1.Controls.Add(this.btnRetry);
			this.panelControl1.Controls.Add(this.labelControl1);
			this.panelControl1.Controls.Add(this.lblRetry);
			this.panelControl1.Controls.Add(this.labelControl2);
			this.panelControl1.Location = new System.Drawing.Point(12, 12);
			this.panelControl1.LookAndFeel.UseDefaultLookAndFeel = false;
			this.panelControl1.LookAndFeel.UseWindowsXPTheme = true;
			this.panelControl1.Name = "panelControl1";
			this.panelControl1.Size = new System.Drawing.Size(439, 85);
			this.panelControl1.TabIndex = 1;
			this.panelControl1.Text = "panelControl1";
			// 
			// pgbConnecting
			// 
			this.pgbConnecting.Location = new System.Drawing.Point(154, 58);
			this.pgbConnecting.Name = "pgbConnecting";
			this.pgbConnecting.Properties.Maximum = 101;
			this.pgbConnecting.Size = new System.Drawing.Size(166, 18);
			this.pgbConnecting.TabIndex = 3;
			this.pgbConnecting.Visible = false;
			// 
			// pictureEdit1
			// 
			this.pictureEdit1.EditValue = global::DordaVia.Properties.Resources.NoConnection;
			this.pictureEdit1.Location = new System.Drawing.Point(0, 0);
			this.pictureEdit1.Name = "pictureEdit1";
			this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
			this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pictureEdit1.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
			this.pictureEdit1.Size = new System.Drawing.Size(75, 72);
			this.pictureEdit1.TabIndex = 0;
			// 
			// btnExit
			// 
			this.btnExit.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
			this.btnExit.Appearance.BackColor2 = System.Drawing.Color.Red;
			this.btnExit.Appearance.Options.UseBackColor = true;
			this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnExit.Location = new System.Drawing.Point(332, 46);
			this.btnExit.LookAndFeel.UseWindowsXPTheme = true;
			this.btnExit.Name = "btnExit";
			this.btnExit.Size = new System.Drawing.Size(96, 30);
			this.btnExit.TabIndex = 2;
			this.btnExit.Text = "Exit Application";
			this.btnExit.MouseLeave += new System.EventHandler(this.btnExit_MouseLeave);
			this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
			this.btnExit.MouseEnter += new System.EventHandler(this.btnExit_MouseEnter);
			// 
			// btnRetry
			// 
			this.btnRetry.Location = new System.Drawing.Point(332, 10);
			this.btnRetry.Name = "btnRetry";
			this.btnRetry.Size = new System.Drawing.Size(96, 30);
			this.btnRetry.TabIndex = 2;
			this.btnRetry.Text = "Retry Now";
			this.btnRetry.Click += new System.EventHandler(this.btnRetry_Click);
			// 
			// labelControl1
			// 
			this.labelControl1.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.labelControl1.Appearance.Options.UseBackColor = true;
			this.labelControl1.Appearance.Options.UseFont = true;
			this.labelControl1.Location = new System.Drawing.Point(81, 10);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(220, 13);
			this.labelControl1.TabIndex = 1;
			this.labelControl1.Text = "DordaVia Internet Connectivity Lost";
			// 
			// lblRetry
			// 
			this.lblRetry.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.lblRetry.Appearance.Options.UseBackColor = true;
			this.lblRetry.Appearance.Options.UseTextOptions = true;
			this.lblRetry.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.lblRetry.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.lblRetry.Location = new System.Drawing.Point(81, 59);
			this.lblRetry.Name = "lblRetry";
			this.lblRetry.Size = new System.Drawing.Size(268, 17);
			this.lblRetry.TabIndex = 1;
			this.lblRetry.Text = "Retry attempt 1 in 30 sec...";
			// 
			// labelControl2
			// 
			this.labelControl2.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.labelControl2.Appearance.Options.UseBackColor = true;
			this.labelControl2.Appearance.Options.UseTextOptions = true;
			this.labelControl2.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl2.Location = new System.Drawing.Point(81, 20);
			this.labelControl2.Name = "labelControl2";
			this.labelControl2.Size = new System.Drawing.Size(268, 35);
			this.labelControl2.TabIndex = 1;
			this.labelControl2.Text = "Unable to establish an Internet connection to any DordaVia data server.";
			// 
			// tmRetry
			// 
			this.tmRetry.Enabled = true;
			this.tmRetry.Interval = 1000;
			this.tmRetry.Tick += new System.EventHandler(this.tmRetry_Tick);
			// 
			// defaultLookAndFeel1
			// 
			this.defaultLookAndFeel1.LookAndFeel.SkinName = "Black";
			// 
			// bgwReconnect
			// 
			this.bgwReconnect.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwReconnect_DoWork);
			this.bgwReconnect.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwReconnect_RunWorkerCompleted);
			// 
			// frmConnectivity
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = global::DordaVia.Properties.Resources.CarbonFibreLight;
			this.CancelButton = this.btnExit;
			this.ClientSize = new System.Drawing.Size(463, 109);
			this.ControlBox = false;
			this.Controls.Add(this.panelControl1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmConnectivity";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmConnectivity_FormClosed);
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
			this.panelControl1.ResumeLayout(false);
			this.panelControl1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pgbConnecting.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private DevExpress.XtraEditors.PanelControl panelControl1;
		private DevExpress.XtraEditors.LabelControl labelControl2;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraEditors.SimpleButton btnExit;
		private DevExpress.XtraEditors.SimpleButton btnRetry;
		private DevExpress.XtraEditors.LabelControl lblRetry;
		private System.Windows.Forms.Timer tmRetry;
		private DevExpress.XtraEditors.PictureEdit pictureEdit1;
		private DevExpress.XtraEditors.ProgressBarControl pgbConnecting;
		private DevExpress.LookAndFeel.DefaultLookAndFeel defaultLookAndFeel1;
		private System.ComponentModel.BackgroundWorker bgwReconnect;
	}
}
