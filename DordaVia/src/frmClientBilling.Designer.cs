namespace DordaVia
{
    partial class frmClientBilling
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
            this.lblCompany = new DevExpress.XtraEditors.LabelControl();
            this.txtCompany = new DevExpress.XtraEditors.TextEdit();
            this.lblBillingType = new DevExpress.XtraEditors.LabelControl();
            this.cmbBillingType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblTerms = new DevExpress.XtraEditors.LabelControl();
            this.txtTerms = new DevExpress.XtraEditors.TextEdit();
            this.lblCurrency = new DevExpress.XtraEditors.LabelControl();
            this.txtCurrency = new DevExpress.XtraEditors.TextEdit();
            this.lblCountry = new DevExpress.XtraEditors.LabelControl();
            this.txtCountry = new DevExpress.XtraEditors.TextEdit();
            this.lblTaxNumber = new DevExpress.XtraEditors.LabelControl();
            this.txtTaxNumber = new DevExpress.XtraEditors.TextEdit();
            this.lblContact = new DevExpress.XtraEditors.LabelControl();
            this.txtContact = new DevExpress.XtraEditors.TextEdit();
            this.lblEmail = new DevExpress.XtraEditors.LabelControl();
            this.txtEmail = new DevExpress.XtraEditors.TextEdit();
            this.lblTelephone = new DevExpress.XtraEditors.LabelControl();
            this.txtTelephone = new DevExpress.XtraEditors.TextEdit();
            this.lblFax = new DevExpress.XtraEditors.LabelControl();
            this.txtFax = new DevExpress.XtraEditors.TextEdit();
            this.lblAddress = new DevExpress.XtraEditors.LabelControl();
            this.txtAddress = new DevExpress.XtraEditors.MemoEdit();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            this.lblCompany.Location = new System.Drawing.Point(12, 15);
            this.lblCompany.Name = "lblCompany";
            this.lblCompany.Size = new System.Drawing.Size(112, 13);
            this.lblCompany.Text = "Company";
            this.txtCompany.Location = new System.Drawing.Point(130, 12);
            this.txtCompany.Name = "txtCompany";
            this.txtCompany.Size = new System.Drawing.Size(260, 20);
            this.txtCompany.TabIndex = 0;
            this.lblBillingType.Location = new System.Drawing.Point(12, 43);
            this.lblBillingType.Name = "lblBillingType";
            this.lblBillingType.Size = new System.Drawing.Size(112, 13);
            this.lblBillingType.Text = "Billing Type";
            this.cmbBillingType.Location = new System.Drawing.Point(130, 40);
            this.cmbBillingType.Name = "cmbBillingType";
            this.cmbBillingType.Size = new System.Drawing.Size(260, 20);
            this.cmbBillingType.TabIndex = 1;
            this.cmbBillingType.Properties.Items.AddRange(new object[] {"PREPAID", "ACCOUNT"});
            this.lblTerms.Location = new System.Drawing.Point(12, 71);
            this.lblTerms.Name = "lblTerms";
            this.lblTerms.Size = new System.Drawing.Size(112, 13);
            this.lblTerms.Text = "Terms";
            this.txtTerms.Location = new System.Drawing.Point(130, 68);
            this.txtTerms.Name = "txtTerms";
            this.txtTerms.Size = new System.Drawing.Size(260, 20);
            this.txtTerms.TabIndex = 2;
            this.lblCurrency.Location = new System.Drawing.Point(12, 99);
            this.lblCurrency.Name = "lblCurrency";
            this.lblCurrency.Size = new System.Drawing.Size(112, 13);
            this.lblCurrency.Text = "Currency";
            this.txtCurrency.Location = new System.Drawing.Point(130, 96);
            this.txtCurrency.Name = "txtCurrency";
            this.txtCurrency.Size = new System.Drawing.Size(260, 20);
            this.txtCurrency.TabIndex = 3;
            this.lblCountry.Location = new System.Drawing.Point(12, 127);
            this.lblCountry.Name = "lblCountry";
            this.lblCountry.Size = new System.Drawing.Size(112, 13);
            this.lblCountry.Text = "Country";
            this.txtCountry.Location = new System.Drawing.Point(130, 124);
            this.txtCountry.Name = "txtCountry";
            this.txtCountry.Size = new System.Drawing.Size(260, 20);
            this.txtCountry.TabIndex = 4;
            this.lblTaxNumber.Location = new System.Drawing.Point(12, 155);
            this.lblTaxNumber.Name = "lblTaxNumber";
            this.lblTaxNumber.Size = new System.Drawing.Size(112, 13);
            this.lblTaxNumber.Text = "Tax Number";
            this.txtTaxNumber.Location = new System.Drawing.Point(130, 152);
            this.txtTaxNumber.Name = "txtTaxNumber";
            this.txtTaxNumber.Size = new System.Drawing.Size(260, 20);
            this.txtTaxNumber.TabIndex = 5;
            this.lblContact.Location = new System.Drawing.Point(12, 183);
            this.lblContact.Name = "lblContact";
            this.lblContact.Size = new System.Drawing.Size(112, 13);
            this.lblContact.Text = "Contact Person";
            this.txtContact.Location = new System.Drawing.Point(130, 180);
            this.txtContact.Name = "txtContact";
            this.txtContact.Size = new System.Drawing.Size(260, 20);
            this.txtContact.TabIndex = 6;
            this.lblEmail.Location = new System.Drawing.Point(12, 211);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Size = new System.Drawing.Size(112, 13);
            this.lblEmail.Text = "E-mail Address";
            this.txtEmail.Location = new System.Drawing.Point(130, 208);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(260, 20);
            this.txtEmail.TabIndex = 7;
            this.lblTelephone.Location = new System.Drawing.Point(12, 239);
            this.lblTelephone.Name = "lblTelephone";
            this.lblTelephone.Size = new System.Drawing.Size(112, 13);
            this.lblTelephone.Text = "Telephone";
            this.txtTelephone.Location = new System.Drawing.Point(130, 236);
            this.txtTelephone.Name = "txtTelephone";
            this.txtTelephone.Size = new System.Drawing.Size(260, 20);
            this.txtTelephone.TabIndex = 8;
            this.lblFax.Location = new System.Drawing.Point(12, 267);
            this.lblFax.Name = "lblFax";
            this.lblFax.Size = new System.Drawing.Size(112, 13);
            this.lblFax.Text = "Fax";
            this.txtFax.Location = new System.Drawing.Point(130, 264);
            this.txtFax.Name = "txtFax";
            this.txtFax.Size = new System.Drawing.Size(260, 20);
            this.txtFax.TabIndex = 9;
            this.lblAddress.Location = new System.Drawing.Point(12, 295);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Size = new System.Drawing.Size(112, 13);
            this.lblAddress.Text = "Billing Address";
            this.txtAddress.Location = new System.Drawing.Point(130, 292);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new System.Drawing.Size(260, 60);
            this.txtAddress.TabIndex = 10;
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.btnSave.Location = new System.Drawing.Point(234, 385);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 11;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.btnClose.Location = new System.Drawing.Point(318, 385);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 12;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmClientBilling
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(412, 420);
            this.Controls.Add(this.lblCompany);
            this.Controls.Add(this.txtCompany);
            this.Controls.Add(this.lblBillingType);
            this.Controls.Add(this.cmbBillingType);
            this.Controls.Add(this.lblTerms);
            this.Controls.Add(this.txtTerms);
            this.Controls.Add(this.lblCurrency);
            this.Controls.Add(this.txtCurrency);
            this.Controls.Add(this.lblCountry);
            this.Controls.Add(this.txtCountry);
            this.Controls.Add(this.lblTaxNumber);
            this.Controls.Add(this.txtTaxNumber);
            this.Controls.Add(this.lblContact);
            this.Controls.Add(this.txtContact);
            this.Controls.Add(this.lblEmail);
            this.Controls.Add(this.txtEmail);
            this.Controls.Add(this.lblTelephone);
            this.Controls.Add(this.txtTelephone);
            this.Controls.Add(this.lblFax);
            this.Controls.Add(this.txtFax);
            this.Controls.Add(this.lblAddress);
            this.Controls.Add(this.txtAddress);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmClientBilling";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Billing Details";
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblCompany;
        private DevExpress.XtraEditors.TextEdit txtCompany;
        private DevExpress.XtraEditors.LabelControl lblBillingType;
        private DevExpress.XtraEditors.ComboBoxEdit cmbBillingType;
        private DevExpress.XtraEditors.LabelControl lblTerms;
        private DevExpress.XtraEditors.TextEdit txtTerms;
        private DevExpress.XtraEditors.LabelControl lblCurrency;
        private DevExpress.XtraEditors.TextEdit txtCurrency;
        private DevExpress.XtraEditors.LabelControl lblCountry;
        private DevExpress.XtraEditors.TextEdit txtCountry;
        private DevExpress.XtraEditors.LabelControl lblTaxNumber;
        private DevExpress.XtraEditors.TextEdit txtTaxNumber;
        private DevExpress.XtraEditors.LabelControl lblContact;
        private DevExpress.XtraEditors.TextEdit txtContact;
        private DevExpress.XtraEditors.LabelControl lblEmail;
        private DevExpress.XtraEditors.TextEdit txtEmail;
        private DevExpress.XtraEditors.LabelControl lblTelephone;
        private DevExpress.XtraEditors.TextEdit txtTelephone;
        private DevExpress.XtraEditors.LabelControl lblFax;
        private DevExpress.XtraEditors.TextEdit txtFax;
        private DevExpress.XtraEditors.LabelControl lblAddress;
        private DevExpress.XtraEditors.MemoEdit txtAddress;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnClose;
    }
}
