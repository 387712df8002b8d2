namespace DordaVia
{
    partial class frmEditorAnalogCustom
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
            this.cmbAnalogInput = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtCustomName = new DevExpress.XtraEditors.TextEdit();
            this.spnMinValue = new DevExpress.XtraEditors.SpinEdit();
            this.spnMaxValue = new DevExpress.XtraEditors.SpinEdit();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Analog Input";
            // 
            // cmbAnalogInput
            // 
            this.cmbAnalogInput.Enabled = false;
            this.cmbAnalogInput.Location = new System.Drawing.Point(110, 12);
            this.cmbAnalogInput.Name = "cmbAnalogInput";
            this.cmbAnalogInput.Properties.Items.AddRange(new object[] {
            "Analog 1",
            "Analog 2"});
            this.cmbAnalogInput.Size = new System.Drawing.Size(180, 20);
            this.cmbAnalogInput.TabIndex = 1;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(12, 41);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(80, 13);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "Instrument Name";
            // 
            // txtCustomName
            // 
            this.txtCustomName.Location = new System.Drawing.Point(110, 38);
            this.txtCustomName.Name = "txtCustomName";
            this.txtCustomName.Size = new System.Drawing.Size(180, 20);
            this.txtCustomName.TabIndex = 3;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(12, 67);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(80, 13);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "Minimum Trigger";
            // 
            // spnMinValue
            // 
            this.spnMinValue.Location = new System.Drawing.Point(110, 64);
            this.spnMinValue.Name = "spnMinValue";
            this.spnMinValue.Properties.IsFloatValue = false;
            this.spnMinValue.Properties.MaxValue = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.spnMinValue.Size = new System.Drawing.Size(80, 20);
            this.spnMinValue.TabIndex = 5;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(12, 93);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(80, 13);
            this.labelControl4.TabIndex = 6;
            this.labelControl4.Text = "Maximum Trigger";
            // 
            // spnMaxValue
            // 
            this.spnMaxValue.Location = new System.Drawing.Point(110, 90);
            this.spnMaxValue.Name = "spnMaxValue";
            this.spnMaxValue.Properties.IsFloatValue = false;
            this.spnMaxValue.Properties.MaxValue = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.spnMaxValue.Size = new System.Drawing.Size(80, 20);
            this.spnMaxValue.TabIndex = 7;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(134, 125);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 8;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(215, 125);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 9;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmEditorAnalogCustom
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(302, 160);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.cmbAnalogInput);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.txtCustomName);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.spnMinValue);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.spnMaxValue);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmEditorAnalogCustom";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Custom Analog Instrument";
            this.Load += new System.EventHandler(this.frmEditorAnalogCustom_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        public DevExpress.XtraEditors.ComboBoxEdit cmbAnalogInput;
        public DevExpress.XtraEditors.TextEdit txtCustomName;
        public DevExpress.XtraEditors.SpinEdit spnMinValue;
        public DevExpress.XtraEditors.SpinEdit spnMaxValue;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
    }
}
