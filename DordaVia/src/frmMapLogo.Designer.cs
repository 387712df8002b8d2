namespace DordaVia
{
	partial class frmMapLogo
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
			this.SuspendLayout();
			// 
			// frmMapLogo
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.LightSteelBlue;
			this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.ClientSize = new System.Drawing.Size(216, 101);
			this.ControlBox = false;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmMapLogo";
			this.Opacity = 0.7;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.TransparencyKey = System.Drawing.Color.LightSteelBlue;
			this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.frmMapCompass_MouseUp);
			this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.frmMapCompass_MouseDown);
			this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.frmMapCompass_MouseMove);
			this.ResumeLayout(false);

		}

		#endregion
	}
}
