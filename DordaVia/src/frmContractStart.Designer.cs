namespace DordaVia
{
    partial class frmContractStart
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.tabContract = new DevExpress.XtraTab.XtraTabControl();
            this.tpgDetails = new DevExpress.XtraTab.XtraTabPage();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.btnAircraft = new DevExpress.XtraEditors.ButtonEdit();
            this.label6 = new System.Windows.Forms.Label();
            this.txtCallsign = new DevExpress.XtraEditors.TextEdit();
            this.label8 = new System.Windows.Forms.Label();
            this.cmbAircraftType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label5 = new System.Windows.Forms.Label();
            this.cmbClientGroup = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label4 = new System.Windows.Forms.Label();
            this.txtRegion = new DevExpress.XtraEditors.TextEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbHardware = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label7 = new System.Windows.Forms.Label();
            this.txtSatelliteID = new DevExpress.XtraEditors.TextEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbInterval = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label9 = new System.Windows.Forms.Label();
            this.grpContract = new DevExpress.XtraEditors.GroupControl();
            this.txtContractRef = new DevExpress.XtraEditors.TextEdit();
            this.label16 = new System.Windows.Forms.Label();
            this.cmbContractType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label14 = new System.Windows.Forms.Label();
            this.dtContractStart = new DevExpress.XtraEditors.DateEdit();
            this.label15 = new System.Windows.Forms.Label();
            this.dtContractEnd = new DevExpress.XtraEditors.DateEdit();
            this.label13 = new System.Windows.Forms.Label();
            this.spnMTOW = new DevExpress.XtraEditors.SpinEdit();
            this.label12 = new System.Windows.Forms.Label();
            this.spnPax = new DevExpress.XtraEditors.SpinEdit();
            this.label11 = new System.Windows.Forms.Label();
            this.spnCargoWeight = new DevExpress.XtraEditors.SpinEdit();
            this.label10 = new System.Windows.Forms.Label();
            this.spnCargoVolume = new DevExpress.XtraEditors.SpinEdit();
            this.label22 = new System.Windows.Forms.Label();
            this.grpOperator = new DevExpress.XtraEditors.GroupControl();
            this.txtOperator = new DevExpress.XtraEditors.TextEdit();
            this.label17 = new System.Windows.Forms.Label();
            this.txtOpContact = new DevExpress.XtraEditors.TextEdit();
            this.label18 = new System.Windows.Forms.Label();
            this.txtOpPhone = new DevExpress.XtraEditors.TextEdit();
            this.label19 = new System.Windows.Forms.Label();
            this.txtOpFax = new DevExpress.XtraEditors.TextEdit();
            this.label20 = new System.Windows.Forms.Label();
            this.txtOpEmail = new DevExpress.XtraEditors.TextEdit();
            this.label21 = new System.Windows.Forms.Label();
            this.btnOEmail = new DevExpress.XtraEditors.SimpleButton();
            this.grpSSP = new DevExpress.XtraEditors.GroupControl();
            this.txtServiceProvider = new DevExpress.XtraEditors.TextEdit();
            this.label23 = new System.Windows.Forms.Label();
            this.txtSpContact = new DevExpress.XtraEditors.TextEdit();
            this.label24 = new System.Windows.Forms.Label();
            this.txtSpPhone = new DevExpress.XtraEditors.TextEdit();
            this.label25 = new System.Windows.Forms.Label();
            this.txtSpFax = new DevExpress.XtraEditors.TextEdit();
            this.label26 = new System.Windows.Forms.Label();
            this.txtSpEmail = new DevExpress.XtraEditors.TextEdit();
            this.label29 = new System.Windows.Forms.Label();
            this.btnSPEmail = new DevExpress.XtraEditors.SimpleButton();
            this.pnlCosts = new DevExpress.XtraEditors.PanelControl();
            this.spnFlightCost = new DevExpress.XtraEditors.SpinEdit();
            this.label28 = new System.Windows.Forms.Label();
            this.spnBlockCost = new DevExpress.XtraEditors.SpinEdit();
            this.label27 = new System.Windows.Forms.Label();
            this.txtComments = new DevExpress.XtraEditors.MemoEdit();
            this.label30 = new System.Windows.Forms.Label();
            this.tpgDocuments = new DevExpress.XtraTab.XtraTabPage();
            this.btnContractRef = new DevExpress.XtraEditors.ButtonEdit();
            this.label31 = new System.Windows.Forms.Label();
            this.dtContractRef = new DevExpress.XtraEditors.DateEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.txtContractRefExp = new DevExpress.XtraEditors.TextEdit();
            this.btnRegCert = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.dtRegCert = new DevExpress.XtraEditors.DateEdit();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.txtRegCert = new DevExpress.XtraEditors.TextEdit();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.btnAirCert = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.dtAirCert = new DevExpress.XtraEditors.DateEdit();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.txtAirCert = new DevExpress.XtraEditors.TextEdit();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.btnAirIns = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.dtAirIns = new DevExpress.XtraEditors.DateEdit();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.txtAirIns = new DevExpress.XtraEditors.TextEdit();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.btn3rdPIns = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.dt3rdPIns = new DevExpress.XtraEditors.DateEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.txt3rdPIns = new DevExpress.XtraEditors.TextEdit();
            this.labelControl30 = new DevExpress.XtraEditors.LabelControl();
            this.btnWorkIns = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl31 = new DevExpress.XtraEditors.LabelControl();
            this.dtWorkIns = new DevExpress.XtraEditors.DateEdit();
            this.labelControl28 = new DevExpress.XtraEditors.LabelControl();
            this.txtWorkIns = new DevExpress.XtraEditors.TextEdit();
            this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
            this.btnRegClear = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
            this.dtRegClear = new DevExpress.XtraEditors.DateEdit();
            this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
            this.txtRegClear = new DevExpress.XtraEditors.TextEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.btnAOC = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.dtAOC = new DevExpress.XtraEditors.DateEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.txtAOC = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.btnELT = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.dtELT = new DevExpress.XtraEditors.DateEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txtELT = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.btnRadio = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.dtRadio = new DevExpress.XtraEditors.DateEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.txtRadio = new DevExpress.XtraEditors.TextEdit();
            this.labelControl32 = new DevExpress.XtraEditors.LabelControl();
            this.btnNoise = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.dtNoise = new DevExpress.XtraEditors.DateEdit();
            this.labelControl33 = new DevExpress.XtraEditors.LabelControl();
            this.txtNoise = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.btnCarrier = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl34 = new DevExpress.XtraEditors.LabelControl();
            this.dtCarrier = new DevExpress.XtraEditors.DateEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.txtCarrier = new DevExpress.XtraEditors.TextEdit();
            this.labelControl35 = new DevExpress.XtraEditors.LabelControl();
            this.dlgFile = new System.Windows.Forms.OpenFileDialog();
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.btnClose = new DevExpress.XtraBars.BarButtonItem();
            this.btnSave = new DevExpress.XtraBars.BarButtonItem();
            this.btnClient = new DevExpress.XtraBars.BarEditItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.repCmbClient = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.SuspendLayout();
            // barManager1
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar2});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnClose,
            this.btnSave,
            this.btnClient});
            this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repCmbClient});
            this.barManager1.MaxItemId = 3;
            // bar2
            this.bar2.BarName = "bar2";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnClose),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSave),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnClient)});
            this.bar2.OptionsBar.DrawDragBorder = false;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "bar2";
            // btnClose
            this.btnClose.Caption = "Close";
            this.btnClose.Id = 0;
            this.btnClose.Name = "btnClose";
            // btnSave
            this.btnSave.Caption = "Save Details";
            this.btnSave.Id = 1;
            this.btnSave.Name = "btnSave";
            // btnClient
            this.btnClient.Caption = "Client";
            this.btnClient.Edit = this.repCmbClient;
            this.btnClient.Width = 160;
            this.btnClient.Id = 2;
            this.btnClient.Name = "btnClient";
            // tabContract
            this.tabContract.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpgDetails,
            this.tpgDocuments});
            this.tabContract.Location = new System.Drawing.Point(8, 40);
            this.tabContract.Name = "tabContract";
            this.tabContract.Size = new System.Drawing.Size(953, 590);
            // tpgDetails
            this.tpgDetails.Controls.Add(this.groupControl1);
            this.tpgDetails.Controls.Add(this.grpContract);
            this.tpgDetails.Controls.Add(this.grpOperator);
            this.tpgDetails.Controls.Add(this.grpSSP);
            this.tpgDetails.Controls.Add(this.pnlCosts);
            this.tpgDetails.Controls.Add(this.label30);
            this.tpgDetails.Controls.Add(this.txtComments);
            this.tpgDetails.Name = "tpgDetails";
            this.tpgDetails.Text = "Contract Details";
            // groupControl1
            this.groupControl1.Controls.Add(this.label6);
            this.groupControl1.Controls.Add(this.btnAircraft);
            this.groupControl1.Controls.Add(this.label8);
            this.groupControl1.Controls.Add(this.txtCallsign);
            this.groupControl1.Controls.Add(this.label5);
            this.groupControl1.Controls.Add(this.cmbAircraftType);
            this.groupControl1.Controls.Add(this.label4);
            this.groupControl1.Controls.Add(this.cmbClientGroup);
            this.groupControl1.Controls.Add(this.label3);
            this.groupControl1.Controls.Add(this.txtRegion);
            this.groupControl1.Controls.Add(this.label7);
            this.groupControl1.Controls.Add(this.cmbHardware);
            this.groupControl1.Controls.Add(this.label1);
            this.groupControl1.Controls.Add(this.txtSatelliteID);
            this.groupControl1.Controls.Add(this.label9);
            this.groupControl1.Controls.Add(this.cmbInterval);
            this.groupControl1.Location = new System.Drawing.Point(8, 8);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(335, 250);
            this.groupControl1.Text = "Aircraft";
            // btnAircraft
            this.btnAircraft.Location = new System.Drawing.Point(123, 26);
            this.btnAircraft.Size = new System.Drawing.Size(220, 20);
            this.btnAircraft.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Search", 50, true, true, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.btnAircraft.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            // label6
            this.label6.Location = new System.Drawing.Point(8, 29);
            this.label6.Size = new System.Drawing.Size(110, 13);
            this.label6.Text = "Registration";
            // txtCallsign
            this.txtCallsign.Location = new System.Drawing.Point(123, 54);
            this.txtCallsign.Size = new System.Drawing.Size(180, 20);
            // label8
            this.label8.Location = new System.Drawing.Point(8, 57);
            this.label8.Size = new System.Drawing.Size(110, 13);
            this.label8.Text = "Callsign";
            // cmbAircraftType
            this.cmbAircraftType.Location = new System.Drawing.Point(123, 82);
            this.cmbAircraftType.Size = new System.Drawing.Size(180, 20);
            this.cmbAircraftType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // label5
            this.label5.Location = new System.Drawing.Point(8, 85);
            this.label5.Size = new System.Drawing.Size(110, 13);
            this.label5.Text = "Aircraft Type";
            // cmbClientGroup
            this.cmbClientGroup.Location = new System.Drawing.Point(123, 110);
            this.cmbClientGroup.Size = new System.Drawing.Size(180, 20);
            this.cmbClientGroup.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // label4
            this.label4.Location = new System.Drawing.Point(8, 113);
            this.label4.Size = new System.Drawing.Size(110, 13);
            this.label4.Text = "Client Group";
            // txtRegion
            this.txtRegion.Location = new System.Drawing.Point(123, 138);
            this.txtRegion.Size = new System.Drawing.Size(180, 20);
            // label3
            this.label3.Location = new System.Drawing.Point(8, 141);
            this.label3.Size = new System.Drawing.Size(110, 13);
            this.label3.Text = "Region";
            // cmbHardware
            this.cmbHardware.Location = new System.Drawing.Point(123, 166);
            this.cmbHardware.Size = new System.Drawing.Size(180, 20);
            this.cmbHardware.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // label7
            this.label7.Location = new System.Drawing.Point(8, 169);
            this.label7.Size = new System.Drawing.Size(110, 13);
            this.label7.Text = "Hardware";
            // txtSatelliteID
            this.txtSatelliteID.Location = new System.Drawing.Point(123, 194);
            this.txtSatelliteID.Size = new System.Drawing.Size(180, 20);
            // label1
            this.label1.Location = new System.Drawing.Point(8, 197);
            this.label1.Size = new System.Drawing.Size(110, 13);
            this.label1.Text = "Satellite ID";
            // cmbInterval
            this.cmbInterval.Location = new System.Drawing.Point(123, 222);
            this.cmbInterval.Size = new System.Drawing.Size(180, 20);
            this.cmbInterval.Properties.Items.AddRange(new object[] { "6 sec", "10 sec", "20 sec", "30 sec", "1 min", "2 min", "3 min", "4 min", "5 min", "6 min", "10 min", "12 min", "15 min", "20 min", "30 min" });
            this.cmbInterval.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // label9
            this.label9.Location = new System.Drawing.Point(8, 225);
            this.label9.Size = new System.Drawing.Size(110, 13);
            this.label9.Text = "Reporting Interval";
            // grpContract
            this.grpContract.Controls.Add(this.label16);
            this.grpContract.Controls.Add(this.txtContractRef);
            this.grpContract.Controls.Add(this.label14);
            this.grpContract.Controls.Add(this.cmbContractType);
            this.grpContract.Controls.Add(this.label15);
            this.grpContract.Controls.Add(this.dtContractStart);
            this.grpContract.Controls.Add(this.label13);
            this.grpContract.Controls.Add(this.dtContractEnd);
            this.grpContract.Controls.Add(this.label12);
            this.grpContract.Controls.Add(this.spnMTOW);
            this.grpContract.Controls.Add(this.label11);
            this.grpContract.Controls.Add(this.spnPax);
            this.grpContract.Controls.Add(this.label10);
            this.grpContract.Controls.Add(this.spnCargoWeight);
            this.grpContract.Controls.Add(this.label22);
            this.grpContract.Controls.Add(this.spnCargoVolume);
            this.grpContract.Location = new System.Drawing.Point(351, 8);
            this.grpContract.Name = "grpContract";
            this.grpContract.Size = new System.Drawing.Size(335, 250);
            this.grpContract.Text = "Contract";
            // txtContractRef
            this.txtContractRef.Location = new System.Drawing.Point(123, 26);
            this.txtContractRef.Size = new System.Drawing.Size(180, 20);
            // label16
            this.label16.Location = new System.Drawing.Point(8, 29);
            this.label16.Size = new System.Drawing.Size(110, 13);
            this.label16.Text = "Reference";
            // cmbContractType
            this.cmbContractType.Location = new System.Drawing.Point(123, 54);
            this.cmbContractType.Size = new System.Drawing.Size(180, 20);
            this.cmbContractType.Properties.Items.AddRange(new object[] { "Passenger Only", "Cargo Only", "Passenger and Cargo" });
            this.cmbContractType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // label14
            this.label14.Location = new System.Drawing.Point(8, 57);
            this.label14.Size = new System.Drawing.Size(110, 13);
            this.label14.Text = "Contract Type";
            // dtContractStart
            this.dtContractStart.Location = new System.Drawing.Point(123, 82);
            this.dtContractStart.Size = new System.Drawing.Size(120, 20);
            // label15
            this.label15.Location = new System.Drawing.Point(8, 85);
            this.label15.Size = new System.Drawing.Size(110, 13);
            this.label15.Text = "Contract Start";
            // dtContractEnd
            this.dtContractEnd.Location = new System.Drawing.Point(123, 110);
            this.dtContractEnd.Size = new System.Drawing.Size(120, 20);
            // label13
            this.label13.Location = new System.Drawing.Point(8, 113);
            this.label13.Size = new System.Drawing.Size(110, 13);
            this.label13.Text = "Contract End";
            // spnMTOW
            this.spnMTOW.Location = new System.Drawing.Point(123, 138);
            this.spnMTOW.Size = new System.Drawing.Size(80, 20);
            this.spnMTOW.Properties.MaxValue = new decimal(new int[] {1000000, 0, 0, 0});
            // label12
            this.label12.Location = new System.Drawing.Point(8, 141);
            this.label12.Size = new System.Drawing.Size(110, 13);
            this.label12.Text = "MTOW (kg)";
            // spnPax
            this.spnPax.Location = new System.Drawing.Point(123, 166);
            this.spnPax.Size = new System.Drawing.Size(80, 20);
            this.spnPax.Properties.MaxValue = new decimal(new int[] {1000000, 0, 0, 0});
            // label11
            this.label11.Location = new System.Drawing.Point(8, 169);
            this.label11.Size = new System.Drawing.Size(110, 13);
            this.label11.Text = "Passengers";
            // spnCargoWeight
            this.spnCargoWeight.Location = new System.Drawing.Point(123, 194);
            this.spnCargoWeight.Size = new System.Drawing.Size(80, 20);
            this.spnCargoWeight.Properties.MaxValue = new decimal(new int[] {1000000, 0, 0, 0});
            // label10
            this.label10.Location = new System.Drawing.Point(8, 197);
            this.label10.Size = new System.Drawing.Size(110, 13);
            this.label10.Text = "Cargo Weight (kg)";
            // spnCargoVolume
            this.spnCargoVolume.Location = new System.Drawing.Point(123, 222);
            this.spnCargoVolume.Size = new System.Drawing.Size(80, 20);
            this.spnCargoVolume.Properties.MaxValue = new decimal(new int[] {1000000, 0, 0, 0});
            // label22
            this.label22.Location = new System.Drawing.Point(8, 225);
            this.label22.Size = new System.Drawing.Size(110, 13);
            this.label22.Text = "Cargo Volume (m3)";
            // grpOperator
            this.grpOperator.Controls.Add(this.label17);
            this.grpOperator.Controls.Add(this.txtOperator);
            this.grpOperator.Controls.Add(this.label18);
            this.grpOperator.Controls.Add(this.txtOpContact);
            this.grpOperator.Controls.Add(this.label19);
            this.grpOperator.Controls.Add(this.txtOpPhone);
            this.grpOperator.Controls.Add(this.label20);
            this.grpOperator.Controls.Add(this.txtOpFax);
            this.grpOperator.Controls.Add(this.label21);
            this.grpOperator.Controls.Add(this.txtOpEmail);
            this.grpOperator.Controls.Add(this.btnOEmail);
            this.grpOperator.Location = new System.Drawing.Point(8, 266);
            this.grpOperator.Name = "grpOperator";
            this.grpOperator.Size = new System.Drawing.Size(370, 170);
            this.grpOperator.Text = "Operator";
            // txtOperator
            this.txtOperator.Location = new System.Drawing.Point(123, 26);
            this.txtOperator.Size = new System.Drawing.Size(180, 20);
            // label17
            this.label17.Location = new System.Drawing.Point(8, 29);
            this.label17.Size = new System.Drawing.Size(110, 13);
            this.label17.Text = "Operator";
            // txtOpContact
            this.txtOpContact.Location = new System.Drawing.Point(123, 54);
            this.txtOpContact.Size = new System.Drawing.Size(180, 20);
            // label18
            this.label18.Location = new System.Drawing.Point(8, 57);
            this.label18.Size = new System.Drawing.Size(110, 13);
            this.label18.Text = "Contact";
            // txtOpPhone
            this.txtOpPhone.Location = new System.Drawing.Point(123, 82);
            this.txtOpPhone.Size = new System.Drawing.Size(180, 20);
            // label19
            this.label19.Location = new System.Drawing.Point(8, 85);
            this.label19.Size = new System.Drawing.Size(110, 13);
            this.label19.Text = "Phone";
            // txtOpFax
            this.txtOpFax.Location = new System.Drawing.Point(123, 110);
            this.txtOpFax.Size = new System.Drawing.Size(180, 20);
            // label20
            this.label20.Location = new System.Drawing.Point(8, 113);
            this.label20.Size = new System.Drawing.Size(110, 13);
            this.label20.Text = "Fax";
            // txtOpEmail
            this.txtOpEmail.Location = new System.Drawing.Point(123, 138);
            this.txtOpEmail.Size = new System.Drawing.Size(180, 20);
            // label21
            this.label21.Location = new System.Drawing.Point(8, 141);
            this.label21.Size = new System.Drawing.Size(110, 13);
            this.label21.Text = "Email";
            // btnOEmail
            this.btnOEmail.Location = new System.Drawing.Point(311, 138);
            this.btnOEmail.Size = new System.Drawing.Size(60, 20);
            this.btnOEmail.Text = "Edit...";
            // grpSSP
            this.grpSSP.Controls.Add(this.label23);
            this.grpSSP.Controls.Add(this.txtServiceProvider);
            this.grpSSP.Controls.Add(this.label24);
            this.grpSSP.Controls.Add(this.txtSpContact);
            this.grpSSP.Controls.Add(this.label25);
            this.grpSSP.Controls.Add(this.txtSpPhone);
            this.grpSSP.Controls.Add(this.label26);
            this.grpSSP.Controls.Add(this.txtSpFax);
            this.grpSSP.Controls.Add(this.label29);
            this.grpSSP.Controls.Add(this.txtSpEmail);
            this.grpSSP.Controls.Add(this.btnSPEmail);
            this.grpSSP.Location = new System.Drawing.Point(386, 266);
            this.grpSSP.Name = "grpSSP";
            this.grpSSP.Size = new System.Drawing.Size(370, 170);
            this.grpSSP.Text = "Service Provider";
            // txtServiceProvider
            this.txtServiceProvider.Location = new System.Drawing.Point(123, 26);
            this.txtServiceProvider.Size = new System.Drawing.Size(180, 20);
            // label23
            this.label23.Location = new System.Drawing.Point(8, 29);
            this.label23.Size = new System.Drawing.Size(110, 13);
            this.label23.Text = "Service Provider";
            // txtSpContact
            this.txtSpContact.Location = new System.Drawing.Point(123, 54);
            this.txtSpContact.Size = new System.Drawing.Size(180, 20);
            // label24
            this.label24.Location = new System.Drawing.Point(8, 57);
            this.label24.Size = new System.Drawing.Size(110, 13);
            this.label24.Text = "Contact";
            // txtSpPhone
            this.txtSpPhone.Location = new System.Drawing.Point(123, 82);
            this.txtSpPhone.Size = new System.Drawing.Size(180, 20);
            // label25
            this.label25.Location = new System.Drawing.Point(8, 85);
            this.label25.Size = new System.Drawing.Size(110, 13);
            this.label25.Text = "Phone";
            // txtSpFax
            this.txtSpFax.Location = new System.Drawing.Point(123, 110);
            this.txtSpFax.Size = new System.Drawing.Size(180, 20);
            // label26
            this.label26.Location = new System.Drawing.Point(8, 113);
            this.label26.Size = new System.Drawing.Size(110, 13);
            this.label26.Text = "Fax";
            // txtSpEmail
            this.txtSpEmail.Location = new System.Drawing.Point(123, 138);
            this.txtSpEmail.Size = new System.Drawing.Size(180, 20);
            // label29
            this.label29.Location = new System.Drawing.Point(8, 141);
            this.label29.Size = new System.Drawing.Size(110, 13);
            this.label29.Text = "Email";
            // btnSPEmail
            this.btnSPEmail.Location = new System.Drawing.Point(311, 138);
            this.btnSPEmail.Size = new System.Drawing.Size(60, 20);
            this.btnSPEmail.Text = "Edit...";
            // pnlCosts
            this.pnlCosts.Controls.Add(this.label28);
            this.pnlCosts.Controls.Add(this.spnFlightCost);
            this.pnlCosts.Controls.Add(this.label27);
            this.pnlCosts.Controls.Add(this.spnBlockCost);
            this.pnlCosts.Location = new System.Drawing.Point(8, 444);
            this.pnlCosts.Name = "pnlCosts";
            this.pnlCosts.Size = new System.Drawing.Size(422, 40);
            // spnFlightCost
            this.spnFlightCost.Location = new System.Drawing.Point(123, 8);
            this.spnFlightCost.Size = new System.Drawing.Size(80, 20);
            this.spnFlightCost.Properties.MaxValue = new decimal(new int[] {1000000, 0, 0, 0});
            // label28
            this.label28.Location = new System.Drawing.Point(8, 11);
            this.label28.Size = new System.Drawing.Size(110, 13);
            this.label28.Text = "Flight Hour Cost";
            // spnBlockCost
            this.spnBlockCost.Location = new System.Drawing.Point(326, 8);
            this.spnBlockCost.Size = new System.Drawing.Size(80, 20);
            this.spnBlockCost.Properties.MaxValue = new decimal(new int[] {1000000, 0, 0, 0});
            // label27
            this.label27.Location = new System.Drawing.Point(211, 11);
            this.label27.Size = new System.Drawing.Size(110, 13);
            this.label27.Text = "Block Hour Cost";
            // txtComments
            this.txtComments.Location = new System.Drawing.Point(123, 492);
            this.txtComments.Size = new System.Drawing.Size(700, 56);
            // label30
            this.label30.Location = new System.Drawing.Point(8, 495);
            this.label30.Size = new System.Drawing.Size(110, 13);
            this.label30.Text = "Comments";
            // tpgDocuments
            this.tpgDocuments.Controls.Add(this.label31);
            this.tpgDocuments.Controls.Add(this.btnContractRef);
            this.tpgDocuments.Controls.Add(this.label2);
            this.tpgDocuments.Controls.Add(this.dtContractRef);
            this.tpgDocuments.Controls.Add(this.labelControl10);
            this.tpgDocuments.Controls.Add(this.txtContractRefExp);
            this.tpgDocuments.Controls.Add(this.labelControl14);
            this.tpgDocuments.Controls.Add(this.btnRegCert);
            this.tpgDocuments.Controls.Add(this.labelControl23);
            this.tpgDocuments.Controls.Add(this.dtRegCert);
            this.tpgDocuments.Controls.Add(this.labelControl24);
            this.tpgDocuments.Controls.Add(this.txtRegCert);
            this.tpgDocuments.Controls.Add(this.labelControl21);
            this.tpgDocuments.Controls.Add(this.btnAirCert);
            this.tpgDocuments.Controls.Add(this.labelControl22);
            this.tpgDocuments.Controls.Add(this.dtAirCert);
            this.tpgDocuments.Controls.Add(this.labelControl19);
            this.tpgDocuments.Controls.Add(this.txtAirCert);
            this.tpgDocuments.Controls.Add(this.labelControl20);
            this.tpgDocuments.Controls.Add(this.btnAirIns);
            this.tpgDocuments.Controls.Add(this.labelControl17);
            this.tpgDocuments.Controls.Add(this.dtAirIns);
            this.tpgDocuments.Controls.Add(this.labelControl18);
            this.tpgDocuments.Controls.Add(this.txtAirIns);
            this.tpgDocuments.Controls.Add(this.labelControl15);
            this.tpgDocuments.Controls.Add(this.btn3rdPIns);
            this.tpgDocuments.Controls.Add(this.labelControl16);
            this.tpgDocuments.Controls.Add(this.dt3rdPIns);
            this.tpgDocuments.Controls.Add(this.labelControl30);
            this.tpgDocuments.Controls.Add(this.txt3rdPIns);
            this.tpgDocuments.Controls.Add(this.labelControl31);
            this.tpgDocuments.Controls.Add(this.btnWorkIns);
            this.tpgDocuments.Controls.Add(this.labelControl28);
            this.tpgDocuments.Controls.Add(this.dtWorkIns);
            this.tpgDocuments.Controls.Add(this.labelControl29);
            this.tpgDocuments.Controls.Add(this.txtWorkIns);
            this.tpgDocuments.Controls.Add(this.labelControl26);
            this.tpgDocuments.Controls.Add(this.btnRegClear);
            this.tpgDocuments.Controls.Add(this.labelControl27);
            this.tpgDocuments.Controls.Add(this.dtRegClear);
            this.tpgDocuments.Controls.Add(this.labelControl13);
            this.tpgDocuments.Controls.Add(this.txtRegClear);
            this.tpgDocuments.Controls.Add(this.labelControl25);
            this.tpgDocuments.Controls.Add(this.btnAOC);
            this.tpgDocuments.Controls.Add(this.labelControl8);
            this.tpgDocuments.Controls.Add(this.dtAOC);
            this.tpgDocuments.Controls.Add(this.labelControl9);
            this.tpgDocuments.Controls.Add(this.txtAOC);
            this.tpgDocuments.Controls.Add(this.labelControl3);
            this.tpgDocuments.Controls.Add(this.btnELT);
            this.tpgDocuments.Controls.Add(this.labelControl4);
            this.tpgDocuments.Controls.Add(this.dtELT);
            this.tpgDocuments.Controls.Add(this.labelControl1);
            this.tpgDocuments.Controls.Add(this.txtELT);
            this.tpgDocuments.Controls.Add(this.labelControl2);
            this.tpgDocuments.Controls.Add(this.btnRadio);
            this.tpgDocuments.Controls.Add(this.labelControl12);
            this.tpgDocuments.Controls.Add(this.dtRadio);
            this.tpgDocuments.Controls.Add(this.labelControl32);
            this.tpgDocuments.Controls.Add(this.txtRadio);
            this.tpgDocuments.Controls.Add(this.labelControl11);
            this.tpgDocuments.Controls.Add(this.btnNoise);
            this.tpgDocuments.Controls.Add(this.labelControl33);
            this.tpgDocuments.Controls.Add(this.dtNoise);
            this.tpgDocuments.Controls.Add(this.labelControl7);
            this.tpgDocuments.Controls.Add(this.txtNoise);
            this.tpgDocuments.Controls.Add(this.labelControl34);
            this.tpgDocuments.Controls.Add(this.btnCarrier);
            this.tpgDocuments.Controls.Add(this.labelControl6);
            this.tpgDocuments.Controls.Add(this.dtCarrier);
            this.tpgDocuments.Controls.Add(this.labelControl35);
            this.tpgDocuments.Controls.Add(this.txtCarrier);
            this.tpgDocuments.Name = "tpgDocuments";
            this.tpgDocuments.Text = "Documents";
            // btnContractRef
            this.btnContractRef.Location = new System.Drawing.Point(123, 8);
            this.btnContractRef.Size = new System.Drawing.Size(260, 20);
            this.btnContractRef.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "View", 40, true, true, false, DevExpress.Utils.HorzAlignment.Center, null),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Upload", 50, true, true, false, DevExpress.Utils.HorzAlignment.Center, null),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Delete", 50, true, true, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.btnContractRef.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // label31
            this.label31.Location = new System.Drawing.Point(8, 11);
            this.label31.Size = new System.Drawing.Size(110, 13);
            this.label31.Text = "Contract Reference";
            // dtContractRef
            this.dtContractRef.Location = new System.Drawing.Point(506, 8);
            this.dtContractRef.Size = new System.Drawing.Size(120, 20);
            // label2
            this.label2.Location = new System.Drawing.Point(391, 11);
            this.label2.Size = new System.Drawing.Size(110, 13);
            this.label2.Text = "Expires";
            // labelControl10
            this.labelControl10.Location = new System.Drawing.Point(634, 11);
            this.labelControl10.Size = new System.Drawing.Size(110, 13);
            this.labelControl10.Text = "Uploaded By";
            // txtContractRefExp
            this.txtContractRefExp.Location = new System.Drawing.Point(749, 8);
            this.txtContractRefExp.Size = new System.Drawing.Size(180, 20);
            this.txtContractRefExp.Properties.ReadOnly = true;
            // btnRegCert
            this.btnRegCert.Location = new System.Drawing.Point(123, 36);
            this.btnRegCert.Size = new System.Drawing.Size(260, 20);
            this.btnRegCert.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "View", 40, true, true, false, DevExpress.Utils.HorzAlignment.Center, null),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Upload", 50, true, true, false, DevExpress.Utils.HorzAlignment.Center, null),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Delete", 50, true, true, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.btnRegCert.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // labelControl14
            this.labelControl14.Location = new System.Drawing.Point(8, 39);
            this.labelControl14.Size = new System.Drawing.Size(110, 13);
            this.labelControl14.Text = "Registration Certificate";
            // dtRegCert
            this.dtRegCert.Location = new System.Drawing.Point(506, 36);
            this.dtRegCert.Size = new System.Drawing.Size(120, 20);
            // labelControl23
            this.labelControl23.Location = new System.Drawing.Point(391, 39);
            this.labelControl23.Size = new System.Drawing.Size(110, 13);
            this.labelControl23.Text = "Expires";
            // txtRegCert
            this.txtRegCert.Location = new System.Drawing.Point(749, 36);
            this.txtRegCert.Size = new System.Drawing.Size(180, 20);
            this.txtRegCert.Properties.ReadOnly = true;
            // labelControl24
            this.labelControl24.Location = new System.Drawing.Point(634, 39);
            this.labelControl24.Size = new System.Drawing.Size(110, 13);
            this.labelControl24.Text = "Uploaded By";
            // btnAirCert
            this.btnAirCert.Location = new System.Drawing.Point(123, 64);
            this.btnAirCert.Size = new System.Drawing.Size(260, 20);
            this.btnAirCert.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "View", 40, true, true, false, DevExpress.Utils.HorzAlignment.Center, null),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Upload", 50, true, true, false, DevExpress.Utils.HorzAlignment.Center, null),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Delete", 50, true, true, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.btnAirCert.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // labelControl21
            this.labelControl21.Location = new System.Drawing.Point(8, 67);
            this.labelControl21.Size = new System.Drawing.Size(110, 13);
            this.labelControl21.Text = "Airworthiness Certificate";
            // dtAirCert
            this.dtAirCert.Location = new System.Drawing.Point(506, 64);
            this.dtAirCert.Size = new System.Drawing.Size(120, 20);
            // labelControl22
            this.labelControl22.Location = new System.Drawing.Point(391, 67);
            this.labelControl22.Size = new System.Drawing.Size(110, 13);
            this.labelControl22.Text = "Expires";
            // txtAirCert
            this.txtAirCert.Location = new System.Drawing.Point(749, 64);
            this.txtAirCert.Size = new System.Drawing.Size(180, 20);
            this.txtAirCert.Properties.ReadOnly = true;
            // labelControl19
            this.labelControl19.Location = new System.Drawing.Point(634, 67);
            this.labelControl19.Size = new System.Drawing.Size(110, 13);
            this.labelControl19.Text = "Uploaded By";
            // btnAirIns
            this.btnAirIns.Location = new System.Drawing.Point(123, 92);
            this.btnAirIns.Size = new System.Drawing.Size(260, 20);
            this.btnAirIns.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "View", 40, true, true, false, DevExpress.Utils.HorzAlignment.Center, null),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Upload", 50, true, true, false, DevExpress.Utils.HorzAlignment.Center, null),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Delete", 50, true, true, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.btnAirIns.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // labelControl20
            this.labelControl20.Location = new System.Drawing.Point(8, 95);
            this.labelControl20.Size = new System.Drawing.Size(110, 13);
            this.labelControl20.Text = "Aircraft Insurance";
            // dtAirIns
            this.dtAirIns.Location = new System.Drawing.Point(506, 92);
            this.dtAirIns.Size = new System.Drawing.Size(120, 20);
            // labelControl17
            this.labelControl17.Location = new System.Drawing.Point(391, 95);
            this.labelControl17.Size = new System.Drawing.Size(110, 13);
            this.labelControl17.Text = "Expires";
            // txtAirIns
            this.txtAirIns.Location = new System.Drawing.Point(749, 92);
            this.txtAirIns.Size = new System.Drawing.Size(180, 20);
            this.txtAirIns.Properties.ReadOnly = true;
            // labelControl18
            this.labelControl18.Location = new System.Drawing.Point(634, 95);
            this.labelControl18.Size = new System.Drawing.Size(110, 13);
            this.labelControl18.Text = "Uploaded By";
            // btn3rdPIns
            this.btn3rdPIns.Location = new System.Drawing.Point(123, 120);
            this.btn3rdPIns.Size = new System.Drawing.Size(260, 20);
            this.btn3rdPIns.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "View", 40, true, true, false, DevExpress.Utils.HorzAlignment.Center, null),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Upload", 50, true, true, false, DevExpress.Utils.HorzAlignment.Center, null),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Delete", 50, true, true, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.btn3rdPIns.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // labelControl15
            this.labelControl15.Location = new System.Drawing.Point(8, 123);
            this.labelControl15.Size = new System.Drawing.Size(110, 13);
            this.labelControl15.Text = "Third Party Insurance";
            // dt3rdPIns
            this.dt3rdPIns.Location = new System.Drawing.Point(506, 120);
            this.dt3rdPIns.Size = new System.Drawing.Size(120, 20);
            // labelControl16
            this.labelControl16.Location = new System.Drawing.Point(391, 123);
            this.labelControl16.Size = new System.Drawing.Size(110, 13);
            this.labelControl16.Text = "Expires";
            // txt3rdPIns
            this.txt3rdPIns.Location = new System.Drawing.Point(749, 120);
            this.txt3rdPIns.Size = new System.Drawing.Size(180, 20);
            this.txt3rdPIns.Properties.ReadOnly = true;
            // labelControl30
            this.labelControl30.Location = new System.Drawing.Point(634, 123);
            this.labelControl30.Size = new System.Drawing.Size(110, 13);
            this.labelControl30.Text = "Uploaded By";
            // btnWorkIns
            this.btnWorkIns.Location = new System.Drawing.Point(123, 148);
            this.btnWorkIns.Size = new System.Drawing.Size(260, 20);
            this.btnWorkIns.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "View", 40, true, true, false, DevExpress.Utils.HorzAlignment.Center, null),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Upload", 50, true, true, false, DevExpress.Utils.HorzAlignment.Center, null),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Delete", 50, true, true, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.btnWorkIns.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // labelControl31
            this.labelControl31.Location = new System.Drawing.Point(8, 151);
            this.labelControl31.Size = new System.Drawing.Size(110, 13);
            this.labelControl31.Text = "Workers Insurance";
            // dtWorkIns
            this.dtWorkIns.Location = new System.Drawing.Point(506, 148);
            this.dtWorkIns.Size = new System.Drawing.Size(120, 20);
            // labelControl28
            this.labelControl28.Location = new System.Drawing.Point(391, 151);
            this.labelControl28.Size = new System.Drawing.Size(110, 13);
            this.labelControl28.Text = "Expires";
            // txtWorkIns
            this.txtWorkIns.Location = new System.Drawing.Point(749, 148);
            this.txtWorkIns.Size = new System.Drawing.Size(180, 20);
            this.txtWorkIns.Properties.ReadOnly = true;
            // labelControl29
            this.labelControl29.Location = new System.Drawing.Point(634, 151);
            this.labelControl29.Size = new System.Drawing.Size(110, 13);
            this.labelControl29.Text = "Uploaded By";
            // btnRegClear
            this.btnRegClear.Location = new System.Drawing.Point(123, 176);
            this.btnRegClear.Size = new System.Drawing.Size(260, 20);
            this.btnRegClear.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "View", 40, true, true, false, DevExpress.Utils.HorzAlignment.Center, null),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Upload", 50, true, true, false, DevExpress.Utils.HorzAlignment.Center, null),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Delete", 50, true, true, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.btnRegClear.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // labelControl26
            this.labelControl26.Location = new System.Drawing.Point(8, 179);
            this.labelControl26.Size = new System.Drawing.Size(110, 13);
            this.labelControl26.Text = "Registration Clearance";
            // dtRegClear
            this.dtRegClear.Location = new System.Drawing.Point(506, 176);
            this.dtRegClear.Size = new System.Drawing.Size(120, 20);
            // labelControl27
            this.labelControl27.Location = new System.Drawing.Point(391, 179);
            this.labelControl27.Size = new System.Drawing.Size(110, 13);
            this.labelControl27.Text = "Expires";
            // txtRegClear
            this.txtRegClear.Location = new System.Drawing.Point(749, 176);
            this.txtRegClear.Size = new System.Drawing.Size(180, 20);
            this.txtRegClear.Properties.ReadOnly = true;
            // labelControl13
            this.labelControl13.Location = new System.Drawing.Point(634, 179);
            this.labelControl13.Size = new System.Drawing.Size(110, 13);
            this.labelControl13.Text = "Uploaded By";
            // btnAOC
            this.btnAOC.Location = new System.Drawing.Point(123, 204);
            this.btnAOC.Size = new System.Drawing.Size(260, 20);
            this.btnAOC.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "View", 40, true, true, false, DevExpress.Utils.HorzAlignment.Center, null),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Upload", 50, true, true, false, DevExpress.Utils.HorzAlignment.Center, null),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Delete", 50, true, true, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.btnAOC.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // labelControl25
            this.labelControl25.Location = new System.Drawing.Point(8, 207);
            this.labelControl25.Size = new System.Drawing.Size(110, 13);
            this.labelControl25.Text = "Air Operator Certificate";
            // dtAOC
            this.dtAOC.Location = new System.Drawing.Point(506, 204);
            this.dtAOC.Size = new System.Drawing.Size(120, 20);
            // labelControl8
            this.labelControl8.Location = new System.Drawing.Point(391, 207);
            this.labelControl8.Size = new System.Drawing.Size(110, 13);
            this.labelControl8.Text = "Expires";
            // txtAOC
            this.txtAOC.Location = new System.Drawing.Point(749, 204);
            this.txtAOC.Size = new System.Drawing.Size(180, 20);
            this.txtAOC.Properties.ReadOnly = true;
            // labelControl9
            this.labelControl9.Location = new System.Drawing.Point(634, 207);
            this.labelControl9.Size = new System.Drawing.Size(110, 13);
            this.labelControl9.Text = "Uploaded By";
            // btnELT
            this.btnELT.Location = new System.Drawing.Point(123, 232);
            this.btnELT.Size = new System.Drawing.Size(260, 20);
            this.btnELT.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "View", 40, true, true, false, DevExpress.Utils.HorzAlignment.Center, null),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Upload", 50, true, true, false, DevExpress.Utils.HorzAlignment.Center, null),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Delete", 50, true, true, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.btnELT.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // labelControl3
            this.labelControl3.Location = new System.Drawing.Point(8, 235);
            this.labelControl3.Size = new System.Drawing.Size(110, 13);
            this.labelControl3.Text = "ELT Certificate";
            // dtELT
            this.dtELT.Location = new System.Drawing.Point(506, 232);
            this.dtELT.Size = new System.Drawing.Size(120, 20);
            // labelControl4
            this.labelControl4.Location = new System.Drawing.Point(391, 235);
            this.labelControl4.Size = new System.Drawing.Size(110, 13);
            this.labelControl4.Text = "Expires";
            // txtELT
            this.txtELT.Location = new System.Drawing.Point(749, 232);
            this.txtELT.Size = new System.Drawing.Size(180, 20);
            this.txtELT.Properties.ReadOnly = true;
            // labelControl1
            this.labelControl1.Location = new System.Drawing.Point(634, 235);
            this.labelControl1.Size = new System.Drawing.Size(110, 13);
            this.labelControl1.Text = "Uploaded By";
            // btnRadio
            this.btnRadio.Location = new System.Drawing.Point(123, 260);
            this.btnRadio.Size = new System.Drawing.Size(260, 20);
            this.btnRadio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "View", 40, true, true, false, DevExpress.Utils.HorzAlignment.Center, null),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Upload", 50, true, true, false, DevExpress.Utils.HorzAlignment.Center, null),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Delete", 50, true, true, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.btnRadio.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // labelControl2
            this.labelControl2.Location = new System.Drawing.Point(8, 263);
            this.labelControl2.Size = new System.Drawing.Size(110, 13);
            this.labelControl2.Text = "Radio Licence";
            // dtRadio
            this.dtRadio.Location = new System.Drawing.Point(506, 260);
            this.dtRadio.Size = new System.Drawing.Size(120, 20);
            // labelControl12
            this.labelControl12.Location = new System.Drawing.Point(391, 263);
            this.labelControl12.Size = new System.Drawing.Size(110, 13);
            this.labelControl12.Text = "Expires";
            // txtRadio
            this.txtRadio.Location = new System.Drawing.Point(749, 260);
            this.txtRadio.Size = new System.Drawing.Size(180, 20);
            this.txtRadio.Properties.ReadOnly = true;
            // labelControl32
            this.labelControl32.Location = new System.Drawing.Point(634, 263);
            this.labelControl32.Size = new System.Drawing.Size(110, 13);
            this.labelControl32.Text = "Uploaded By";
            // btnNoise
            this.btnNoise.Location = new System.Drawing.Point(123, 288);
            this.btnNoise.Size = new System.Drawing.Size(260, 20);
            this.btnNoise.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "View", 40, true, true, false, DevExpress.Utils.HorzAlignment.Center, null),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Upload", 50, true, true, false, DevExpress.Utils.HorzAlignment.Center, null),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Delete", 50, true, true, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.btnNoise.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // labelControl11
            this.labelControl11.Location = new System.Drawing.Point(8, 291);
            this.labelControl11.Size = new System.Drawing.Size(110, 13);
            this.labelControl11.Text = "Noise Certificate";
            // dtNoise
            this.dtNoise.Location = new System.Drawing.Point(506, 288);
            this.dtNoise.Size = new System.Drawing.Size(120, 20);
            // labelControl33
            this.labelControl33.Location = new System.Drawing.Point(391, 291);
            this.labelControl33.Size = new System.Drawing.Size(110, 13);
            this.labelControl33.Text = "Expires";
            // txtNoise
            this.txtNoise.Location = new System.Drawing.Point(749, 288);
            this.txtNoise.Size = new System.Drawing.Size(180, 20);
            this.txtNoise.Properties.ReadOnly = true;
            // labelControl7
            this.labelControl7.Location = new System.Drawing.Point(634, 291);
            this.labelControl7.Size = new System.Drawing.Size(110, 13);
            this.labelControl7.Text = "Uploaded By";
            // btnCarrier
            this.btnCarrier.Location = new System.Drawing.Point(123, 316);
            this.btnCarrier.Size = new System.Drawing.Size(260, 20);
            this.btnCarrier.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "View", 40, true, true, false, DevExpress.Utils.HorzAlignment.Center, null),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Upload", 50, true, true, false, DevExpress.Utils.HorzAlignment.Center, null),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Delete", 50, true, true, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.btnCarrier.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // labelControl34
            this.labelControl34.Location = new System.Drawing.Point(8, 319);
            this.labelControl34.Size = new System.Drawing.Size(110, 13);
            this.labelControl34.Text = "Carrier Service Provider";
            // dtCarrier
            this.dtCarrier.Location = new System.Drawing.Point(506, 316);
            this.dtCarrier.Size = new System.Drawing.Size(120, 20);
            // labelControl6
            this.labelControl6.Location = new System.Drawing.Point(391, 319);
            this.labelControl6.Size = new System.Drawing.Size(110, 13);
            this.labelControl6.Text = "Expires";
            // txtCarrier
            this.txtCarrier.Location = new System.Drawing.Point(749, 316);
            this.txtCarrier.Size = new System.Drawing.Size(180, 20);
            this.txtCarrier.Properties.ReadOnly = true;
            // labelControl35
            this.labelControl35.Location = new System.Drawing.Point(634, 319);
            this.labelControl35.Size = new System.Drawing.Size(110, 13);
            this.labelControl35.Text = "Uploaded By";
            // frmContractStart
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(977, 642);
            this.Controls.Add(this.tabContract);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.KeyPreview = true;
            this.Name = "frmContractStart";
            this.Text = "Contract Management - Start Contract";
            this.Load += new System.EventHandler(this.frmContractStart_Load);
            this.btnClose.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnClose_ItemClick);
            this.btnSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSave_ItemClick);
            this.btnClient.EditValueChanged += new System.EventHandler(this.btnClient_EditValueChanged);
            this.btnAircraft.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnAircraft_ButtonClick);
            this.btnAircraft.Validating += new System.ComponentModel.CancelEventHandler(this.btnAircraft_Validating);
            this.btnAircraft.TextChanged += new System.EventHandler(this.btnAircraft_TextChanged);
            this.btnCarrier.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnCarrier_ButtonClick);
            this.btnContractRef.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnContractRef_ButtonClick);
            this.btnRegCert.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnRegCert_ButtonClick);
            this.btnAirCert.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnAirCert_ButtonClick);
            this.btnAirIns.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnAirIns_ButtonClick);
            this.btn3rdPIns.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btn3rdPIns_ButtonClick);
            this.btnWorkIns.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnWorkIns_ButtonClick);
            this.btnRegClear.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnRegClear_ButtonClick);
            this.btnAOC.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnAOC_ButtonClick);
            this.btnELT.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnELT_ButtonClick);
            this.btnRadio.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnRadio_ButtonClick);
            this.btnNoise.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnNoise_ButtonClick);
            this.dtContractRef.EditValueChanged += new System.EventHandler(this.dtContractRef_EditValueChanged);
            this.dtRegCert.EditValueChanged += new System.EventHandler(this.dtRegCert_EditValueChanged);
            this.dtAirCert.EditValueChanged += new System.EventHandler(this.dtAirCert_EditValueChanged);
            this.dtAirIns.EditValueChanged += new System.EventHandler(this.dtAirIns_EditValueChanged);
            this.dt3rdPIns.EditValueChanged += new System.EventHandler(this.dt3rdPIns_EditValueChanged);
            this.dtWorkIns.EditValueChanged += new System.EventHandler(this.dtWorkIns_EditValueChanged);
            this.dtRegClear.EditValueChanged += new System.EventHandler(this.dtRegClear_EditValueChanged);
            this.dtAOC.EditValueChanged += new System.EventHandler(this.dtAOC_EditValueChanged);
            this.dtELT.EditValueChanged += new System.EventHandler(this.dtELT_EditValueChanged);
            this.dtRadio.EditValueChanged += new System.EventHandler(this.dtRadio_EditValueChanged);
            this.dtNoise.EditValueChanged += new System.EventHandler(this.dtNoise_EditValueChanged);
            this.dtCarrier.EditValueChanged += new System.EventHandler(this.dtCarrier_EditValueChanged);
            this.tabContract.SelectedPageChanging += new DevExpress.XtraTab.TabPageChangingEventHandler(this.tabContract_SelectedPageChanging);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmContractStart_KeyDown);
            this.btnSPEmail.Click += new System.EventHandler(this.btnSPEmail_Click);
            this.btnOEmail.Click += new System.EventHandler(this.btnOEmail_Click);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
