namespace DordaVia
{
    partial class frmMapWorld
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
            this.spnTransparency = new DevExpress.XtraEditors.SpinEdit();
            ((System.ComponentModel.ISupportInitialize)(this.spnTransparency.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // spnTransparency
            // 
            this.spnTransparency.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.spnTransparency.EditValue = new decimal(new int[] {
            4,
            0,
            0,
            65536});
            this.spnTransparency.Location = new System.Drawing.Point(680, 1);
            this.spnTransparency.Name = "spnTransparency";
            this.spnTransparency.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.spnTransparency.Properties.Appearance.Options.UseBackColor = true;
            this.spnTransparency.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.spnTransparency.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spnTransparency.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.spnTransparency.Properties.MaxValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spnTransparency.Properties.MinValue = new decimal(new int[] {
            4,
            0,
            0,
            65536});
            this.spnTransparency.Properties.SpinStyle = DevExpress.XtraEditors.Controls.SpinStyles.Vertical;
            this.spnTransparency.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.spnTransparency.Size = new System.Drawing.Size(40, 18);
            this.spnTransparency.TabIndex = 1;
            this.spnTransparency.ToolTip = "Use this to alter the transparency of the information popup.";
            this.spnTransparency.ToolTipTitle = "Transparency Level";
            this.spnTransparency.EditValueChanged += new System.EventHandler(this.spnTransparency_EditValueChanged);
            // 
            // frmMapWorld
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(720, 360);
            this.Controls.Add(this.spnTransparency);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMapWorld";
            this.Opacity = 0.7;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "World Location";
            ((System.ComponentModel.ISupportInitialize)(this.spnTransparency.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SpinEdit spnTransparency;
    }
}
