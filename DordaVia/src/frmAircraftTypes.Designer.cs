namespace DordaVia
{
    partial class frmAircraftTypes
    {
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarButtonItem btnClose;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        public DevExpress.XtraGrid.Views.Grid.GridView gvAircraftTypes;
        private DevExpress.XtraGrid.GridControl grdAircraftTypes;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.BarButtonItem btnSave;
        private DevExpress.XtraGrid.Columns.GridColumn gcDescription;
        private DevExpress.XtraGrid.Columns.GridColumn gcFixedWing;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraGrid.Columns.GridColumn gcICAOCode;
        private DevExpress.XtraGrid.Columns.GridColumn gcDetails;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repBtnDetails;
        private DevExpress.XtraEditors.PopupContainerControl popDetails;
        private DevExpress.XtraEditors.CheckEdit chkFixedWing;
        private DevExpress.XtraEditors.TextEdit txtICAO;
        private DevExpress.XtraEditors.SpinEdit spnEngines;
        private DevExpress.XtraEditors.SpinEdit spnCruiseAltitude;
        private DevExpress.XtraEditors.SpinEdit spnMTOW;
        private DevExpress.XtraEditors.SpinEdit spnFuelConsumption;
        private System.Windows.Forms.Label label13;
        private DevExpress.XtraEditors.SpinEdit spnVC;
        private System.Windows.Forms.Label label15;
        private DevExpress.XtraEditors.SpinEdit spnRange;
        private System.Windows.Forms.Label label17;
        private DevExpress.XtraEditors.SpinEdit spnFuelCapacity;
        private DevExpress.XtraEditors.SpinEdit spnVMO;
        private DevExpress.XtraEditors.SpinEdit spnMaxAltitude;
        private DevExpress.XtraEditors.SpinEdit spnLandingDistance;
        private System.Windows.Forms.Label label44;
        private DevExpress.XtraEditors.SpinEdit spnTakeoffDistance;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label18;
        private DevExpress.XtraEditors.SpinEdit spnHeight;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label46;
        private DevExpress.XtraEditors.SpinEdit spnLength;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label label45;
        private DevExpress.XtraEditors.TextEdit txtClassification;
        private DevExpress.XtraEditors.TextEdit txtCategory;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label12;
        private DevExpress.XtraEditors.SpinEdit spnWingspan;
        private System.Windows.Forms.Label label43;
        private DevExpress.XtraEditors.TextEdit txtDescription;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label16;
        private DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit repPopDetails;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repChkFixedWing;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAircraftTypes));
            grdAircraftTypes = new DevExpress.XtraGrid.GridControl();
            gvAircraftTypes = new DevExpress.XtraGrid.Views.Grid.GridView();
            gcDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            gcFixedWing = new DevExpress.XtraGrid.Columns.GridColumn();
            repChkFixedWing = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            gcICAOCode = new DevExpress.XtraGrid.Columns.GridColumn();
            gcDetails = new DevExpress.XtraGrid.Columns.GridColumn();
            repPopDetails = new DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit();
            popDetails = new DevExpress.XtraEditors.PopupContainerControl();
            chkFixedWing = new DevExpress.XtraEditors.CheckEdit();
            txtICAO = new DevExpress.XtraEditors.TextEdit();
            spnEngines = new DevExpress.XtraEditors.SpinEdit();
            spnCruiseAltitude = new DevExpress.XtraEditors.SpinEdit();
            spnMTOW = new DevExpress.XtraEditors.SpinEdit();
            spnFuelConsumption = new DevExpress.XtraEditors.SpinEdit();
            label13 = new System.Windows.Forms.Label();
            spnVC = new DevExpress.XtraEditors.SpinEdit();
            label15 = new System.Windows.Forms.Label();
            spnRange = new DevExpress.XtraEditors.SpinEdit();
            label17 = new System.Windows.Forms.Label();
            spnFuelCapacity = new DevExpress.XtraEditors.SpinEdit();
            spnVMO = new DevExpress.XtraEditors.SpinEdit();
            spnMaxAltitude = new DevExpress.XtraEditors.SpinEdit();
            spnLandingDistance = new DevExpress.XtraEditors.SpinEdit();
            label44 = new System.Windows.Forms.Label();
            spnTakeoffDistance = new DevExpress.XtraEditors.SpinEdit();
            label7 = new System.Windows.Forms.Label();
            label18 = new System.Windows.Forms.Label();
            spnHeight = new DevExpress.XtraEditors.SpinEdit();
            label34 = new System.Windows.Forms.Label();
            label46 = new System.Windows.Forms.Label();
            spnLength = new DevExpress.XtraEditors.SpinEdit();
            label39 = new System.Windows.Forms.Label();
            label45 = new System.Windows.Forms.Label();
            txtClassification = new DevExpress.XtraEditors.TextEdit();
            txtCategory = new DevExpress.XtraEditors.TextEdit();
            label9 = new System.Windows.Forms.Label();
            label12 = new System.Windows.Forms.Label();
            spnWingspan = new DevExpress.XtraEditors.SpinEdit();
            label43 = new System.Windows.Forms.Label();
            txtDescription = new DevExpress.XtraEditors.TextEdit();
            label37 = new System.Windows.Forms.Label();
            label36 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            label8 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            label11 = new System.Windows.Forms.Label();
            label10 = new System.Windows.Forms.Label();
            label42 = new System.Windows.Forms.Label();
            label6 = new System.Windows.Forms.Label();
            label50 = new System.Windows.Forms.Label();
            label49 = new System.Windows.Forms.Label();
            label47 = new System.Windows.Forms.Label();
            label41 = new System.Windows.Forms.Label();
            label48 = new System.Windows.Forms.Label();
            label35 = new System.Windows.Forms.Label();
            label38 = new System.Windows.Forms.Label();
            label14 = new System.Windows.Forms.Label();
            label33 = new System.Windows.Forms.Label();
            label16 = new System.Windows.Forms.Label();
            repBtnDetails = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            barManager1 = new DevExpress.XtraBars.BarManager(components);
            bar2 = new DevExpress.XtraBars.Bar();
            btnClose = new DevExpress.XtraBars.BarButtonItem();
            btnSave = new DevExpress.XtraBars.BarButtonItem();
            barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)grdAircraftTypes).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gvAircraftTypes).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repChkFixedWing).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repPopDetails).BeginInit();
            ((System.ComponentModel.ISupportInitialize)popDetails).BeginInit();
            popDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)chkFixedWing.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtICAO.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)spnEngines.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)spnCruiseAltitude.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)spnMTOW.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)spnFuelConsumption.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)spnVC.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)spnRange.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)spnFuelCapacity.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)spnVMO.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)spnMaxAltitude.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)spnLandingDistance.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)spnTakeoffDistance.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)spnHeight.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)spnLength.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtClassification.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtCategory.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)spnWingspan.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtDescription.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repBtnDetails).BeginInit();
            ((System.ComponentModel.ISupportInitialize)barManager1).BeginInit();
            SuspendLayout();
            // 
            // grdAircraftTypes
            // 
            grdAircraftTypes.Dock = System.Windows.Forms.DockStyle.Fill;
            grdAircraftTypes.EmbeddedNavigator.Name = "";
            grdAircraftTypes.Location = new System.Drawing.Point(0, 26);
            grdAircraftTypes.MainView = gvAircraftTypes;
            grdAircraftTypes.Name = "grdAircraftTypes";
            grdAircraftTypes.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
                repChkFixedWing,
                repBtnDetails,
                repPopDetails});
            grdAircraftTypes.Size = new System.Drawing.Size(585, 410);
            grdAircraftTypes.TabIndex = 10;
            grdAircraftTypes.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                gvAircraftTypes});
            // 
            // gvAircraftTypes
            // 
            gvAircraftTypes.Appearance.Empty.BackColor = System.Drawing.Color.WhiteSmoke;
            gvAircraftTypes.Appearance.Empty.BackColor2 = System.Drawing.Color.White;
            gvAircraftTypes.Appearance.Empty.Options.UseBackColor = true;
            gvAircraftTypes.Appearance.EvenRow.BackColor = System.Drawing.Color.Gainsboro;
            gvAircraftTypes.Appearance.EvenRow.BackColor2 = System.Drawing.Color.WhiteSmoke;
            gvAircraftTypes.Appearance.EvenRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            gvAircraftTypes.Appearance.EvenRow.Options.UseBackColor = true;
            gvAircraftTypes.Appearance.OddRow.BackColor = System.Drawing.Color.AntiqueWhite;
            gvAircraftTypes.Appearance.OddRow.BackColor2 = System.Drawing.Color.White;
            gvAircraftTypes.Appearance.OddRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            gvAircraftTypes.Appearance.OddRow.Options.UseBackColor = true;
            gvAircraftTypes.Appearance.Row.BackColor = System.Drawing.Color.WhiteSmoke;
            gvAircraftTypes.Appearance.Row.BackColor2 = System.Drawing.Color.Gainsboro;
            gvAircraftTypes.Appearance.Row.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            gvAircraftTypes.Appearance.Row.Options.UseBackColor = true;
            gvAircraftTypes.Appearance.RowSeparator.BackColor = System.Drawing.Color.WhiteSmoke;
            gvAircraftTypes.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.Silver;
            gvAircraftTypes.Appearance.RowSeparator.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            gvAircraftTypes.Appearance.RowSeparator.Options.UseBackColor = true;
            gvAircraftTypes.Appearance.TopNewRow.BackColor = System.Drawing.Color.Snow;
            gvAircraftTypes.Appearance.TopNewRow.BackColor2 = System.Drawing.Color.White;
            gvAircraftTypes.Appearance.TopNewRow.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            gvAircraftTypes.Appearance.TopNewRow.ForeColor = System.Drawing.Color.Black;
            gvAircraftTypes.Appearance.TopNewRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            gvAircraftTypes.Appearance.TopNewRow.Options.UseBackColor = true;
            gvAircraftTypes.Appearance.TopNewRow.Options.UseFont = true;
            gvAircraftTypes.Appearance.TopNewRow.Options.UseForeColor = true;
            gvAircraftTypes.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                gcDescription,
                gcFixedWing,
                gcICAOCode,
                gcDetails});
            gvAircraftTypes.GridControl = grdAircraftTypes;
            gvAircraftTypes.Name = "gvAircraftTypes";
            gvAircraftTypes.NewItemRowText = "Click here to add a new row";
            gvAircraftTypes.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Top;
            gvAircraftTypes.OptionsView.ShowAutoFilterRow = true;
            gvAircraftTypes.OptionsView.ShowGroupPanel = false;
            gvAircraftTypes.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
                new DevExpress.XtraGrid.Columns.GridColumnSortInfo(gcDescription, DevExpress.Data.ColumnSortOrder.Ascending)});
            gvAircraftTypes.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gvAircraftTypes_FocusedRowChanged);
            gvAircraftTypes.ShowingEditor += new System.ComponentModel.CancelEventHandler(gvAircraftTypes_ShowingEditor);
            // 
            // gcDescription
            // 
            gcDescription.Caption = "Description";
            gcDescription.FieldName = "Description";
            gcDescription.Name = "gcDescription";
            gcDescription.Visible = true;
            gcDescription.VisibleIndex = 1;
            gcDescription.Width = 304;
            // 
            // gcFixedWing
            // 
            gcFixedWing.AppearanceCell.Options.UseTextOptions = true;
            gcFixedWing.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gcFixedWing.AppearanceHeader.Options.UseTextOptions = true;
            gcFixedWing.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gcFixedWing.Caption = "Fixed Wing";
            gcFixedWing.ColumnEdit = repChkFixedWing;
            gcFixedWing.DisplayFormat.FormatString = "d";
            gcFixedWing.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            gcFixedWing.FieldName = "FixedWing";
            gcFixedWing.Name = "gcFixedWing";
            gcFixedWing.OptionsColumn.FixedWidth = true;
            gcFixedWing.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowForFocusedRow;
            gcFixedWing.Visible = true;
            gcFixedWing.VisibleIndex = 2;
            gcFixedWing.Width = 85;
            // 
            // repChkFixedWing
            // 
            repChkFixedWing.AutoHeight = false;
            repChkFixedWing.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
            repChkFixedWing.Name = "repChkFixedWing";
            // 
            // gcICAOCode
            // 
            gcICAOCode.Caption = "ICAO Code";
            gcICAOCode.FieldName = "ICAO";
            gcICAOCode.Name = "gcICAOCode";
            gcICAOCode.Visible = true;
            gcICAOCode.VisibleIndex = 3;
            gcICAOCode.Width = 108;
            // 
            // gcDetails
            // 
            gcDetails.ColumnEdit = repPopDetails;
            gcDetails.Name = "gcDetails";
            gcDetails.OptionsColumn.FixedWidth = true;
            gcDetails.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            gcDetails.Visible = true;
            gcDetails.VisibleIndex = 0;
            gcDetails.Width = 29;
            // 
            // repPopDetails
            // 
            repPopDetails.AutoHeight = false;
            repPopDetails.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.Utils.HorzAlignment.Center, DordaVia.Properties.Resources.Report16)});
            repPopDetails.Name = "repPopDetails";
            repPopDetails.PopupControl = popDetails;
            repPopDetails.PopupSizeable = false;
            repPopDetails.Popup += new System.EventHandler(repPopDetails_Popup);
            repPopDetails.CloseUp += new DevExpress.XtraEditors.Controls.CloseUpEventHandler(repPopDetails_CloseUp);
            // 
            // popDetails
            // 
            popDetails.Appearance.BackColor = System.Drawing.Color.Transparent;
            popDetails.Appearance.Options.UseBackColor = true;
            popDetails.BackgroundImage = DordaVia.Properties.Resources.CarbonFibreLight;
            popDetails.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            popDetails.Controls.Add(chkFixedWing);
            popDetails.Controls.Add(txtICAO);
            popDetails.Controls.Add(spnEngines);
            popDetails.Controls.Add(spnCruiseAltitude);
            popDetails.Controls.Add(spnMTOW);
            popDetails.Controls.Add(spnFuelConsumption);
            popDetails.Controls.Add(label13);
            popDetails.Controls.Add(spnVC);
            popDetails.Controls.Add(label15);
            popDetails.Controls.Add(spnRange);
            popDetails.Controls.Add(label17);
            popDetails.Controls.Add(spnFuelCapacity);
            popDetails.Controls.Add(spnVMO);
            popDetails.Controls.Add(spnMaxAltitude);
            popDetails.Controls.Add(spnLandingDistance);
            popDetails.Controls.Add(label44);
            popDetails.Controls.Add(spnTakeoffDistance);
            popDetails.Controls.Add(label7);
            popDetails.Controls.Add(label18);
            popDetails.Controls.Add(spnHeight);
            popDetails.Controls.Add(label34);
            popDetails.Controls.Add(label46);
            popDetails.Controls.Add(spnLength);
            popDetails.Controls.Add(label39);
            popDetails.Controls.Add(label45);
            popDetails.Controls.Add(txtClassification);
            popDetails.Controls.Add(txtCategory);
            popDetails.Controls.Add(label9);
            popDetails.Controls.Add(label12);
            popDetails.Controls.Add(spnWingspan);
            popDetails.Controls.Add(label43);
            popDetails.Controls.Add(txtDescription);
            popDetails.Controls.Add(label37);
            popDetails.Controls.Add(label36);
            popDetails.Controls.Add(label2);
            popDetails.Controls.Add(label5);
            popDetails.Controls.Add(label4);
            popDetails.Controls.Add(label8);
            popDetails.Controls.Add(label3);
            popDetails.Controls.Add(label11);
            popDetails.Controls.Add(label10);
            popDetails.Controls.Add(label42);
            popDetails.Controls.Add(label6);
            popDetails.Controls.Add(label50);
            popDetails.Controls.Add(label49);
            popDetails.Controls.Add(label47);
            popDetails.Controls.Add(label41);
            popDetails.Controls.Add(label48);
            popDetails.Controls.Add(label35);
            popDetails.Controls.Add(label38);
            popDetails.Controls.Add(label14);
            popDetails.Controls.Add(label33);
            popDetails.Controls.Add(label16);
            popDetails.Location = new System.Drawing.Point(25, 123);
            popDetails.LookAndFeel.UseDefaultLookAndFeel = false;
            popDetails.LookAndFeel.UseWindowsXPTheme = true;
            popDetails.Name = "popDetails";
            popDetails.Size = new System.Drawing.Size(532, 287);
            popDetails.TabIndex = 13;
            popDetails.Text = "Aircraft Type Details";
            // 
            // chkFixedWing
            // 
            chkFixedWing.Location = new System.Drawing.Point(110, 38);
            chkFixedWing.Name = "chkFixedWing";
            chkFixedWing.Properties.Caption = "";
            chkFixedWing.Size = new System.Drawing.Size(19, 18);
            chkFixedWing.TabIndex = 3;
            chkFixedWing.CheckedChanged += new System.EventHandler(chkFixedWing_CheckedChanged);
            // 
            // txtICAO
            // 
            txtICAO.Location = new System.Drawing.Point(113, 64);
            txtICAO.Name = "txtICAO";
            txtICAO.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtICAO.Properties.MaxLength = 10;
            txtICAO.Size = new System.Drawing.Size(67, 20);
            txtICAO.TabIndex = 5;
            txtICAO.TextChanged += new System.EventHandler(txtICAO_TextChanged);
            // 
            // spnEngines
            // 
            spnEngines.EditValue = new decimal(new int[] { 1, 0, 0, 0 });
            spnEngines.Location = new System.Drawing.Point(113, 145);
            spnEngines.Name = "spnEngines";
            spnEngines.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton()});
            spnEngines.Properties.DisplayFormat.FormatString = "0";
            spnEngines.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            spnEngines.Properties.EditFormat.FormatString = "0";
            spnEngines.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            spnEngines.Properties.IsFloatValue = false;
            spnEngines.Properties.MaxValue = new decimal(new int[] { 8, 0, 0, 0 });
            spnEngines.Properties.MinValue = new decimal(new int[] { 1, 0, 0, 0 });
            spnEngines.Size = new System.Drawing.Size(38, 20);
            spnEngines.TabIndex = 8;
            spnEngines.ValueChanged += new System.EventHandler(spnEngines_ValueChanged);
            // 
            // spnCruiseAltitude
            // 
            spnCruiseAltitude.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            spnCruiseAltitude.Location = new System.Drawing.Point(404, 91);
            spnCruiseAltitude.Name = "spnCruiseAltitude";
            spnCruiseAltitude.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton()});
            spnCruiseAltitude.Properties.DisplayFormat.FormatString = "0";
            spnCruiseAltitude.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            spnCruiseAltitude.Properties.EditFormat.FormatString = "0";
            spnCruiseAltitude.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            spnCruiseAltitude.Properties.IsFloatValue = false;
            spnCruiseAltitude.Size = new System.Drawing.Size(64, 20);
            spnCruiseAltitude.TabIndex = 15;
            spnCruiseAltitude.ValueChanged += new System.EventHandler(spnCruiseAltitude_ValueChanged);
            // 
            // spnMTOW
            // 
            spnMTOW.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            spnMTOW.Location = new System.Drawing.Point(404, 253);
            spnMTOW.Name = "spnMTOW";
            spnMTOW.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton()});
            spnMTOW.Properties.DisplayFormat.FormatString = "0";
            spnMTOW.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            spnMTOW.Properties.EditFormat.FormatString = "0";
            spnMTOW.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            spnMTOW.Properties.IsFloatValue = false;
            spnMTOW.Size = new System.Drawing.Size(64, 20);
            spnMTOW.TabIndex = 21;
            spnMTOW.ValueChanged += new System.EventHandler(spnMTOW_ValueChanged);
            // 
            // spnFuelConsumption
            // 
            spnFuelConsumption.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            spnFuelConsumption.Location = new System.Drawing.Point(404, 199);
            spnFuelConsumption.Name = "spnFuelConsumption";
            spnFuelConsumption.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton()});
            spnFuelConsumption.Properties.DisplayFormat.FormatString = "#0.00#";
            spnFuelConsumption.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            spnFuelConsumption.Properties.EditFormat.FormatString = "#0.00#";
            spnFuelConsumption.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            spnFuelConsumption.Properties.IsFloatValue = false;
            spnFuelConsumption.Size = new System.Drawing.Size(64, 20);
            spnFuelConsumption.TabIndex = 19;
            spnFuelConsumption.ValueChanged += new System.EventHandler(spnFuelConsumption_ValueChanged);
            // 
            // label13
            // 
            label13.BackColor = System.Drawing.Color.Transparent;
            label13.Location = new System.Drawing.Point(291, 13);
            label13.Name = "label13";
            label13.Size = new System.Drawing.Size(105, 16);
            label13.TabIndex = 41;
            label13.Text = "Takeoff Distance";
            // 
            // spnVC
            // 
            spnVC.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            spnVC.Location = new System.Drawing.Point(404, 145);
            spnVC.Name = "spnVC";
            spnVC.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton()});
            spnVC.Properties.DisplayFormat.FormatString = "0";
            spnVC.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            spnVC.Properties.EditFormat.FormatString = "0";
            spnVC.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            spnVC.Properties.IsFloatValue = false;
            spnVC.Size = new System.Drawing.Size(64, 20);
            spnVC.TabIndex = 17;
            spnVC.ValueChanged += new System.EventHandler(spnVC_ValueChanged);
            // 
            // label15
            // 
            label15.BackColor = System.Drawing.Color.Transparent;
            label15.Location = new System.Drawing.Point(291, 40);
            label15.Name = "label15";
            label15.Size = new System.Drawing.Size(105, 16);
            label15.TabIndex = 43;
            label15.Text = "Landing Distance";
            // 
            // spnRange
            // 
            spnRange.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            spnRange.Location = new System.Drawing.Point(404, 226);
            spnRange.Name = "spnRange";
            spnRange.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton()});
            spnRange.Properties.DisplayFormat.FormatString = "0";
            spnRange.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            spnRange.Properties.EditFormat.FormatString = "0";
            spnRange.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            spnRange.Properties.IsFloatValue = false;
            spnRange.Size = new System.Drawing.Size(64, 20);
            spnRange.TabIndex = 20;
            spnRange.ValueChanged += new System.EventHandler(spnRange_ValueChanged);
            // 
            // label17
            // 
            label17.BackColor = System.Drawing.Color.Transparent;
            label17.Location = new System.Drawing.Point(291, 67);
            label17.Name = "label17";
            label17.Size = new System.Drawing.Size(105, 16);
            label17.TabIndex = 53;
            label17.Text = "Maximum Altitude";
            // 
            // spnFuelCapacity
            // 
            spnFuelCapacity.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            spnFuelCapacity.Location = new System.Drawing.Point(404, 172);
            spnFuelCapacity.Name = "spnFuelCapacity";
            spnFuelCapacity.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton()});
            spnFuelCapacity.Properties.DisplayFormat.FormatString = "0";
            spnFuelCapacity.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            spnFuelCapacity.Properties.EditFormat.FormatString = "0";
            spnFuelCapacity.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            spnFuelCapacity.Properties.IsFloatValue = false;
            spnFuelCapacity.Size = new System.Drawing.Size(64, 20);
            spnFuelCapacity.TabIndex = 18;
            spnFuelCapacity.ValueChanged += new System.EventHandler(spnFuelCapacity_ValueChanged);
            // 
            // spnVMO
            // 
            spnVMO.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            spnVMO.Location = new System.Drawing.Point(404, 118);
            spnVMO.Name = "spnVMO";
            spnVMO.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton()});
            spnVMO.Properties.DisplayFormat.FormatString = "0";
            spnVMO.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            spnVMO.Properties.EditFormat.FormatString = "0";
            spnVMO.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            spnVMO.Properties.IsFloatValue = false;
            spnVMO.Size = new System.Drawing.Size(64, 20);
            spnVMO.TabIndex = 16;
            spnVMO.ValueChanged += new System.EventHandler(spnVMO_ValueChanged);
            // 
            // spnMaxAltitude
            // 
            spnMaxAltitude.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            spnMaxAltitude.Location = new System.Drawing.Point(404, 64);
            spnMaxAltitude.Name = "spnMaxAltitude";
            spnMaxAltitude.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton()});
            spnMaxAltitude.Properties.DisplayFormat.FormatString = "0";
            spnMaxAltitude.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            spnMaxAltitude.Properties.EditFormat.FormatString = "0";
            spnMaxAltitude.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            spnMaxAltitude.Properties.IsFloatValue = false;
            spnMaxAltitude.Size = new System.Drawing.Size(64, 20);
            spnMaxAltitude.TabIndex = 14;
            spnMaxAltitude.ValueChanged += new System.EventHandler(spnMaxAltitude_ValueChanged);
            // 
            // spnLandingDistance
            // 
            spnLandingDistance.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            spnLandingDistance.Location = new System.Drawing.Point(404, 37);
            spnLandingDistance.Name = "spnLandingDistance";
            spnLandingDistance.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton()});
            spnLandingDistance.Properties.DisplayFormat.FormatString = "0";
            spnLandingDistance.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            spnLandingDistance.Properties.EditFormat.FormatString = "0";
            spnLandingDistance.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            spnLandingDistance.Properties.IsFloatValue = false;
            spnLandingDistance.Size = new System.Drawing.Size(64, 20);
            spnLandingDistance.TabIndex = 13;
            spnLandingDistance.ValueChanged += new System.EventHandler(spnLandingDistance_ValueChanged);
            // 
            // label44
            // 
            label44.BackColor = System.Drawing.Color.Transparent;
            label44.Location = new System.Drawing.Point(291, 175);
            label44.Name = "label44";
            label44.Size = new System.Drawing.Size(105, 16);
            label44.TabIndex = 52;
            label44.Text = "Fuel Capacity";
            // 
            // spnTakeoffDistance
            // 
            spnTakeoffDistance.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            spnTakeoffDistance.Location = new System.Drawing.Point(404, 10);
            spnTakeoffDistance.Name = "spnTakeoffDistance";
            spnTakeoffDistance.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton()});
            spnTakeoffDistance.Properties.DisplayFormat.FormatString = "0";
            spnTakeoffDistance.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            spnTakeoffDistance.Properties.EditFormat.FormatString = "0";
            spnTakeoffDistance.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            spnTakeoffDistance.Properties.IsFloatValue = false;
            spnTakeoffDistance.Size = new System.Drawing.Size(64, 20);
            spnTakeoffDistance.TabIndex = 12;
            spnTakeoffDistance.ValueChanged += new System.EventHandler(spnTakeoffDistance_ValueChanged);
            // 
            // label7
            // 
            label7.BackColor = System.Drawing.Color.Transparent;
            label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label7.Location = new System.Drawing.Point(300, 130);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(105, 16);
            label7.TabIndex = 40;
            label7.Text = "MO";
            // 
            // label18
            // 
            label18.BackColor = System.Drawing.Color.Transparent;
            label18.Location = new System.Drawing.Point(291, 229);
            label18.Name = "label18";
            label18.Size = new System.Drawing.Size(105, 16);
            label18.TabIndex = 28;
            label18.Text = "Range";
            // 
            // spnHeight
            // 
            spnHeight.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            spnHeight.Location = new System.Drawing.Point(113, 226);
            spnHeight.Name = "spnHeight";
            spnHeight.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton()});
            spnHeight.Properties.DisplayFormat.FormatString = "#0.00#";
            spnHeight.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            spnHeight.Properties.EditFormat.FormatString = "#0.00#";
            spnHeight.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            spnHeight.Size = new System.Drawing.Size(64, 20);
            spnHeight.TabIndex = 11;
            spnHeight.ValueChanged += new System.EventHandler(spnHeight_ValueChanged);
            // 
            // label34
            // 
            label34.BackColor = System.Drawing.Color.Transparent;
            label34.Location = new System.Drawing.Point(291, 94);
            label34.Name = "label34";
            label34.Size = new System.Drawing.Size(105, 16);
            label34.TabIndex = 30;
            label34.Text = "Cruise Altitude";
            // 
            // label46
            // 
            label46.BackColor = System.Drawing.Color.Transparent;
            label46.Location = new System.Drawing.Point(291, 202);
            label46.Name = "label46";
            label46.Size = new System.Drawing.Size(105, 16);
            label46.TabIndex = 29;
            label46.Text = "Fuel Consumption";
            // 
            // spnLength
            // 
            spnLength.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            spnLength.Location = new System.Drawing.Point(113, 199);
            spnLength.Name = "spnLength";
            spnLength.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton()});
            spnLength.Properties.DisplayFormat.FormatString = "#0.00#";
            spnLength.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            spnLength.Properties.EditFormat.FormatString = "#0.00#";
            spnLength.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            spnLength.Size = new System.Drawing.Size(64, 20);
            spnLength.TabIndex = 10;
            spnLength.ValueChanged += new System.EventHandler(spnLength_ValueChanged);
            // 
            // label39
            // 
            label39.BackColor = System.Drawing.Color.Transparent;
            label39.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label39.Location = new System.Drawing.Point(300, 157);
            label39.Name = "label39";
            label39.Size = new System.Drawing.Size(105, 16);
            label39.TabIndex = 23;
            label39.Text = "C";
            // 
            // label45
            // 
            label45.BackColor = System.Drawing.Color.Transparent;
            label45.Location = new System.Drawing.Point(291, 256);
            label45.Name = "label45";
            label45.Size = new System.Drawing.Size(105, 16);
            label45.TabIndex = 26;
            label45.Text = "MTOW";
            // 
            // txtClassification
            // 
            txtClassification.Location = new System.Drawing.Point(113, 91);
            txtClassification.Name = "txtClassification";
            txtClassification.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtClassification.Properties.MaxLength = 255;
            txtClassification.Size = new System.Drawing.Size(173, 20);
            txtClassification.TabIndex = 6;
            txtClassification.TextChanged += new System.EventHandler(txtClassification_TextChanged);
            // 
            // txtCategory
            // 
            txtCategory.Location = new System.Drawing.Point(113, 118);
            txtCategory.Name = "txtCategory";
            txtCategory.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtCategory.Properties.MaxLength = 255;
            txtCategory.Size = new System.Drawing.Size(173, 20);
            txtCategory.TabIndex = 7;
            txtCategory.TextChanged += new System.EventHandler(txtCategory_TextChanged);
            // 
            // label9
            // 
            label9.BackColor = System.Drawing.Color.Transparent;
            label9.Location = new System.Drawing.Point(183, 175);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(16, 16);
            label9.TabIndex = 37;
            label9.Text = "m";
            // 
            // label12
            // 
            label12.BackColor = System.Drawing.Color.Transparent;
            label12.Location = new System.Drawing.Point(183, 202);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(16, 16);
            label12.TabIndex = 36;
            label12.Text = "m";
            // 
            // spnWingspan
            // 
            spnWingspan.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            spnWingspan.Location = new System.Drawing.Point(113, 172);
            spnWingspan.Name = "spnWingspan";
            spnWingspan.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton()});
            spnWingspan.Properties.DisplayFormat.FormatString = "#0.00#";
            spnWingspan.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            spnWingspan.Properties.EditFormat.FormatString = "#0.00#";
            spnWingspan.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            spnWingspan.Size = new System.Drawing.Size(64, 20);
            spnWingspan.TabIndex = 9;
            spnWingspan.ValueChanged += new System.EventHandler(spnWingspan_ValueChanged);
            // 
            // label43
            // 
            label43.BackColor = System.Drawing.Color.Transparent;
            label43.Location = new System.Drawing.Point(183, 229);
            label43.Name = "label43";
            label43.Size = new System.Drawing.Size(16, 16);
            label43.TabIndex = 38;
            label43.Text = "m";
            // 
            // txtDescription
            // 
            txtDescription.Location = new System.Drawing.Point(113, 10);
            txtDescription.Name = "txtDescription";
            txtDescription.Properties.MaxLength = 255;
            txtDescription.Size = new System.Drawing.Size(173, 20);
            txtDescription.TabIndex = 2;
            txtDescription.TextChanged += new System.EventHandler(txtDescription_TextChanged);
            // 
            // label37
            // 
            label37.BackColor = System.Drawing.Color.Transparent;
            label37.Location = new System.Drawing.Point(291, 148);
            label37.Name = "label37";
            label37.Size = new System.Drawing.Size(105, 16);
            label37.TabIndex = 32;
            label37.Text = "V";
            // 
            // label36
            // 
            label36.BackColor = System.Drawing.Color.Transparent;
            label36.Location = new System.Drawing.Point(291, 121);
            label36.Name = "label36";
            label36.Size = new System.Drawing.Size(105, 16);
            label36.TabIndex = 35;
            label36.Text = "V";
            // 
            // label2
            // 
            label2.BackColor = System.Drawing.Color.Transparent;
            label2.Location = new System.Drawing.Point(12, 121);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(73, 16);
            label2.TabIndex = 34;
            label2.Text = "Category";
            // 
            // label5
            // 
            label5.BackColor = System.Drawing.Color.Transparent;
            label5.Location = new System.Drawing.Point(12, 13);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(63, 16);
            label5.TabIndex = 33;
            label5.Text = "Description";
            // 
            // label4
            // 
            label4.BackColor = System.Drawing.Color.Transparent;
            label4.Location = new System.Drawing.Point(12, 94);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(73, 16);
            label4.TabIndex = 39;
            label4.Text = "Classification";
            // 
            // label8
            // 
            label8.BackColor = System.Drawing.Color.Transparent;
            label8.Location = new System.Drawing.Point(12, 175);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(105, 16);
            label8.TabIndex = 31;
            label8.Text = "Wing/Rotor Span";
            // 
            // label3
            // 
            label3.BackColor = System.Drawing.Color.Transparent;
            label3.Location = new System.Drawing.Point(12, 67);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(73, 16);
            label3.TabIndex = 25;
            label3.Text = "ICAO Code";
            // 
            // label11
            // 
            label11.BackColor = System.Drawing.Color.Transparent;
            label11.Location = new System.Drawing.Point(12, 202);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(105, 16);
            label11.TabIndex = 24;
            label11.Text = "Length";
            // 
            // label10
            // 
            label10.BackColor = System.Drawing.Color.Transparent;
            label10.Location = new System.Drawing.Point(12, 148);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(60, 16);
            label10.TabIndex = 27;
            label10.Text = "Engines";
            // 
            // label42
            // 
            label42.BackColor = System.Drawing.Color.Transparent;
            label42.Location = new System.Drawing.Point(12, 229);
            label42.Name = "label42";
            label42.Size = new System.Drawing.Size(105, 16);
            label42.TabIndex = 51;
            label42.Text = "Height";
            // 
            // label6
            // 
            label6.BackColor = System.Drawing.Color.Transparent;
            label6.Location = new System.Drawing.Point(12, 40);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(63, 16);
            label6.TabIndex = 49;
            label6.Text = "Fixed Wing";
            // 
            // label50
            // 
            label50.BackColor = System.Drawing.Color.Transparent;
            label50.Location = new System.Drawing.Point(474, 256);
            label50.Name = "label50";
            label50.Size = new System.Drawing.Size(39, 16);
            label50.TabIndex = 50;
            label50.Text = "kg";
            // 
            // label49
            // 
            label49.BackColor = System.Drawing.Color.Transparent;
            label49.Location = new System.Drawing.Point(474, 202);
            label49.Name = "label49";
            label49.Size = new System.Drawing.Size(39, 16);
            label49.TabIndex = 55;
            label49.Text = "l/hr";
            // 
            // label47
            // 
            label47.BackColor = System.Drawing.Color.Transparent;
            label47.Location = new System.Drawing.Point(474, 229);
            label47.Name = "label47";
            label47.Size = new System.Drawing.Size(39, 16);
            label47.TabIndex = 56;
            label47.Text = "nm";
            // 
            // label41
            // 
            label41.BackColor = System.Drawing.Color.Transparent;
            label41.Location = new System.Drawing.Point(474, 148);
            label41.Name = "label41";
            label41.Size = new System.Drawing.Size(39, 16);
            label41.TabIndex = 54;
            label41.Text = "kts";
            // 
            // label48
            // 
            label48.BackColor = System.Drawing.Color.Transparent;
            label48.Location = new System.Drawing.Point(474, 175);
            label48.Name = "label48";
            label48.Size = new System.Drawing.Size(39, 16);
            label48.TabIndex = 44;
            label48.Text = "litres";
            // 
            // label35
            // 
            label35.BackColor = System.Drawing.Color.Transparent;
            label35.Location = new System.Drawing.Point(474, 94);
            label35.Name = "label35";
            label35.Size = new System.Drawing.Size(39, 16);
            label35.TabIndex = 42;
            label35.Text = "x 100ft";
            // 
            // label38
            // 
            label38.BackColor = System.Drawing.Color.Transparent;
            label38.Location = new System.Drawing.Point(474, 121);
            label38.Name = "label38";
            label38.Size = new System.Drawing.Size(39, 16);
            label38.TabIndex = 47;
            label38.Text = "kts";
            // 
            // label14
            // 
            label14.BackColor = System.Drawing.Color.Transparent;
            label14.Location = new System.Drawing.Point(474, 13);
            label14.Name = "label14";
            label14.Size = new System.Drawing.Size(39, 16);
            label14.TabIndex = 48;
            label14.Text = "m";
            // 
            // label33
            // 
            label33.BackColor = System.Drawing.Color.Transparent;
            label33.Location = new System.Drawing.Point(474, 67);
            label33.Name = "label33";
            label33.Size = new System.Drawing.Size(39, 16);
            label33.TabIndex = 45;
            label33.Text = "x 100ft";
            // 
            // label16
            // 
            label16.BackColor = System.Drawing.Color.Transparent;
            label16.Location = new System.Drawing.Point(474, 40);
            label16.Name = "label16";
            label16.Size = new System.Drawing.Size(39, 16);
            label16.TabIndex = 46;
            label16.Text = "m";
            // 
            // repBtnDetails
            // 
            repBtnDetails.AutoHeight = false;
            repBtnDetails.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Details", -1, true, true, false, DevExpress.Utils.HorzAlignment.Center, DordaVia.Properties.Resources.Info16)});
            repBtnDetails.Name = "repBtnDetails";
            repBtnDetails.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // barManager1
            // 
            barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
                bar2});
            barManager1.DockControls.Add(barDockControlTop);
            barManager1.DockControls.Add(barDockControlBottom);
            barManager1.DockControls.Add(barDockControlLeft);
            barManager1.DockControls.Add(barDockControlRight);
            barManager1.Form = this;
            barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
                btnClose,
                btnSave});
            barManager1.MainMenu = bar2;
            barManager1.MaxItemId = 19;
            // 
            // bar2
            // 
            bar2.BarName = "Custom 2";
            bar2.DockCol = 0;
            bar2.DockRow = 0;
            bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(btnClose),
                new DevExpress.XtraBars.LinkPersistInfo(btnSave)});
            bar2.OptionsBar.AllowQuickCustomization = false;
            bar2.OptionsBar.DisableClose = true;
            bar2.OptionsBar.DisableCustomization = true;
            bar2.OptionsBar.DrawDragBorder = false;
            bar2.OptionsBar.RotateWhenVertical = false;
            bar2.OptionsBar.UseWholeRow = true;
            bar2.Text = "Custom 2";
            // 
            // btnClose
            // 
            btnClose.Caption = "Close";
            btnClose.Glyph = DordaVia.Properties.Resources.close16;
            btnClose.Id = 3;
            btnClose.ImageIndex = 1;
            btnClose.Name = "btnClose";
            btnClose.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            btnClose.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnClose_ItemClick);
            // 
            // btnSave
            // 
            btnSave.Caption = "Save Details";
            btnSave.Glyph = DordaVia.Properties.Resources.Save16;
            btnSave.Id = 18;
            btnSave.Name = "btnSave";
            btnSave.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            btnSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnSave_ItemClick);
            // 
            // label1
            // 
            label1.Location = new System.Drawing.Point(200, 176);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(100, 23);
            label1.TabIndex = 11;
            label1.Text = "label1";
            // 
            // frmAircraftTypes
            // 
            AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            BackgroundImage = DordaVia.Properties.Resources.CarbonFibreLight;
            ClientSize = new System.Drawing.Size(585, 436);
            Controls.Add(popDetails);
            Controls.Add(grdAircraftTypes);
            Controls.Add(label1);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmAircraftTypes";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Tag = "201472424";
            Text = "Aircraft Type Maintenance";
            Load += new System.EventHandler(frmAircraftTypes_Load);
            KeyDown += new System.Windows.Forms.KeyEventHandler(frmAircraftTypes_KeyDown);
            ((System.ComponentModel.ISupportInitialize)grdAircraftTypes).EndInit();
            ((System.ComponentModel.ISupportInitialize)gvAircraftTypes).EndInit();
            ((System.ComponentModel.ISupportInitialize)repChkFixedWing).EndInit();
            ((System.ComponentModel.ISupportInitialize)repPopDetails).EndInit();
            ((System.ComponentModel.ISupportInitialize)popDetails).EndInit();
            popDetails.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)chkFixedWing.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtICAO.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)spnEngines.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)spnCruiseAltitude.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)spnMTOW.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)spnFuelConsumption.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)spnVC.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)spnRange.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)spnFuelCapacity.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)spnVMO.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)spnMaxAltitude.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)spnLandingDistance.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)spnTakeoffDistance.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)spnHeight.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)spnLength.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtClassification.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtCategory.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)spnWingspan.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtDescription.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)repBtnDetails).EndInit();
            ((System.ComponentModel.ISupportInitialize)barManager1).EndInit();
            ResumeLayout(false);
        }
    }
}
