namespace DordaVia
{
    partial class frmSlideshow
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
            // Takes this form off the application's open-forms list.
            cGeneralFunctions.Forms.Remove(this);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblAlert = new DevExpress.XtraEditors.LabelControl();
            this.picMap = new DevExpress.XtraEditors.PictureEdit();
            this.lblStatus = new DevExpress.XtraEditors.LabelControl();
            this.tmSlide = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // lblAlert
            // 
            this.lblAlert.BackColor = System.Drawing.Color.Red;
            this.lblAlert.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblAlert.ForeColor = System.Drawing.Color.White;
            this.lblAlert.Location = new System.Drawing.Point(0, 0);
            this.lblAlert.Name = "lblAlert";
            this.lblAlert.Size = new System.Drawing.Size(800, 20);
            this.lblAlert.TabIndex = 0;
            this.lblAlert.Text = "ALERT - there are unacknowledged alerts for your fleet.";
            this.lblAlert.Visible = false;
            // 
            // picMap
            // 
            this.picMap.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picMap.Location = new System.Drawing.Point(0, 20);
            this.picMap.Name = "picMap";
            this.picMap.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.picMap.Size = new System.Drawing.Size(800, 560);
            this.picMap.TabIndex = 1;
            // 
            // lblStatus
            // 
            this.lblStatus.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblStatus.Location = new System.Drawing.Point(0, 580);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(800, 20);
            this.lblStatus.TabIndex = 2;
            // 
            // tmSlide
            // 
            this.tmSlide.Interval = 10000;
            this.tmSlide.Tick += new System.EventHandler(this.tmSlide_Tick);
            // 
            // frmSlideshow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.picMap);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.lblAlert);
            this.Name = "frmSlideshow";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Aircraft Slideshow";
            this.Shown += new System.EventHandler(this.frmSlideshow_Shown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmSlideshow_FormClosing);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblAlert;
        private DevExpress.XtraEditors.PictureEdit picMap;
        private DevExpress.XtraEditors.LabelControl lblStatus;
        private System.Windows.Forms.Timer tmSlide;
    }
}
