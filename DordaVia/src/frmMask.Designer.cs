namespace DordaVia
{
    partial class frmMask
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
            this.components = new System.ComponentModel.Container();
            this.pnlLoading = new DevExpress.XtraEditors.PanelControl();
            this.lblLoading = new DevExpress.XtraEditors.LabelControl();
            this.pbLoading = new DevExpress.XtraEditors.ProgressBarControl();
            this.tmClose = new System.Windows.Forms.Timer(this.components);
            this.pnlLoading.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlLoading
            // 
            this.pnlLoading.Controls.Add(this.pbLoading);
            this.pnlLoading.Controls.Add(this.lblLoading);
            this.pnlLoading.Location = new System.Drawing.Point(50, 50);
            this.pnlLoading.Name = "pnlLoading";
            this.pnlLoading.Size = new System.Drawing.Size(300, 80);
            this.pnlLoading.TabIndex = 0;
            this.pnlLoading.Visible = false;
            // 
            // lblLoading
            // 
            this.lblLoading.Location = new System.Drawing.Point(16, 14);
            this.lblLoading.Name = "lblLoading";
            this.lblLoading.Size = new System.Drawing.Size(200, 13);
            this.lblLoading.TabIndex = 0;
            this.lblLoading.Text = "Loading fleet information, please wait...";
            // 
            // pbLoading
            // 
            this.pbLoading.EditValue = 100;
            this.pbLoading.Location = new System.Drawing.Point(16, 40);
            this.pbLoading.Name = "pbLoading";
            this.pbLoading.Size = new System.Drawing.Size(266, 18);
            this.pbLoading.TabIndex = 1;
            // 
            // tmClose
            // 
            this.tmClose.Interval = 300;
            this.tmClose.Tick += new System.EventHandler(this.tmClose_Tick);
            // 
            // frmMask
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ClientSize = new System.Drawing.Size(400, 180);
            this.ControlBox = false;
            this.Controls.Add(this.pnlLoading);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMask";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.TransparencyKey = System.Drawing.Color.LightSteelBlue;
            this.Load += new System.EventHandler(this.frmMask_Load);
            this.VisibleChanged += new System.EventHandler(this.frmMask_VisibleChanged);
            this.pnlLoading.ResumeLayout(false);
            this.pnlLoading.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.PanelControl pnlLoading;
        private DevExpress.XtraEditors.LabelControl lblLoading;
        private DevExpress.XtraEditors.ProgressBarControl pbLoading;
        private System.Windows.Forms.Timer tmClose;
    }
}
