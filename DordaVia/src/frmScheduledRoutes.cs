/*
 * Shows one client's scheduled routes in a master-detail grid, with routes as master rows and
 * their legs as detail rows, and offers add, edit, copy and delete through bar buttons. Every
 * reload goes through the write-only ClientId setter. It rebuilds the group editor items, loads a
 * fresh cScheduledRoutes list, trims it to the user's group, rebinds the grid and expands the
 * master rows. Edit actions open frmScheduledRouteLeg modally on a route's leg list. Unless the
 * dialog is cancelled, they renumber and persist the legs, then reload and refocus the same row
 * handle. Switching client and closing the form both ask before dropping unsaved changes in the
 * loaded list.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;

namespace DordaVia
{
	/// <summary>
	/// Lists the scheduled routes of one client as master rows, with their flight legs as detail
	/// rows, and gates add, edit and delete by the subscription's security functions.
	/// </summary>
	public class frmScheduledRoutes : System.Windows.Forms.Form
	{
		#region Class Members

		/// <summary>
		/// Returned as the form's DialogResult on close. Nothing in this form changes it from No.
		/// </summary>
		private DialogResult _result = DialogResult.No;
		private DevExpress.XtraBars.BarManager barManager1;
		private DevExpress.XtraBars.Bar barMain;
		private DevExpress.XtraBars.BarButtonItem btnClose;
		private DevExpress.XtraBars.BarDockControl barDockControlTop;
		private DevExpress.XtraBars.BarDockControl barDockControlBottom;
		private DevExpress.XtraBars.BarDockControl barDockControlLeft;
		private DevExpress.XtraBars.BarDockControl barDockControlRight;
		private DevExpress.XtraGrid.Views.Grid.GridView gvRoute;
		private DevExpress.XtraGrid.GridControl grdSchedules;
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraBars.BarButtonItem btnSave;
        /// <summary>
        /// The list bound to grdSchedules. It is null until the first ClientId set and replaced on
        /// every reload, which is why each HasChanges check tests for null first.
        /// </summary>
        private cScheduledRoutes _schedules = null;
		/// <summary>
		/// Starts as the subscription's client and is overwritten by the ClientId setter. Handlers
		/// write it back through ClientId to reload the current client.
		/// </summary>
		private int _clientId = cGeneralFunctions.Subscription.ClientId;
		/// <summary>
		/// Used only as a focus target in btnSave_ItemClick, to pull focus off the grid.
		/// </summary>
		private System.Windows.Forms.Label label1;
		/// <summary>
		/// Switches gvRoute between all routes and routes whose Comments differ from the
		/// no-schedule text.
		/// </summary>
		private DevExpress.XtraBars.BarCheckItem btnScheduled;
		private DevExpress.XtraBars.BarButtonItem btnAddNew;
		private DevExpress.XtraBars.BarStaticItem barStaticItem1;
		/// <summary>
		/// Detail view template for each route's "Flight Legs" level. Its rows are legs, shown
		/// sorted by leg number.
		/// </summary>
		private DevExpress.XtraGrid.Views.Grid.GridView gvLegs;
		private DevExpress.XtraGrid.Columns.GridColumn gcOrder;
		private DevExpress.XtraGrid.Columns.GridColumn gcFlightNo;
		private DevExpress.XtraGrid.Columns.GridColumn gcDestination;
		private DevExpress.XtraGrid.Columns.GridColumn gcDescription;
		private DevExpress.XtraGrid.Columns.GridColumn gcDeparture;
		private DevExpress.XtraGrid.Columns.GridColumn gcArrival;
		private DevExpress.XtraGrid.Columns.GridColumn gcWarnings;
		private DevExpress.XtraGrid.Columns.GridColumn gcCrew;
		private DevExpress.XtraGrid.Columns.GridColumn gcRouteDescription;
		private DevExpress.XtraBars.BarStaticItem barClient;
		private DevExpress.XtraBars.BarEditItem barCmbClient;
		/// <summary>
		/// Holds client names, filled in the constructor from cGeneralFunctions.Clients.
		/// </summary>
		private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repCmbClient;
		private DevExpress.XtraGrid.Columns.GridColumn gcOrigin;
		private DevExpress.XtraGrid.Columns.GridColumn gcClient;
		private DevExpress.XtraBars.BarButtonItem btnDeleteRoute;
		private DevExpress.XtraGrid.Columns.GridColumn gcClientGroup;
		/// <summary>
		/// Group editor for the route grid. The ClientId setter clears and refills its items on
		/// every reload.
		/// </summary>
		private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repCmbClientGroup;
		private DevExpress.XtraBars.BarButtonItem btnEdit;
		private DevExpress.XtraBars.BarButtonItem btnCopySchedule;
		#endregion

		/// <summary>
		/// Builds the controls and translates captions, sets DPI scaling, fills the client combo
		/// and decides whether the client picker is visible. No data is loaded here; that waits for
		/// Load.
		/// </summary>
		public frmScheduledRoutes()
		{
			InitializeComponent();

			// load language
			InitializeLanguage();
            // Set after InitializeComponent so the designer's scaling mode does not override it.
            this.AutoScaleMode = AutoScaleMode.Dpi;

            // Provisional value only. frmScheduledRoutes_Load overwrites it from the security
            // functions.
            btnSave.Enabled = !cGeneralFunctions.DemoMode;

			// Combo items are client names. Later lookups index cGeneralFunctions.Clients by the
			// selected name.
			foreach(cClient c in cGeneralFunctions.Clients)
			{
				repCmbClient.Items.Add(c.Name);
			}
			// Only DordaVia or Observer subscriptions can switch client. Everyone else stays on
			// their own subscription's client.
			barClient.Visibility = (cGeneralFunctions.Subscription.IsDordaVia || cGeneralFunctions.Subscription.Observer) ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
			barCmbClient.Visibility = (cGeneralFunctions.Subscription.IsDordaVia || cGeneralFunctions.Subscription.Observer) ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
		}

		/// <summary>
		/// Selects the subscription's client, loads its routes, filters the leg view and enables
		/// the bar buttons by security function.
		/// </summary>
		private void frmScheduledRoutes_Load(object sender, System.EventArgs e)
		{
			// Setting the combo may raise barCmbClient_EditValueChanged, which reloads too.
			// ClientId is then set directly so the grid loads even if no change event fires.
			barCmbClient.EditValue = cGeneralFunctions.Subscription.Client;
			this.ClientId = cGeneralFunctions.Subscription.ClientId;
			// Hides legs whose Cycle_Number is below zero. Every other leg is shown.
			this.gvLegs.ActiveFilterString = "([Cycle_Number] > -1)";

			// Recomputes the save button from security functions, replacing the demo-mode value
			// set in the constructor.
			this.btnSave.Enabled = cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.ScheduledRouteEdit) || cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.ScheduledRouteView);

			// Adding needs the Edit function only.
			this.btnAddNew.Enabled = cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.ScheduledRouteEdit);
			// Edit opens on the View function alone. At load this ignores whether a row is
			// focused; gvRoute_FocusedRowChanged adds that check later.
			this.btnEdit.Enabled = cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.ScheduledRouteView);
			this.btnDeleteRoute.Enabled = cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.ScheduledRouteDelete);
		}

        /// <summary>
        /// Setting this reloads everything for the client: the group editor items, the route list,
        /// the group filter and the grid binding. Every refresh in this form goes through here.
        /// </summary>
        public int ClientId 
        {
            // There is no getter, so the form reads _clientId directly. Assigning the same value
            // still performs a full reload.
            set
            {
                _clientId = value;
                Cursor = Cursors.WaitCursor;

                // Looked up by the id's decimal text, so id 42 is looked up as "42". The combo
                // handlers look clients up by name instead.
                cClient client = cGeneralFunctions.Clients[_clientId.ToString()];
                repCmbClientGroup.Items.Clear();
                // "<All Groups>" always comes first, even when the client is not found or has no
                // groups.
                repCmbClientGroup.Items.Add("<All Groups>");
                // With no client found, the group editor holds only "<All Groups>" and the route
                // list is still loaded by id.
                if (client != null)
                {
                    foreach (cClientGroup g in client.Groups)
                    {
                        repCmbClientGroup.Items.Add(g.Name);
                    }
                }

                // A fresh list is built on every reload, so the previous list and any of its
                // unsaved changes are dropped.
                _schedules = new cScheduledRoutes(_clientId, "");
                
                // Users of a specific group see only their group's routes plus routes marked "<All
                // Groups>". DordaVia subscriptions, and users whose group is "<All Groups>" or
                // empty, see every route.
                if (!cGeneralFunctions.Subscription.IsDordaVia && cGeneralFunctions.Subscription.ClientGroup != "<All Groups>" && cGeneralFunctions.Subscription.ClientGroup != "")
                {
                    int i = 0;
                    // The index advances only when nothing is removed, because RemoveAt shifts the
                    // next item into slot i. For groups A,B,A with user group A, B is removed at
                    // i=1, and the second A then sits at 1 and is checked next.
                    while (i < _schedules.Count)
                    {
                        // Uses exact, case-sensitive string comparison, so a group named "ops"
                        // does not match a user group "Ops".
                        if (((cScheduledRoute)_schedules[i]).ClientGroup != "<All Groups>" && ((cScheduledRoute)_schedules[i]).ClientGroup != cGeneralFunctions.Subscription.ClientGroup)
                        {
                            _schedules.RemoveAt(i);
                        }
                        else
                        {
                            i++;
                        }
                    }
                }
                
                // Binding inside BeginUpdate/EndUpdate repaints once, after the list is final.
                grdSchedules.SuspendLayout();
                // BeginUpdate and EndUpdate must stay paired. An exception between them would
                // leave the grid locked against repainting.
                grdSchedules.BeginUpdate();
                grdSchedules.DataSource = _schedules;
                grdSchedules.RefreshDataSource();
                grdSchedules.EndUpdate();
                
                // Auto expand all groups
                for (int i = 0; i < gvRoute.RowCount; i++)
                {
                    // Only master rows have legs to expand. ExpandMasterRow does nothing useful on
                    // other rows.
                    if (gvRoute.IsMasterRow(i)) // you apply MasterRow enpand  alone. you can't apply normal row
                    {
                        // Expands each route so its legs show without a click. The later
                        // SetMasterRowExpanded calls restore this state after a reload.
                        gvRoute.ExpandMasterRow(i);
                    }
                }

                // Matches the SuspendLayout above, after expansion, so the grid lays out once.
                grdSchedules.ResumeLayout();
                Cursor = Cursors.Default;
            }
        }

		/// <summary>
		/// Translates only the Close and Save captions through ResourceString. Every other caption
		/// keeps its designer text.
		/// </summary>
		private void InitializeLanguage()
		{
			btnClose.Caption = cGeneralFunctions.ResourceString("Close");			
			btnSave.Caption = cGeneralFunctions.ResourceString("Save Details");
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// disposing is true only for an explicit Dispose. Container components are then
			// released before the base form.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
			// Drops this form from the application-wide open-forms list once it is disposed.
			cGeneralFunctions.Forms.Remove(this);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmScheduledRoutes));
			this.gvLegs = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gcOrder = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcOrigin = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcDestination = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcFlightNo = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcDescription = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcDeparture = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcArrival = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcWarnings = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcCrew = new DevExpress.XtraGrid.Columns.GridColumn();
			this.grdSchedules = new DevExpress.XtraGrid.GridControl();
			this.gvRoute = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gcClientGroup = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repCmbClientGroup = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
			this.gcRouteDescription = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcClient = new DevExpress.XtraGrid.Columns.GridColumn();
			this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
			this.barMain = new DevExpress.XtraBars.Bar();
			this.btnClose = new DevExpress.XtraBars.BarButtonItem();
			this.btnSave = new DevExpress.XtraBars.BarButtonItem();
			this.btnAddNew = new DevExpress.XtraBars.BarButtonItem();
			this.btnEdit = new DevExpress.XtraBars.BarButtonItem();
			this.btnCopySchedule = new DevExpress.XtraBars.BarButtonItem();
			this.btnDeleteRoute = new DevExpress.XtraBars.BarButtonItem();
			this.barClient = new DevExpress.XtraBars.BarStaticItem();
			this.barCmbClient = new DevExpress.XtraBars.BarEditItem();
			this.repCmbClient = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
			this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
			this.btnScheduled = new DevExpress.XtraBars.BarCheckItem();
			this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
			this.label1 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.gvLegs)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grdSchedules)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gvRoute)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repCmbClientGroup)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repCmbClient)).BeginInit();
			this.SuspendLayout();
			// 
			// gvLegs
			// 
			this.gvLegs.Appearance.Row.BackColor = System.Drawing.Color.LightSteelBlue;
			this.gvLegs.Appearance.Row.BackColor2 = System.Drawing.Color.Gainsboro;
			this.gvLegs.Appearance.Row.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.gvLegs.Appearance.Row.Options.UseBackColor = true;
			this.gvLegs.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcOrder,
            this.gcOrigin,
            this.gcDestination,
            this.gcFlightNo,
            this.gcDescription,
            this.gcDeparture,
            this.gcArrival,
            this.gcWarnings,
            this.gcCrew});
			this.gvLegs.GridControl = this.grdSchedules;
			this.gvLegs.Name = "gvLegs";
			this.gvLegs.OptionsDetail.ShowDetailTabs = false;
			this.gvLegs.OptionsView.ShowFooter = true;
			this.gvLegs.OptionsView.ShowGroupPanel = false;
			this.gvLegs.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gcOrder, DevExpress.Data.ColumnSortOrder.Ascending)});
			this.gvLegs.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvLegs_FocusedRowChanged);
			this.gvLegs.DoubleClick += new System.EventHandler(this.gvLegs_DoubleClick);
			// 
			// gcOrder
			// 
			this.gcOrder.Caption = "Leg Number";
			this.gcOrder.FieldName = "CycleNumber";
			this.gcOrder.Name = "gcOrder";
			this.gcOrder.OptionsColumn.AllowEdit = false;
			this.gcOrder.OptionsColumn.AllowFocus = false;
			this.gcOrder.OptionsColumn.AllowSize = false;
			this.gcOrder.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.gcOrder.OptionsColumn.FixedWidth = true;
			this.gcOrder.OptionsColumn.ReadOnly = true;
			this.gcOrder.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
			this.gcOrder.Visible = true;
			this.gcOrder.VisibleIndex = 0;
			// 
			// gcOrigin
			// 
			this.gcOrigin.Caption = "Origin";
			this.gcOrigin.FieldName = "Origin";
			this.gcOrigin.Name = "gcOrigin";
			this.gcOrigin.OptionsColumn.AllowEdit = false;
			this.gcOrigin.OptionsColumn.AllowFocus = false;
			this.gcOrigin.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.gcOrigin.OptionsColumn.AllowIncrementalSearch = false;
			this.gcOrigin.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
			this.gcOrigin.OptionsColumn.ReadOnly = true;
			this.gcOrigin.OptionsColumn.ShowInCustomizationForm = false;
			this.gcOrigin.Visible = true;
			this.gcOrigin.VisibleIndex = 2;
			// 
			// gcDestination
			// 
			this.gcDestination.Caption = "Destination";
			this.gcDestination.FieldName = "Destination";
			this.gcDestination.Name = "gcDestination";
			this.gcDestination.OptionsColumn.AllowEdit = false;
			this.gcDestination.OptionsColumn.AllowFocus = false;
			this.gcDestination.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.gcDestination.OptionsColumn.AllowIncrementalSearch = false;
			this.gcDestination.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
			this.gcDestination.OptionsColumn.ReadOnly = true;
			this.gcDestination.OptionsColumn.ShowInCustomizationForm = false;
			this.gcDestination.Visible = true;
			this.gcDestination.VisibleIndex = 3;
			// 
			// gcFlightNo
			// 
			this.gcFlightNo.Caption = "Flight No";
			this.gcFlightNo.FieldName = "FlightNumber";
			this.gcFlightNo.Name = "gcFlightNo";
			this.gcFlightNo.OptionsColumn.AllowEdit = false;
			this.gcFlightNo.OptionsColumn.AllowFocus = false;
			this.gcFlightNo.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.gcFlightNo.OptionsColumn.AllowIncrementalSearch = false;
			this.gcFlightNo.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
			this.gcFlightNo.OptionsColumn.ReadOnly = true;
			this.gcFlightNo.OptionsColumn.ShowInCustomizationForm = false;
			this.gcFlightNo.Visible = true;
			this.gcFlightNo.VisibleIndex = 1;
			// 
			// gcDescription
			// 
			this.gcDescription.Caption = "Description";
			this.gcDescription.FieldName = "Description";
			this.gcDescription.Name = "gcDescription";
			this.gcDescription.OptionsColumn.AllowEdit = false;
			this.gcDescription.OptionsColumn.AllowFocus = false;
			this.gcDescription.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.gcDescription.OptionsColumn.AllowIncrementalSearch = false;
			this.gcDescription.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
			this.gcDescription.OptionsColumn.ReadOnly = true;
			this.gcDescription.OptionsColumn.ShowInCustomizationForm = false;
			this.gcDescription.Visible = true;
			this.gcDescription.VisibleIndex = 4;
			// 
			// gcDeparture
			// 
			this.gcDeparture.Caption = "Planned Departure";
			this.gcDeparture.FieldName = "PlannedDepartureTimeStr";
			this.gcDeparture.Name = "gcDeparture";
			this.gcDeparture.OptionsColumn.AllowEdit = false;
			this.gcDeparture.OptionsColumn.AllowFocus = false;
			this.gcDeparture.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.gcDeparture.OptionsColumn.AllowIncrementalSearch = false;
			this.gcDeparture.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
			this.gcDeparture.OptionsColumn.ReadOnly = true;
			this.gcDeparture.OptionsColumn.ShowInCustomizationForm = false;
			this.gcDeparture.Visible = true;
			this.gcDeparture.VisibleIndex = 5;
			// 
			// gcArrival
			// 
			this.gcArrival.Caption = "Planned Arrival";
			this.gcArrival.FieldName = "PlannedArrivalTimeStr";
			this.gcArrival.Name = "gcArrival";
			this.gcArrival.OptionsColumn.AllowEdit = false;
			this.gcArrival.OptionsColumn.AllowFocus = false;
			this.gcArrival.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.gcArrival.OptionsColumn.AllowIncrementalSearch = false;
			this.gcArrival.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
			this.gcArrival.OptionsColumn.ReadOnly = true;
			this.gcArrival.OptionsColumn.ShowInCustomizationForm = false;
			this.gcArrival.Visible = true;
			this.gcArrival.VisibleIndex = 6;
			// 
			// gcWarnings
			// 
			this.gcWarnings.Caption = "Warnings";
			this.gcWarnings.FieldName = "Warnings";
			this.gcWarnings.Name = "gcWarnings";
			this.gcWarnings.OptionsColumn.AllowEdit = false;
			this.gcWarnings.OptionsColumn.AllowFocus = false;
			this.gcWarnings.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.gcWarnings.OptionsColumn.AllowIncrementalSearch = false;
			this.gcWarnings.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
			this.gcWarnings.OptionsColumn.ReadOnly = true;
			this.gcWarnings.OptionsColumn.ShowInCustomizationForm = false;
			this.gcWarnings.Visible = true;
			this.gcWarnings.VisibleIndex = 7;
			// 
			// gcCrew
			// 
			this.gcCrew.Caption = "Crew";
			this.gcCrew.FieldName = "Crew";
			this.gcCrew.Name = "gcCrew";
			this.gcCrew.OptionsColumn.AllowEdit = false;
			this.gcCrew.OptionsColumn.AllowFocus = false;
			this.gcCrew.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.gcCrew.OptionsColumn.AllowIncrementalSearch = false;
			this.gcCrew.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
			this.gcCrew.OptionsColumn.ReadOnly = true;
			this.gcCrew.OptionsColumn.ShowInCustomizationForm = false;
			this.gcCrew.Visible = true;
			this.gcCrew.VisibleIndex = 8;
			// 
			// grdSchedules
			// 
			this.grdSchedules.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grdSchedules.EmbeddedNavigator.Name = "";
			gridLevelNode1.LevelTemplate = this.gvLegs;
			gridLevelNode1.RelationName = "Flight Legs";
			this.grdSchedules.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
			this.grdSchedules.Location = new System.Drawing.Point(0, 26);
			this.grdSchedules.MainView = this.gvRoute;
			this.grdSchedules.MenuManager = this.barManager1;
			this.grdSchedules.Name = "grdSchedules";
			this.grdSchedules.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repCmbClientGroup});
			this.grdSchedules.Size = new System.Drawing.Size(1057, 481);
			this.grdSchedules.TabIndex = 10;
			this.grdSchedules.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvRoute,
            this.gvLegs});
			// 
			// gvRoute
			// 
			this.gvRoute.Appearance.Empty.BackColor = System.Drawing.Color.WhiteSmoke;
			this.gvRoute.Appearance.Empty.BackColor2 = System.Drawing.Color.White;
			this.gvRoute.Appearance.Empty.Options.UseBackColor = true;
			this.gvRoute.Appearance.EvenRow.BackColor = System.Drawing.Color.Gainsboro;
			this.gvRoute.Appearance.EvenRow.BackColor2 = System.Drawing.Color.WhiteSmoke;
			this.gvRoute.Appearance.EvenRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.gvRoute.Appearance.EvenRow.Options.UseBackColor = true;
			this.gvRoute.Appearance.OddRow.BackColor = System.Drawing.Color.AntiqueWhite;
			this.gvRoute.Appearance.OddRow.BackColor2 = System.Drawing.Color.White;
			this.gvRoute.Appearance.OddRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.gvRoute.Appearance.OddRow.Options.UseBackColor = true;
			this.gvRoute.Appearance.Row.BackColor = System.Drawing.Color.WhiteSmoke;
			this.gvRoute.Appearance.Row.BackColor2 = System.Drawing.Color.Gainsboro;
			this.gvRoute.Appearance.Row.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.gvRoute.Appearance.Row.Options.UseBackColor = true;
			this.gvRoute.Appearance.RowSeparator.BackColor = System.Drawing.Color.WhiteSmoke;
			this.gvRoute.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.Silver;
			this.gvRoute.Appearance.RowSeparator.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.gvRoute.Appearance.RowSeparator.Options.UseBackColor = true;
			this.gvRoute.Appearance.TopNewRow.BackColor = System.Drawing.Color.Snow;
			this.gvRoute.Appearance.TopNewRow.BackColor2 = System.Drawing.Color.White;
			this.gvRoute.Appearance.TopNewRow.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.gvRoute.Appearance.TopNewRow.ForeColor = System.Drawing.Color.Black;
			this.gvRoute.Appearance.TopNewRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.gvRoute.Appearance.TopNewRow.Options.UseBackColor = true;
			this.gvRoute.Appearance.TopNewRow.Options.UseFont = true;
			this.gvRoute.Appearance.TopNewRow.Options.UseForeColor = true;
			this.gvRoute.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcClientGroup,
            this.gcRouteDescription,
            this.gcClient});
			this.gvRoute.GridControl = this.grdSchedules;
			this.gvRoute.Name = "gvRoute";
			this.gvRoute.NewItemRowText = "Click here to add a new Scheduled Route...";
			this.gvRoute.OptionsDetail.ShowDetailTabs = false;
			this.gvRoute.OptionsView.ShowFooter = true;
			this.gvRoute.OptionsView.ShowGroupPanel = false;
			this.gvRoute.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gcRouteDescription, DevExpress.Data.ColumnSortOrder.Ascending)});
			this.gvRoute.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvRoute_FocusedRowChanged);
			this.gvRoute.DoubleClick += new System.EventHandler(this.gvRoute_DoubleClick);
			this.gvRoute.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.gvRoute_InitNewRow);
			// 
			// gcClientGroup
			// 
			this.gcClientGroup.Caption = "Group";
			this.gcClientGroup.ColumnEdit = this.repCmbClientGroup;
			this.gcClientGroup.FieldName = "ClientGroup";
			this.gcClientGroup.Name = "gcClientGroup";
			this.gcClientGroup.OptionsColumn.AllowEdit = false;
			this.gcClientGroup.OptionsColumn.ReadOnly = true;
			this.gcClientGroup.Visible = true;
			this.gcClientGroup.VisibleIndex = 0;
			this.gcClientGroup.Width = 189;
			// 
			// repCmbClientGroup
			// 
			this.repCmbClientGroup.AutoHeight = false;
			this.repCmbClientGroup.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repCmbClientGroup.Name = "repCmbClientGroup";
			this.repCmbClientGroup.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
			// 
			// gcRouteDescription
			// 
			this.gcRouteDescription.Caption = "Description";
			this.gcRouteDescription.FieldName = "Description";
			this.gcRouteDescription.Name = "gcRouteDescription";
			this.gcRouteDescription.OptionsColumn.AllowEdit = false;
			this.gcRouteDescription.OptionsColumn.ReadOnly = true;
			this.gcRouteDescription.Visible = true;
			this.gcRouteDescription.VisibleIndex = 1;
			this.gcRouteDescription.Width = 847;
			// 
			// gcClient
			// 
			this.gcClient.Caption = "Client";
			this.gcClient.CustomizationCaption = "Client";
			this.gcClient.Name = "gcClient";
			this.gcClient.OptionsColumn.AllowEdit = false;
			this.gcClient.OptionsColumn.AllowFocus = false;
			this.gcClient.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
			this.gcClient.OptionsColumn.ShowInCustomizationForm = false;
			this.gcClient.OptionsFilter.AllowAutoFilter = false;
			this.gcClient.OptionsFilter.AllowFilter = false;
			this.gcClient.OptionsFilter.ImmediateUpdateAutoFilter = false;
			// 
			// barManager1
			// 
			this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.barMain});
			this.barManager1.DockControls.Add(this.barDockControlTop);
			this.barManager1.DockControls.Add(this.barDockControlBottom);
			this.barManager1.DockControls.Add(this.barDockControlLeft);
			this.barManager1.DockControls.Add(this.barDockControlRight);
			this.barManager1.Form = this;
			this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnClose,
            this.btnSave,
            this.btnScheduled,
            this.btnAddNew,
            this.barStaticItem1,
            this.barCmbClient,
            this.barClient,
            this.btnDeleteRoute,
            this.btnEdit,
            this.btnCopySchedule});
			this.barManager1.MainMenu = this.barMain;
			this.barManager1.MaxItemId = 47;
			this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repCmbClient});
			// 
			// barMain
			// 
			this.barMain.BarName = "Main";
			this.barMain.DockCol = 0;
			this.barMain.DockRow = 0;
			this.barMain.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
			this.barMain.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnClose),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSave, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAddNew, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnEdit),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCopySchedule),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnDeleteRoute),
            new DevExpress.XtraBars.LinkPersistInfo(this.barClient, true),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Width, this.barCmbClient, "", false, true, true, 190)});
			this.barMain.OptionsBar.AllowQuickCustomization = false;
			this.barMain.OptionsBar.DisableClose = true;
			this.barMain.OptionsBar.DisableCustomization = true;
			this.barMain.OptionsBar.DrawDragBorder = false;
			this.barMain.OptionsBar.UseWholeRow = true;
			this.barMain.Text = "Main";
			// 
			// btnClose
			// 
			this.btnClose.Caption = "Close";
			this.btnClose.Glyph = global::DordaVia.Properties.Resources.close16;
			this.btnClose.Id = 3;
			this.btnClose.ImageIndex = 1;
			this.btnClose.Name = "btnClose";
			this.btnClose.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
			this.btnClose.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnClose_ItemClick);
			// 
			// btnSave
			// 
			this.btnSave.Caption = "Save Changes";
			this.btnSave.Glyph = global::DordaVia.Properties.Resources.Save16;
			this.btnSave.Id = 18;
			this.btnSave.Name = "btnSave";
			this.btnSave.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
			this.btnSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSave_ItemClick);
			// 
			// btnAddNew
			// 
			this.btnAddNew.Caption = "Add New Schedule";
			this.btnAddNew.Enabled = false;
			this.btnAddNew.Glyph = ((System.Drawing.Image)(resources.GetObject("btnAddNew.Glyph")));
			this.btnAddNew.Id = 21;
			this.btnAddNew.Name = "btnAddNew";
			this.btnAddNew.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
			this.btnAddNew.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAddNew_ItemClick);
			// 
			// btnEdit
			// 
			this.btnEdit.Caption = "Edit Schedule";
			this.btnEdit.Enabled = false;
			this.btnEdit.Glyph = global::DordaVia.Properties.Resources.Notes16;
			this.btnEdit.Id = 44;
			this.btnEdit.LargeGlyph = global::DordaVia.Properties.Resources.Notes16;
			this.btnEdit.Name = "btnEdit";
			this.btnEdit.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
			this.btnEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEdit_ItemClick);
			// 
			// btnCopySchedule
			// 
			this.btnCopySchedule.Caption = "Copy Schedule";
			this.btnCopySchedule.Glyph = global::DordaVia.Properties.Resources.Copy16;
			this.btnCopySchedule.Id = 45;
			this.btnCopySchedule.LargeGlyph = global::DordaVia.Properties.Resources.Copy32;
			this.btnCopySchedule.Name = "btnCopySchedule";
			this.btnCopySchedule.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
			this.btnCopySchedule.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCopySchedule_ItemClick);
			// 
			// btnDeleteRoute
			// 
			this.btnDeleteRoute.Caption = "Delete Schedule";
			this.btnDeleteRoute.Enabled = false;
			this.btnDeleteRoute.Glyph = global::DordaVia.Properties.Resources.Deleted;
			this.btnDeleteRoute.Id = 43;
			this.btnDeleteRoute.Name = "btnDeleteRoute";
			this.btnDeleteRoute.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
			this.btnDeleteRoute.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDeleteRoute_ItemClick);
			// 
			// barClient
			// 
			this.barClient.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.barClient.Caption = "Client";
			this.barClient.Id = 30;
			this.barClient.Name = "barClient";
			this.barClient.TextAlignment = System.Drawing.StringAlignment.Near;
			this.barClient.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
			// 
			// barCmbClient
			// 
			this.barCmbClient.Caption = "Client";
			this.barCmbClient.Edit = this.repCmbClient;
			this.barCmbClient.Id = 29;
			this.barCmbClient.Name = "barCmbClient";
			this.barCmbClient.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
			this.barCmbClient.EditValueChanged += new System.EventHandler(this.barCmbClient_EditValueChanged);
			// 
			// repCmbClient
			// 
			this.repCmbClient.AutoHeight = false;
			this.repCmbClient.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repCmbClient.Name = "repCmbClient";
			this.repCmbClient.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
			this.repCmbClient.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.repCmbClient_EditValueChanging);
			// 
			// btnScheduled
			// 
			this.btnScheduled.Caption = "All Aircraft";
			this.btnScheduled.Id = 20;
			this.btnScheduled.Name = "btnScheduled";
			this.btnScheduled.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.btnScheduled_CheckedChanged);
			// 
			// barStaticItem1
			// 
			this.barStaticItem1.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.barStaticItem1.Caption = "Operational Date";
			this.barStaticItem1.Id = 23;
			this.barStaticItem1.Name = "barStaticItem1";
			this.barStaticItem1.TextAlignment = System.Drawing.StringAlignment.Near;
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(379, 219);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(100, 23);
			this.label1.TabIndex = 12;
			this.label1.Text = "label1";
			// 
			// frmScheduledRoutes
			// 
			this.ClientSize = new System.Drawing.Size(1057, 507);
			this.Controls.Add(this.grdSchedules);
			this.Controls.Add(this.barDockControlLeft);
			this.Controls.Add(this.barDockControlRight);
			this.Controls.Add(this.barDockControlBottom);
			this.Controls.Add(this.barDockControlTop);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.Name = "frmScheduledRoutes";
			this.Tag = "201472974";
			this.Text = "Scheduled Routes";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.Load += new System.EventHandler(this.frmScheduledRoutes_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmScheduledRoutes_KeyDown);
			((System.ComponentModel.ISupportInitialize)(this.gvLegs)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grdSchedules)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gvRoute)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repCmbClientGroup)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repCmbClient)).EndInit();
			this.ResumeLayout(false);

        }
		#endregion

		/// <summary>
		/// Closes the form, asking first when the loaded list has unsaved changes.
		/// </summary>
		private void btnClose_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			try
			{
				// "No" is the default button, so pressing Enter keeps the form open and the
				// changes.
				if (_schedules!=null && _schedules.HasChanges() && MessageBox.Show(this, cGeneralFunctions.ResourceString("There are unsaved changes to these records - are you sure you want to close and lose these changes?"), cGeneralFunctions.ResourceString("Unsaved Changes"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
				{
					return;
				}

				// The caller sees _result, which stays No, whatever the user did in this form.
				this.DialogResult = _result;
				this.Close();
			}
			catch (Exception ex)
			{
				// Errors are reported through ApplicationError, and the form stays open.
				cGeneralFunctions.ApplicationError(ex);
			}
		}

		/// <summary>
		/// Commits any open cell edit, reloads the current client and reports success.
		/// </summary>
		private void btnSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			try
			{
				// Moves focus off the grid so an open cell editor closes before the list is
				// reloaded.
				gvRoute.FocusedColumn = gcOrigin;
				// label1 is not in the grid, so focusing it ends grid editing.
				label1.Focus();

				Cursor = Cursors.WaitCursor;
				// Reassigning the same client id reloads the routes from the data source.
				this.ClientId = _clientId;

				Cursor = Cursors.Default;

				// Reached only when the reload above throws nothing. An exception goes to
				// ApplicationError instead and skips this message.
				MessageBox.Show(this, cGeneralFunctions.ResourceString("Your changes have been saved to the DordaVia Dataserver."), cGeneralFunctions.ResourceString("Save Successful"), MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
			catch (Exception ex)
			{
				cGeneralFunctions.ApplicationError(ex);
			}

		}

		private void btnScheduled_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// The caption names the mode now in effect: checked shows only scheduled routes.
			btnScheduled.Caption = (btnScheduled.Checked) ? "Only Scheduled" : "All Aircraft";
			// Filters on the literal text " - no schedule -", leading space included. Unchecking
			// clears the filter.
			gvRoute.ActiveFilterString = (btnScheduled.Checked) ? "([Comments] <> ' - no schedule -')" : "";
		}

		/// <summary>
		/// Builds a new route for the combo's client with one leg, lets the leg dialog edit it,
		/// then reloads.
		/// </summary>
		private void btnAddNew_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			Cursor = Cursors.WaitCursor;

			cScheduledRoute rt = new cScheduledRoute();
			// The client is looked up by the name in the client combo, not by _clientId.
			rt.Client = cGeneralFunctions.Clients[barCmbClient.EditValue.ToString()];
			rt.State = eState.New;

			cScheduledRouteLeg routeLeg = new cScheduledRouteLeg(rt);
			// A new route starts with one leg numbered 1, which the leg dialog then edits.
			routeLeg.CycleNumber = 1;
			routeLeg.State = eState.New;
			rt.ScheduledRouteLegs.Add(routeLeg);

			// rt is not added to _schedules. The dialog receives only rt's leg list, and each leg
			// was built with rt as its parent.
			frmScheduledRouteLeg f = new frmScheduledRouteLeg();
			f.ScheduledRouteLegs = rt.ScheduledRouteLegs;
			Cursor = Cursors.Default;
			f.ShowDialog(this);
			f.Dispose();

			// Reloads after the dialog whatever its result, so anything it persisted appears in
			// the grid.
			ClientId = _clientId;
			Cursor = Cursors.Default;
		}

		/// <summary>
		/// Deletes the focused route and its legs after confirmation, then reloads.
		/// </summary>
		private void btnDeleteRoute_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// A negative handle means no data row is focused, for example a group row or the
			// new-item row.
			if (gvRoute.FocusedRowHandle < 0)
			{
				Cursor = Cursors.Default;
				return;
			}

			// "No" is the default button because a delete also removes all of the route's legs.
			if (MessageBox.Show(this, "WARNING: This will delete the schedule as well as all associated legs.\r\nAre you sure you want to proceed?", "Delete Schedule", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
			{
				Cursor = Cursors.Default;
				return;
			}

			Cursor = Cursors.WaitCursor;

			// GetRow gives null, or a non-route object, for rows that are not routes. The as-cast
			// then yields null and the method stops.
			cScheduledRoute sch = gvRoute.GetRow(gvRoute.FocusedRowHandle) as cScheduledRoute;
			if (sch == null)
			{
				Cursor = Cursors.Default;
				return;
			}

			// Marking the route Deleted before Persist makes Persist perform the delete.
			sch.State = eState.Deleted;
			// Persist runs immediately, so the delete happens without the Save button.
			sch.Persist();

			Cursor = Cursors.Default;

			MessageBox.Show(this, "Scheduled route successfully deleted.", "Schedule Deleted", MessageBoxButtons.OK, MessageBoxIcon.Information);

			Cursor = Cursors.WaitCursor;
			// The reload rebinds the grid, so the deleted route disappears from the list.
			ClientId = _clientId;
			// The setter already refreshed the grid. This refreshes it again against the new list.
			grdSchedules.RefreshDataSource();
			Cursor = Cursors.Default;
		}

		/// <summary>
		/// Asks before discarding unsaved changes, then reloads the current client.
		/// </summary>
		private void btnDate_EditValueChanged(object sender, System.EventArgs e)
		{
			try
			{
				if (_schedules!=null && _schedules.HasChanges() && MessageBox.Show(this, "There are unsaved changes - are you sure you want to change the operation date?", "Change Date", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
				{
					return;
				}

				ClientId = _clientId;
			}
			catch (Exception ex)
			{
				cGeneralFunctions.ApplicationError(ex);
			}
		}

		/// <summary>
		/// Reloads the grid for the client whose name is now selected in the combo.
		/// </summary>
		private void barCmbClient_EditValueChanged(object sender, System.EventArgs e)
		{
			Cursor = Cursors.WaitCursor;

			// The lookup is by name, so the combo text must match a key of Clients.
			cClient c = cGeneralFunctions.Clients[barCmbClient.EditValue.ToString()];
			if (c == null)
				return;
			// The reload happens only after repCmbClient_EditValueChanging has allowed the change.
			ClientId = c.Id;

			Cursor = Cursors.Default;
		}

		/// <summary>
		/// Runs before EditValueChanged. Cancelling here blocks both the new selection and the
		/// reload that would follow it.
		/// </summary>
		private void repCmbClient_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
		{
			// Cancelling the change keeps the current client selected, so the unsaved changes stay
			// on screen.
			if (_schedules != null && _schedules.HasChanges() && MessageBox.Show(this, cGeneralFunctions.ResourceString("There are unsaved changes to these records - are you sure you want to close and lose these changes?"), cGeneralFunctions.ResourceString("Unsaved Changes"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
			{
				e.Cancel = true;
				return;
			}
		}

		/// <summary>
		/// Stamps each new route row with the combo's client.
		/// </summary>
		private void gvRoute_InitNewRow(object sender, DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs e)
		{
			try
			{
				// sender is the view that raised InitNewRow, here gvRoute.
				DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
				// New rows are stamped with the client selected in the combo, through the grid's
				// "Client" column.
				view.SetRowCellValue(e.RowHandle, view.Columns["Client"], cGeneralFunctions.Clients[barCmbClient.EditValue.ToString()]);
			}
			catch (Exception ex)
			{
				cGeneralFunctions.ApplicationError(ex);
			}
		}

		/// <summary>
		/// Re-evaluates the bar buttons whenever focus moves between route rows.
		/// </summary>
		private void gvRoute_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
		{
			this.btnAddNew.Enabled = cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.ScheduledRouteEdit);
			// Handles above -1 are data rows. Edit and delete need one, and add does not.
			this.btnEdit.Enabled = (gvRoute.FocusedRowHandle > -1) && cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.ScheduledRouteView);
			// Delete needs both a focused data row and the Delete function.
			this.btnDeleteRoute.Enabled = (gvRoute.FocusedRowHandle > -1) && cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.ScheduledRouteDelete);
		}

		private void gvRoute_DoubleClick(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Opens the leg dialog for the focused route, saves renumbered legs unless cancelled, then
		/// reloads and restores focus.
		/// </summary>
		private void gvLegs_DoubleClick(object sender, EventArgs e)
		{
			try
			{
				Cursor = Cursors.WaitCursor;
				// Saved before the reload, which rebinds the grid and resets focus.
				int handle = gvRoute.FocusedRowHandle;
				// The route comes from gvRoute's focused row, not from the leg view that was
				// clicked.
				cScheduledRoute rt = gvRoute.GetRow(gvRoute.FocusedRowHandle) as cScheduledRoute;
				frmScheduledRouteLeg f = new frmScheduledRouteLeg();
				// The dialog edits the route's own leg list, so its changes are already in rt when
				// it closes.
				f.ScheduledRouteLegs = rt.ScheduledRouteLegs;
				Cursor = Cursors.Default;

                DialogResult r = f.ShowDialog(this);
                f.Dispose();
                // Legs are sorted, then renumbered 1..n with no gaps. Legs 1, 3 and 7 become 1, 2
                // and 3. A cancelled dialog skips both, as in btnEdit_ItemClick.
                if (r != DialogResult.Cancel)
                {
                    // The order comes from the leg list's Sort. The renumbering below follows that
                    // order.
                    rt.ScheduledRouteLegs.Sort();
                    int i = 1;
                    foreach (cScheduledRouteLeg l in rt.ScheduledRouteLegs)
                    {
                        l.CycleNumber = i;
                        i++;
                    }
                    // Leg numbers are saved together with the edits made in the dialog.
                    rt.ScheduledRouteLegs.Persist();
                }

				Cursor = Cursors.WaitCursor;
				// The reload also discards any in-memory leg edits that were not persisted.
				ClientId = _clientId;
				// The reload rebinds the grid and resets expansion and focus. The saved handle
				// restores the same route, provided the row order is unchanged.
				gvRoute.SetMasterRowExpanded(handle, true);
				gvRoute.FocusedRowHandle = handle;
				Cursor = Cursors.Default;
			}
			catch (Exception ex)
			{
				cGeneralFunctions.ApplicationError(ex);
			}
		}

		/// <summary>
		/// Same sequence as gvLegs_DoubleClick, started from the toolbar for the focused route.
		/// </summary>
		private void btnEdit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			try
			{
				Cursor = Cursors.WaitCursor;
				// Kept so the same handle can be expanded and refocused after the reload.
				int handle = gvRoute.FocusedRowHandle;
				cScheduledRoute rt = gvRoute.GetRow(gvRoute.FocusedRowHandle) as cScheduledRoute;
				frmScheduledRouteLeg f = new frmScheduledRouteLeg();
				f.ScheduledRouteLegs = rt.ScheduledRouteLegs;
				Cursor = Cursors.Default;

                DialogResult r = f.ShowDialog(this);
                f.Dispose();
                // A cancelled dialog skips renumbering and saving. The following reload discards
                // the in-memory edits.
                if (r != DialogResult.Cancel)
                {
                    // Sorting before numbering makes CycleNumber follow the sorted order.
                    rt.ScheduledRouteLegs.Sort();
                    int i = 1;
                    foreach (cScheduledRouteLeg l in rt.ScheduledRouteLegs)
                    {
                        l.CycleNumber = i;
                        i++;
                    }

                    // Persists only this route's legs, not the route row itself.
                    rt.ScheduledRouteLegs.Persist();
                }

				Cursor = Cursors.WaitCursor;
				ClientId = _clientId;
				// Handles are row positions. If the reload changes the row order, this expands and
				// focuses a different route.
				gvRoute.SetMasterRowExpanded(handle, true);
				gvRoute.FocusedRowHandle = handle;
				Cursor = Cursors.Default;
			}
			catch (Exception ex)
			{
				cGeneralFunctions.ApplicationError(ex);
			}
		}

		/// <summary>
		/// Reads gvRoute's focused handle, not the leg view's, so the buttons follow the master row
		/// the leg belongs to.
		/// </summary>
		private void gvLegs_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
		{
			this.btnAddNew.Enabled = cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.ScheduledRouteEdit);
			this.btnEdit.Enabled = (gvRoute.FocusedRowHandle > -1) && cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.ScheduledRouteView);
			this.btnDeleteRoute.Enabled = (gvRoute.FocusedRowHandle > -1) && cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.ScheduledRouteDelete);
		}

		/// <summary>
		/// Copies the focused route and all its legs as a new route after confirmation, then
		/// reloads.
		/// </summary>
		private void btnCopySchedule_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			try
			{
				Cursor = Cursors.WaitCursor;
				// A null sch from a non-route row throws in the message below, and the catch
				// reports it.
				cScheduledRoute sch = gvRoute.GetRow(gvRoute.FocusedRowHandle) as cScheduledRoute;
				if (MessageBox.Show(this, "WARNING: This will create a copy of [" + sch.Description + "] as a new flight schedule - are you sure you want to continue?", "Create Schedule Copy", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
				{
					// A fresh route object with New state, so it is inserted rather than updated.
					cScheduledRoute n = new cScheduledRoute();
					// The copy keeps the source's client and group, so it passes the same group
					// filter.
					n.Client = sch.Client;
					n.ClientGroup = sch.ClientGroup;
					// The description gets a prefix. For example, "Morning run" becomes "Copy of
					// Morning run".
					n.Description = "Copy of " + sch.Description;
					cScheduledRouteLeg l;
					foreach(cScheduledRouteLeg o in sch.ScheduledRouteLegs)
					{
						// Each leg is rebuilt field by field under the new route and marked New,
						// so Persist inserts fresh legs rather than moving the originals.
						l = new cScheduledRouteLeg(n);
						l.ArrivalNextDay = o.ArrivalNextDay;
						l.ArrivalPreviousDay = o.ArrivalPreviousDay;
						l.Cargo = o.Cargo;
						l.Crew = o.Crew;
						l.Criteria = o.Criteria;
						// Leg numbers are copied as they are, so the copy keeps the source's leg
						// order.
						l.CycleNumber = o.CycleNumber;
						l.DepartureNextDay = o.DepartureNextDay;
						l.DeparturePreviousDay = o.DeparturePreviousDay;
						l.Description = o.Description;
						// Origin and destination objects are assigned by reference, so both legs
						// point to the same instances.
						l.DestinationObj = o.DestinationObj;
						l.Email = o.Email;
						l.ETALatenessTrigger = o.ETALatenessTrigger;
						l.FlightNumber = o.FlightNumber;
						l.OriginObj = o.OriginObj;
						// Sets the parent explicitly as well as through the constructor argument.
						l.Parent = n;
						l.Pax = o.Pax;
						l.PlannedArrival = o.PlannedArrival;
						l.PlannedArrivalTZ = o.PlannedArrivalTZ;
						l.PlannedDeparture = o.PlannedDeparture;
						l.PlannedDepartureTZ = o.PlannedDepartureTZ;
						l.ProximityTrigger = o.ProximityTrigger;
						l.ProximityType = o.ProximityType;
						l.SMS = o.SMS;
						l.UseLocalTime = o.UseLocalTime;
						l.State = eState.New;
                        n.ScheduledRouteLegs.Add(l);
					}

					// The route is marked New before Persist so it is inserted along with its
					// legs.
					n.State = eState.New;
					// Persists the route with its legs. An exception here goes to the catch, which
					// resets the cursor.
					n.Persist();
					Cursor = Cursors.Default;
				}

				// Reloads whether or not the copy was made.
				Cursor = Cursors.WaitCursor;
				ClientId = _clientId;
				Cursor = Cursors.Default;
			}
			catch (Exception ex)
			{
				// Resets the cursor, since the try block may have left the wait cursor showing.
				Cursor = Cursors.Default;
				cGeneralFunctions.ApplicationError(ex);
			}
		}

		/// <summary>
		/// KeyPreview is on, so the form sees F1 even while the grid has focus.
		/// </summary>
		private void frmScheduledRoutes_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// F1 opens the online help article whose id is stored in the form's Tag.
			if (e.KeyCode == Keys.F1 && this.Tag != null)
			{
				// The Tag text is appended as is to the help address and opened with the system's
				// default handler.
				System.Diagnostics.Process.Start("http://helpdesk.example/hc/en-us/articles/" + this.Tag.ToString());
				// Every key other than F1 passes through untouched.
				return;
			}
		}
	}
}
