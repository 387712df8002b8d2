#region

using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Windows.Forms;
using Console=System.Console;

using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

using ICSharpCode.SharpZipLib.Zip;

using DevExpress.Data;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using Exception=System.Exception;
using FileMode=System.IO.FileMode;
using OpenFileDialog=System.Windows.Forms.OpenFileDialog;
using PrintDialog=System.Windows.Forms.PrintDialog;
using SaveFileDialog=System.Windows.Forms.SaveFileDialog;

#endregion

namespace DordaVia
{
    /// <summary>
    ///   Show a user interface where the Indigo One can be completely configured.
    /// </summary>
    public partial class frmConfigureIndigoOne : Form
    {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmConfigureIndigoOne));
            DevExpress.Utils.SuperToolTip superToolTip27 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem37 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem37 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip28 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem38 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem38 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip29 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem39 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem39 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip30 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem40 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem40 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip31 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem41 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem41 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip32 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem42 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem42 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip33 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem43 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem43 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip34 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem44 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem44 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip35 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem45 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem45 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip36 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem46 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem46 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip37 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem47 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem47 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip38 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem48 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem48 = new DevExpress.Utils.ToolTipItem();
            DevExpress.XtraEditors.Repository.RepositoryItem[] repositoryItems1 = new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repLists,
            this.repositoryItemCheckEdit1};
            DevExpress.XtraEditors.Controls.EditorButton[] editorButtons1 = new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)};
            DevExpress.XtraTab.XtraTabPage[] xtraTabPages1 = new DevExpress.XtraTab.XtraTabPage[] {
            this.tabAll,
            this.tabStandard,
            this.tabCustom};
            DevExpress.XtraGrid.Views.Base.BaseView[] baseViews1 = new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvAll};
            DevExpress.XtraGrid.Columns.GridColumn[] gridColumns1 = new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gcDuplicate,
            this.gcEmail,
            this.gcMobile};
            DevExpress.XtraGrid.Columns.GridColumnSortInfo[] gridColumnSortInfos1 = new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn1, DevExpress.Data.ColumnSortOrder.Ascending)};
            DevExpress.XtraGrid.Views.Base.BaseView[] baseViews2 = new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvStandard};
            DevExpress.XtraGrid.Columns.GridColumn[] gridColumns2 = new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn10,
            this.gridColumn4};
            DevExpress.XtraGrid.Views.Base.BaseView[] baseViews3 = new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvCustom};
            DevExpress.XtraEditors.Repository.RepositoryItem[] repositoryItems4 = new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repBtnRemove};
            DevExpress.XtraGrid.Columns.GridColumn[] gridColumns3 = new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn9,
            this.gridColumn3,
            this.gridColumn8};
            DevExpress.XtraGrid.Columns.GridColumnSortInfo[] gridColumnSortInfos2 = new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn8, DevExpress.Data.ColumnSortOrder.Ascending)};
            DevExpress.XtraEditors.Controls.EditorButton[] editorButtons3 = new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.Utils.HorzAlignment.Center, ((System.Drawing.Image)(resources.GetObject("repBtnRemove.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), "Remove this message from the database")};
            DevExpress.XtraEditors.Controls.EditorButton[] editorButtons4 = new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.Utils.HorzAlignment.Center, ((System.Drawing.Image)(resources.GetObject("dtEnd.Properties.Buttons"))))};
            DevExpress.XtraEditors.Controls.EditorButton[] editorButtons5 = new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.Utils.HorzAlignment.Center, ((System.Drawing.Image)(resources.GetObject("dtStart.Properties.Buttons"))))};
            this.cmbDigital6State.SelectedIndexChanged += new System.EventHandler(this.cmbDigital6State_SelectedIndexChanged);
            this.label28.AutoSize = true;
            this.label28.BackColor = System.Drawing.Color.Transparent;
            this.label28.Location = new System.Drawing.Point(7, 77);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(45, 13);
            this.label28.TabIndex = 36;
            this.label28.Text = "Digital 3";
            this.cmbDigital6Action.EditValue = "";
            this.cmbDigital6Action.Location = new System.Drawing.Point(258, 146);
            this.cmbDigital6Action.Name = "cmbDigital6Action";
            this.cmbDigital6Action.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbDigital6Action.Properties.Items.AddRange(new object[] {
            "Disabled",
            "Log Only",
            "Log and Notify"});
            this.cmbDigital6Action.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbDigital6Action.Size = new System.Drawing.Size(92, 20);
            toolTipTitleItem37.Text = "Digital Input Action";
            toolTipItem37.LeftIndent = 6;
            toolTipItem37.Text = "You can choose the action to be taken when the input changes state; either only Log the event, or Log and Notify in real-time.";
            superToolTip27.Items.Add(toolTipTitleItem37);
            superToolTip27.Items.Add(toolTipItem37);
            this.cmbDigital6Action.SuperTip = superToolTip27;
            this.cmbDigital6Action.TabIndex = 62;
            this.cmbDigital6Action.SelectedIndexChanged += new System.EventHandler(this.cmbDigital6Action_SelectedIndexChanged);
            this.cmbDigital7State.EditValue = "";
            this.cmbDigital7State.Location = new System.Drawing.Point(354, 170);
            this.cmbDigital7State.Name = "cmbDigital7State";
            this.cmbDigital7State.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbDigital7State.Properties.Items.AddRange(new object[] {
            "High",
            "Low"});
            this.cmbDigital7State.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbDigital7State.Size = new System.Drawing.Size(92, 20);
            toolTipTitleItem38.Text = "Digital Input State";
            toolTipItem38.LeftIndent = 6;
            toolTipItem38.Text = "Define the natural or resting state of this input.";
            superToolTip28.Items.Add(toolTipTitleItem38);
            superToolTip28.Items.Add(toolTipItem38);
            this.cmbDigital7State.SuperTip = superToolTip28;
            this.cmbDigital7State.TabIndex = 66;
            this.cmbDigital7State.SelectedIndexChanged += new System.EventHandler(this.cmbDigital7State_SelectedIndexChanged);
            this.label27.AutoSize = true;
            this.label27.BackColor = System.Drawing.Color.Transparent;
            this.label27.Location = new System.Drawing.Point(7, 53);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(45, 13);
            this.label27.TabIndex = 36;
            this.label27.Text = "Digital 2";
            this.cmbDigital8State.EditValue = "";
            this.cmbDigital8State.Location = new System.Drawing.Point(354, 194);
            this.cmbDigital8State.Name = "cmbDigital8State";
            this.cmbDigital8State.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbDigital8State.Properties.Items.AddRange(new object[] {
            "High",
            "Low"});
            this.cmbDigital8State.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbDigital8State.Size = new System.Drawing.Size(92, 20);
            toolTipTitleItem39.Text = "Digital Input State";
            toolTipItem39.LeftIndent = 6;
            toolTipItem39.Text = "Define the natural or resting state of this input.";
            superToolTip29.Items.Add(toolTipTitleItem39);
            superToolTip29.Items.Add(toolTipItem39);
            this.cmbDigital8State.SuperTip = superToolTip29;
            this.cmbDigital8State.TabIndex = 69;
            this.cmbDigital8State.SelectedIndexChanged += new System.EventHandler(this.cmbDigital8State_SelectedIndexChanged);
            this.cmbDigital7Action.EditValue = "";
            this.cmbDigital7Action.Location = new System.Drawing.Point(258, 170);
            this.cmbDigital7Action.Name = "cmbDigital7Action";
            this.cmbDigital7Action.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbDigital7Action.Properties.Items.AddRange(new object[] {
            "Disabled",
            "Log Only",
            "Log and Notify"});
            this.cmbDigital7Action.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbDigital7Action.Size = new System.Drawing.Size(92, 20);
            toolTipTitleItem40.Text = "Digital Input Action";
            toolTipItem40.LeftIndent = 6;
            toolTipItem40.Text = "You can choose the action to be taken when the input changes state; either only Log the event, or Log and Notify in real-time.";
            superToolTip30.Items.Add(toolTipTitleItem40);
            superToolTip30.Items.Add(toolTipItem40);
            this.cmbDigital7Action.SuperTip = superToolTip30;
            this.cmbDigital7Action.TabIndex = 65;
            this.cmbDigital7Action.SelectedIndexChanged += new System.EventHandler(this.cmbDigital7Action_SelectedIndexChanged);
            this.cmbDigital8Action.EditValue = "";
            this.cmbDigital8Action.Location = new System.Drawing.Point(258, 194);
            this.cmbDigital8Action.Name = "cmbDigital8Action";
            this.cmbDigital8Action.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbDigital8Action.Properties.Items.AddRange(new object[] {
            "Disabled",
            "Log Only",
            "Log and Notify"});
            this.cmbDigital8Action.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbDigital8Action.Size = new System.Drawing.Size(92, 20);
            toolTipTitleItem41.Text = "Digital Input Action";
            toolTipItem41.LeftIndent = 6;
            toolTipItem41.Text = "You can choose the action to be taken when the input changes state; either only Log the event, or Log and Notify in real-time.";
            superToolTip31.Items.Add(toolTipTitleItem41);
            superToolTip31.Items.Add(toolTipItem41);
            this.cmbDigital8Action.SuperTip = superToolTip31;
            this.cmbDigital8Action.TabIndex = 68;
            this.cmbDigital8Action.SelectedIndexChanged += new System.EventHandler(this.cmbDigital8Action_SelectedIndexChanged);
            this.cmbDigital8Type.EditValue = "";
            this.cmbDigital8Type.Location = new System.Drawing.Point(121, 194);
            this.cmbDigital8Type.Name = "cmbDigital8Type";
            this.cmbDigital8Type.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbDigital8Type.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbDigital8Type.Size = new System.Drawing.Size(133, 20);
            toolTipTitleItem42.Text = "Digital Input";
            toolTipItem42.LeftIndent = 6;
            toolTipItem42.Text = "Choose the type of input that this pin has been connected to.";
            superToolTip32.Items.Add(toolTipTitleItem42);
            superToolTip32.Items.Add(toolTipItem42);
            this.cmbDigital8Type.SuperTip = superToolTip32;
            this.cmbDigital8Type.TabIndex = 67;
            this.cmbDigital8Type.SelectedIndexChanged += new System.EventHandler(this.cmbDigital8Type_SelectedIndexChanged);
            this.cmbDigital3Type.EditValue = "";
            this.cmbDigital3Type.Location = new System.Drawing.Point(121, 74);
            this.cmbDigital3Type.Name = "cmbDigital3Type";
            this.cmbDigital3Type.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbDigital3Type.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbDigital3Type.Size = new System.Drawing.Size(133, 20);
            toolTipTitleItem43.Text = "Digital Input";
            toolTipItem43.LeftIndent = 6;
            toolTipItem43.Text = "Choose the type of input that this pin has been connected to.";
            superToolTip33.Items.Add(toolTipTitleItem43);
            superToolTip33.Items.Add(toolTipItem43);
            this.cmbDigital3Type.SuperTip = superToolTip33;
            this.cmbDigital3Type.TabIndex = 52;
            this.cmbDigital3Type.SelectedIndexChanged += new System.EventHandler(this.cmbDigital3Type_SelectedIndexChanged);
            this.cmbDigital4Type.EditValue = "";
            this.cmbDigital4Type.Location = new System.Drawing.Point(121, 98);
            this.cmbDigital4Type.Name = "cmbDigital4Type";
            this.cmbDigital4Type.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbDigital4Type.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbDigital4Type.Size = new System.Drawing.Size(133, 20);
            toolTipTitleItem44.Text = "Digital Input";
            toolTipItem44.LeftIndent = 6;
            toolTipItem44.Text = "Choose the type of input that this pin has been connected to.";
            superToolTip34.Items.Add(toolTipTitleItem44);
            superToolTip34.Items.Add(toolTipItem44);
            this.cmbDigital4Type.SuperTip = superToolTip34;
            this.cmbDigital4Type.TabIndex = 55;
            this.cmbDigital4Type.SelectedIndexChanged += new System.EventHandler(this.cmbDigital4Type_SelectedIndexChanged);
            this.cmbDigital5Type.EditValue = "";
            this.cmbDigital5Type.Location = new System.Drawing.Point(121, 122);
            this.cmbDigital5Type.Name = "cmbDigital5Type";
            this.cmbDigital5Type.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbDigital5Type.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbDigital5Type.Size = new System.Drawing.Size(133, 20);
            toolTipTitleItem45.Text = "Digital Input";
            toolTipItem45.LeftIndent = 6;
            toolTipItem45.Text = "Choose the type of input that this pin has been connected to.";
            superToolTip35.Items.Add(toolTipTitleItem45);
            superToolTip35.Items.Add(toolTipItem45);
            this.cmbDigital5Type.SuperTip = superToolTip35;
            this.cmbDigital5Type.TabIndex = 58;
            this.cmbDigital5Type.SelectedIndexChanged += new System.EventHandler(this.cmbDigital5Type_SelectedIndexChanged);
            this.cmbDigital6Type.EditValue = "";
            this.cmbDigital6Type.Location = new System.Drawing.Point(121, 146);
            this.cmbDigital6Type.Name = "cmbDigital6Type";
            this.cmbDigital6Type.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbDigital6Type.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbDigital6Type.Size = new System.Drawing.Size(133, 20);
            toolTipTitleItem46.Text = "Digital Input";
            toolTipItem46.LeftIndent = 6;
            toolTipItem46.Text = "Choose the type of input that this pin has been connected to.";
            superToolTip36.Items.Add(toolTipTitleItem46);
            superToolTip36.Items.Add(toolTipItem46);
            this.cmbDigital6Type.SuperTip = superToolTip36;
            this.cmbDigital6Type.TabIndex = 61;
            this.cmbDigital6Type.SelectedIndexChanged += new System.EventHandler(this.cmbDigital6Type_SelectedIndexChanged);
            this.cmbDigital2Type.EditValue = "";
            this.cmbDigital2Type.Location = new System.Drawing.Point(121, 50);
            this.cmbDigital2Type.Name = "cmbDigital2Type";
            this.cmbDigital2Type.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbDigital2Type.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbDigital2Type.Size = new System.Drawing.Size(133, 20);
            toolTipTitleItem47.Text = "Digital Input";
            toolTipItem47.LeftIndent = 6;
            toolTipItem47.Text = "Choose the type of input that this pin has been connected to.";
            superToolTip37.Items.Add(toolTipTitleItem47);
            superToolTip37.Items.Add(toolTipItem47);
            this.cmbDigital2Type.SuperTip = superToolTip37;
            this.cmbDigital2Type.TabIndex = 49;
            this.cmbDigital2Type.SelectedIndexChanged += new System.EventHandler(this.cmbDigital2Type_SelectedIndexChanged);
            this.cmbDigital7Type.EditValue = "";
            this.cmbDigital7Type.Location = new System.Drawing.Point(121, 170);
            this.cmbDigital7Type.Name = "cmbDigital7Type";
            this.cmbDigital7Type.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbDigital7Type.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbDigital7Type.Size = new System.Drawing.Size(133, 20);
            toolTipTitleItem48.Text = "Digital Input";
            toolTipItem48.LeftIndent = 6;
            toolTipItem48.Text = "Choose the type of input that this pin has been connected to.";
            superToolTip38.Items.Add(toolTipTitleItem48);
            superToolTip38.Items.Add(toolTipItem48);
            this.cmbDigital7Type.SuperTip = superToolTip38;
            this.cmbDigital7Type.TabIndex = 64;
            this.cmbDigital7Type.SelectedIndexChanged += new System.EventHandler(this.cmbDigital7Type_SelectedIndexChanged);
            //
            // tabMessages
            //
            this.tabMessages.Controls.Add(this.tctMessages);
            this.tabMessages.Name = "tabMessages";
            this.tabMessages.Size = new System.Drawing.Size(599, 438);
            this.tabMessages.Text = "Message List";
            //
            // tctMessages
            //
            this.tctMessages.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tctMessages.Location = new System.Drawing.Point(0, 0);
            this.tctMessages.Name = "tctMessages";
            this.tctMessages.SelectedTabPage = this.tabAll;
            this.tctMessages.Size = new System.Drawing.Size(599, 438);
            this.tctMessages.TabIndex = 0;
            this.tctMessages.TabPages.AddRange(xtraTabPages1);
            this.tctMessages.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl1_SelectedPageChanged);
            //
            // tabAll
            //
            this.tabAll.Controls.Add(this.grdAll);
            this.tabAll.Name = "tabAll";
            this.tabAll.Size = new System.Drawing.Size(590, 407);
            this.tabAll.Text = "All Messages";
            //
            // grdAll
            //
            this.grdAll.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdAll.Location = new System.Drawing.Point(0, 0);
            this.grdAll.EmbeddedNavigator.Name = "";
            this.grdAll.MainView = this.gvAll;
            this.grdAll.Name = "grdAll";
            this.grdAll.RepositoryItems.AddRange(repositoryItems1);
            this.grdAll.Size = new System.Drawing.Size(590, 407);
            this.grdAll.TabIndex = 0;
            this.grdAll.ViewCollection.AddRange(baseViews1);
            //
            // gvAll
            //
            this.gvAll.Appearance.Empty.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gvAll.Appearance.Empty.BackColor2 = System.Drawing.Color.White;
            this.gvAll.Appearance.Empty.Options.UseBackColor = true;
            this.gvAll.Appearance.EvenRow.BackColor = System.Drawing.Color.Gainsboro;
            this.gvAll.Appearance.EvenRow.BackColor2 = System.Drawing.Color.WhiteSmoke;
            this.gvAll.Appearance.EvenRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvAll.Appearance.EvenRow.Options.UseBackColor = true;
            this.gvAll.Appearance.OddRow.BackColor = System.Drawing.Color.AntiqueWhite;
            this.gvAll.Appearance.OddRow.BackColor2 = System.Drawing.Color.White;
            this.gvAll.Appearance.OddRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvAll.Appearance.OddRow.Options.UseBackColor = true;
            this.gvAll.Appearance.Row.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gvAll.Appearance.Row.BackColor2 = System.Drawing.Color.Gainsboro;
            this.gvAll.Appearance.Row.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvAll.Appearance.Row.Options.UseBackColor = true;
            this.gvAll.Appearance.RowSeparator.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gvAll.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.Silver;
            this.gvAll.Appearance.RowSeparator.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvAll.Appearance.RowSeparator.Options.UseBackColor = true;
            this.gvAll.Appearance.TopNewRow.BackColor = System.Drawing.Color.Snow;
            this.gvAll.Appearance.TopNewRow.BackColor2 = System.Drawing.Color.White;
            this.gvAll.Appearance.TopNewRow.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gvAll.Appearance.TopNewRow.ForeColor = System.Drawing.Color.Black;
            this.gvAll.Appearance.TopNewRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvAll.Appearance.TopNewRow.Options.UseBackColor = true;
            this.gvAll.Appearance.TopNewRow.Options.UseFont = true;
            this.gvAll.Appearance.TopNewRow.Options.UseForeColor = true;
            this.gvAll.Columns.AddRange(gridColumns1);
            this.gvAll.GridControl = this.grdAll;
            this.gvAll.Name = "gvAll";
            this.gvAll.OptionsView.ShowFooter = true;
            this.gvAll.OptionsView.ShowGroupPanel = false;
            this.gvAll.SortInfo.AddRange(gridColumnSortInfos1);
            //
            // gridColumn1
            //
            this.gridColumn1.AppearanceCell.BackColor = System.Drawing.Color.CornflowerBlue;
            this.gridColumn1.AppearanceCell.BackColor2 = System.Drawing.Color.LightSteelBlue;
            this.gridColumn1.AppearanceCell.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gridColumn1.AppearanceCell.Options.UseBackColor = true;
            this.gridColumn1.Caption = "Category";
            this.gridColumn1.FieldName = "Category";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.OptionsColumn.AllowFocus = false;
            this.gridColumn1.OptionsColumn.ReadOnly = true;
            this.gridColumn1.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn1.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 79;
            //
            // gridColumn2
            //
            this.gridColumn2.AppearanceCell.BackColor = System.Drawing.Color.CornflowerBlue;
            this.gridColumn2.AppearanceCell.BackColor2 = System.Drawing.Color.LightSteelBlue;
            this.gridColumn2.AppearanceCell.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gridColumn2.AppearanceCell.Options.UseBackColor = true;
            this.gridColumn2.Caption = "Message";
            this.gridColumn2.FieldName = "Message";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.OptionsColumn.AllowFocus = false;
            this.gridColumn2.OptionsColumn.ReadOnly = true;
            this.gridColumn2.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn2.Width = 214;
            //
            // gcDuplicate
            //
            this.gcDuplicate.Caption = "Redundancy";
            this.gcDuplicate.ColumnEdit = this.repositoryItemCheckEdit1;
            this.gcDuplicate.FieldName = "SendDuplicate";
            this.gcDuplicate.Name = "gcDuplicate";
            this.gcDuplicate.OptionsColumn.AllowSize = false;
            this.gcDuplicate.OptionsColumn.FixedWidth = true;
            this.gcDuplicate.Visible = true;
            this.gcDuplicate.VisibleIndex = 2;
            this.gcDuplicate.Width = 80;
            //
            // repositoryItemCheckEdit1
            //
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            //
            // gcEmail
            //
            this.gcEmail.Caption = "e-Mail Recipients";
            this.gcEmail.ColumnEdit = this.repLists;
            this.gcEmail.FieldName = "EmailList";
            this.gcEmail.Name = "gcEmail";
            this.gcEmail.Visible = true;
            this.gcEmail.VisibleIndex = 3;
            this.gcEmail.Width = 112;
            //
            // repLists
            //
            this.repLists.AcceptsReturn = false;
            this.repLists.AcceptsTab = false;
            this.repLists.AutoHeight = false;
            this.repLists.Buttons.AddRange(editorButtons1);
            this.repLists.Name = "repLists";
            this.repLists.ShowIcon = false;
            //
            // gcMobile
            //
            this.gcMobile.Caption = "Mobile Recipients";
            this.gcMobile.ColumnEdit = this.repLists;
            this.gcMobile.FieldName = "MobileList";
            this.gcMobile.Name = "gcMobile";
            this.gcMobile.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.gcMobile.Visible = true;
            this.gcMobile.VisibleIndex = 4;
            this.gcMobile.Width = 119;
            //
            // tabStandard
            //
            this.tabStandard.Controls.Add(this.grdStandard);
            this.tabStandard.Name = "tabStandard";
            this.tabStandard.Size = new System.Drawing.Size(590, 407);
            this.tabStandard.Text = "Standard Messages";
            //
            // grdStandard
            //
            this.grdStandard.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdStandard.Location = new System.Drawing.Point(0, 0);
            this.grdStandard.EmbeddedNavigator.Name = "";
            this.grdStandard.MainView = this.gvStandard;
            this.grdStandard.Name = "grdStandard";
            this.grdStandard.Size = new System.Drawing.Size(590, 407);
            this.grdStandard.TabIndex = 1;
            this.grdStandard.ViewCollection.AddRange(baseViews2);
            //
            // gvStandard
            //
            this.gvStandard.Appearance.Empty.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gvStandard.Appearance.Empty.BackColor2 = System.Drawing.Color.White;
            this.gvStandard.Appearance.Empty.Options.UseBackColor = true;
            this.gvStandard.Appearance.EvenRow.BackColor = System.Drawing.Color.Gainsboro;
            this.gvStandard.Appearance.EvenRow.BackColor2 = System.Drawing.Color.WhiteSmoke;
            this.gvStandard.Appearance.EvenRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvStandard.Appearance.EvenRow.Options.UseBackColor = true;
            this.gvStandard.Appearance.OddRow.BackColor = System.Drawing.Color.AntiqueWhite;
            this.gvStandard.Appearance.OddRow.BackColor2 = System.Drawing.Color.White;
            this.gvStandard.Appearance.OddRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvStandard.Appearance.OddRow.Options.UseBackColor = true;
            this.gvStandard.Appearance.Row.BackColor = System.Drawing.Color.CornflowerBlue;
            this.gvStandard.Appearance.Row.BackColor2 = System.Drawing.Color.LightSteelBlue;
            this.gvStandard.Appearance.Row.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvStandard.Appearance.Row.Options.UseBackColor = true;
            this.gvStandard.Appearance.RowSeparator.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gvStandard.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.Silver;
            this.gvStandard.Appearance.RowSeparator.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvStandard.Appearance.RowSeparator.Options.UseBackColor = true;
            this.gvStandard.Appearance.TopNewRow.BackColor = System.Drawing.Color.Snow;
            this.gvStandard.Appearance.TopNewRow.BackColor2 = System.Drawing.Color.White;
            this.gvStandard.Appearance.TopNewRow.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gvStandard.Appearance.TopNewRow.ForeColor = System.Drawing.Color.Black;
            this.gvStandard.Appearance.TopNewRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvStandard.Appearance.TopNewRow.Options.UseBackColor = true;
            this.gvStandard.Appearance.TopNewRow.Options.UseFont = true;
            this.gvStandard.Appearance.TopNewRow.Options.UseForeColor = true;
            this.gvStandard.Columns.AddRange(gridColumns2);
            this.gvStandard.GridControl = this.grdStandard;
            this.gvStandard.Name = "gvStandard";
            this.gvStandard.OptionsBehavior.Editable = false;
            this.gvStandard.OptionsView.ShowFooter = true;
            this.gvStandard.OptionsView.ShowGroupPanel = false;
            this.gvStandard.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.gvStandard_InitNewRow);
            //
            // gridColumn10
            //
            this.gridColumn10.Caption = "Category";
            this.gridColumn10.FieldName = "Category";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.OptionsColumn.AllowEdit = false;
            this.gridColumn10.OptionsColumn.AllowFocus = false;
            this.gridColumn10.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn10.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn10.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumn10.OptionsColumn.FixedWidth = true;
            this.gridColumn10.OptionsColumn.ReadOnly = true;
            this.gridColumn10.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn10.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn10.OptionsFilter.AllowFilter = false;
            this.gridColumn10.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 0;
            this.gridColumn10.Width = 126;
            //
            // gridColumn4
            //
            this.gridColumn4.Caption = "Message";
            this.gridColumn4.FieldName = "Message";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 1;
            //
            // tabCustom
            //
            this.tabCustom.Controls.Add(this.grdCustom);
            this.tabCustom.Name = "tabCustom";
            this.tabCustom.Size = new System.Drawing.Size(590, 407);
            this.tabCustom.Text = "Custom Messages";
            //
            // grdCustom
            //
            this.grdCustom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdCustom.Location = new System.Drawing.Point(0, 0);
            this.grdCustom.EmbeddedNavigator.Name = "";
            this.grdCustom.MainView = this.gvCustom;
            this.grdCustom.Name = "grdCustom";
            this.grdCustom.RepositoryItems.AddRange(repositoryItems4);
            this.grdCustom.Size = new System.Drawing.Size(590, 407);
            this.grdCustom.TabIndex = 2;
            this.grdCustom.ViewCollection.AddRange(baseViews3);
            //
            // gvCustom
            //
            this.gvCustom.Appearance.Empty.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gvCustom.Appearance.Empty.BackColor2 = System.Drawing.Color.White;
            this.gvCustom.Appearance.Empty.Options.UseBackColor = true;
            this.gvCustom.Appearance.EvenRow.BackColor = System.Drawing.Color.Gainsboro;
            this.gvCustom.Appearance.EvenRow.BackColor2 = System.Drawing.Color.WhiteSmoke;
            this.gvCustom.Appearance.EvenRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvCustom.Appearance.EvenRow.Options.UseBackColor = true;
            this.gvCustom.Appearance.OddRow.BackColor = System.Drawing.Color.AntiqueWhite;
            this.gvCustom.Appearance.OddRow.BackColor2 = System.Drawing.Color.White;
            this.gvCustom.Appearance.OddRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvCustom.Appearance.OddRow.Options.UseBackColor = true;
            this.gvCustom.Appearance.Row.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gvCustom.Appearance.Row.BackColor2 = System.Drawing.Color.Gainsboro;
            this.gvCustom.Appearance.Row.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvCustom.Appearance.Row.Options.UseBackColor = true;
            this.gvCustom.Appearance.RowSeparator.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gvCustom.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.Silver;
            this.gvCustom.Appearance.RowSeparator.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvCustom.Appearance.RowSeparator.Options.UseBackColor = true;
            this.gvCustom.Appearance.TopNewRow.BackColor = System.Drawing.Color.Snow;
            this.gvCustom.Appearance.TopNewRow.BackColor2 = System.Drawing.Color.White;
            this.gvCustom.Appearance.TopNewRow.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gvCustom.Appearance.TopNewRow.ForeColor = System.Drawing.Color.Black;
            this.gvCustom.Appearance.TopNewRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvCustom.Appearance.TopNewRow.Options.UseBackColor = true;
            this.gvCustom.Appearance.TopNewRow.Options.UseFont = true;
            this.gvCustom.Appearance.TopNewRow.Options.UseForeColor = true;
            this.gvCustom.Columns.AddRange(gridColumns3);
            this.gvCustom.GridControl = this.grdCustom;
            this.gvCustom.Name = "gvCustom";
            this.gvCustom.NewItemRowText = "Click here to add a new custom message template";
            this.gvCustom.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Top;
            this.gvCustom.OptionsView.ShowFooter = true;
            this.gvCustom.OptionsView.ShowGroupPanel = false;
            this.gvCustom.SortInfo.AddRange(gridColumnSortInfos2);
            this.gvCustom.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.gvCustom_InitNewRow);
            //
            // gridColumn9
            //
            this.gridColumn9.FieldName = "Category";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.OptionsColumn.AllowEdit = false;
            this.gridColumn9.OptionsColumn.AllowFocus = false;
            this.gridColumn9.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn9.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn9.OptionsColumn.AllowMove = false;
            this.gridColumn9.OptionsColumn.AllowSize = false;
            this.gridColumn9.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumn9.OptionsColumn.ReadOnly = true;
            this.gridColumn9.OptionsColumn.ShowCaption = false;
            this.gridColumn9.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn9.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn9.OptionsFilter.AllowFilter = false;
            this.gridColumn9.OptionsFilter.ImmediateUpdateAutoFilter = false;
            //
            // gridColumn3
            //
            this.gridColumn3.ColumnEdit = this.repBtnRemove;
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowSize = false;
            this.gridColumn3.OptionsColumn.FixedWidth = true;
            this.gridColumn3.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn3.OptionsFilter.AllowFilter = false;
            this.gridColumn3.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.gridColumn3.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowOnlyInEditor;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 0;
            this.gridColumn3.Width = 28;
            //
            // repBtnRemove
            //
            this.repBtnRemove.AutoHeight = false;
            this.repBtnRemove.Buttons.AddRange(editorButtons3);
            this.repBtnRemove.Name = "repBtnRemove";
            this.repBtnRemove.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repBtnRemove_ButtonClick);
            //
            // gridColumn8
            //
            this.gridColumn8.Caption = "Message";
            this.gridColumn8.FieldName = "Message";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.SortMode = DevExpress.XtraGrid.ColumnSortMode.DisplayText;
            this.gridColumn8.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 1;
            this.gridColumn8.Width = 541;
            //
            // tabUSB
            //
            this.tabUSB.Controls.Add(this.btnUSB);
            this.tabUSB.Controls.Add(this.btnRefresh);
            this.tabUSB.Controls.Add(this.gpDownload);
            this.tabUSB.Controls.Add(this.gpFirmware);
            this.tabUSB.Controls.Add(this.cmbUSB);
            this.tabUSB.Controls.Add(this.rgUSB);
            this.tabUSB.Controls.Add(this.label13);
            this.tabUSB.Name = "tabUSB";
            this.tabUSB.Size = new System.Drawing.Size(599, 438);
            this.tabUSB.Text = "Prepare USB";
            //
            // btnUSB
            //
            this.btnUSB.Image = global::DordaVia.Properties.Resources.USB32;
            this.btnUSB.Location = new System.Drawing.Point(377, 10);
            this.btnUSB.Name = "btnUSB";
            this.btnUSB.Size = new System.Drawing.Size(138, 40);
            this.btnUSB.TabIndex = 29;
            this.btnUSB.Text = "Prepare USB";
            this.btnUSB.Click += new System.EventHandler(this.btnUSB_Click);
            //
            // btnRefresh
            //
            this.btnRefresh.Image = global::DordaVia.Properties.Resources.refresh16;
            this.btnRefresh.Location = new System.Drawing.Point(336, 10);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(22, 20);
            this.btnRefresh.TabIndex = 29;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            //
            // gpDownload
            //
            this.gpDownload.Controls.Add(this.chkDownloadAll);
            this.gpDownload.Controls.Add(this.chkNoDownload);
            this.gpDownload.Controls.Add(this.dtEnd);
            this.gpDownload.Controls.Add(this.chkDownloadBetween);
            this.gpDownload.Controls.Add(this.dtStart);
            this.gpDownload.Controls.Add(this.chkClear);
            this.gpDownload.Controls.Add(this.label4);
            this.gpDownload.Location = new System.Drawing.Point(6, 265);
            this.gpDownload.Name = "gpDownload";
            this.gpDownload.Size = new System.Drawing.Size(587, 168);
            this.gpDownload.TabIndex = 28;
            this.gpDownload.Text = "Data Download";
            this.gpDownload.Visible = false;
            //
            // chkDownloadAll
            //
            this.chkDownloadAll.Location = new System.Drawing.Point(5, 68);
            this.chkDownloadAll.Name = "chkDownloadAll";
            this.chkDownloadAll.Properties.Caption = "Download All Flight Information";
            this.chkDownloadAll.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.chkDownloadAll.Properties.RadioGroupIndex = 0;
            this.chkDownloadAll.Size = new System.Drawing.Size(178, 19);
            this.chkDownloadAll.TabIndex = 20;
            this.chkDownloadAll.TabStop = false;
            //
            // chkNoDownload
            //
            this.chkNoDownload.EditValue = true;
            this.chkNoDownload.Location = new System.Drawing.Point(5, 30);
            this.chkNoDownload.Name = "chkNoDownload";
            this.chkNoDownload.Properties.Caption = "No Download Action";
            this.chkNoDownload.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.chkNoDownload.Properties.RadioGroupIndex = 0;
            this.chkNoDownload.Size = new System.Drawing.Size(178, 19);
            this.chkNoDownload.TabIndex = 22;
            //
            // dtEnd
            //
            this.dtEnd.EditValue = null;
            this.dtEnd.Location = new System.Drawing.Point(390, 103);
            this.dtEnd.Name = "dtEnd";
            this.dtEnd.Properties.Buttons.AddRange(editorButtons4);
            this.dtEnd.Properties.DisplayFormat.FormatString = "D";
            this.dtEnd.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtEnd.Properties.EditFormat.FormatString = "D";
            this.dtEnd.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtEnd.Properties.Mask.EditMask = "D";
            this.dtEnd.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.dtEnd.Size = new System.Drawing.Size(134, 22);
            this.dtEnd.TabIndex = 25;
            //
            // chkDownloadBetween
            //
            this.chkDownloadBetween.Location = new System.Drawing.Point(5, 104);
            this.chkDownloadBetween.Name = "chkDownloadBetween";
            this.chkDownloadBetween.Properties.Caption = "Download Flight Information between";
            this.chkDownloadBetween.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.chkDownloadBetween.Properties.RadioGroupIndex = 0;
            this.chkDownloadBetween.Size = new System.Drawing.Size(207, 19);
            this.chkDownloadBetween.TabIndex = 21;
            this.chkDownloadBetween.TabStop = false;
            //
            // dtStart
            //
            this.dtStart.EditValue = null;
            this.dtStart.Location = new System.Drawing.Point(218, 103);
            this.dtStart.Name = "dtStart";
            this.dtStart.Properties.Buttons.AddRange(editorButtons5);
            this.dtStart.Properties.DisplayFormat.FormatString = "D";
            this.dtStart.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtStart.Properties.EditFormat.FormatString = "D";
            this.dtStart.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtStart.Properties.Mask.EditMask = "D";
            this.dtStart.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.dtStart.Size = new System.Drawing.Size(134, 22);
            this.dtStart.TabIndex = 26;
            //
            // chkClear
            //
            this.chkClear.Location = new System.Drawing.Point(5, 139);
            this.chkClear.Name = "chkClear";
            this.chkClear.Properties.Caption = "Clear Downloaded Flight Information from Indigo One Unit";
            this.chkClear.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
            this.chkClear.Size = new System.Drawing.Size(322, 22);
            this.chkClear.TabIndex = 23;
            //
            // label4
            //
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(359, 106);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(25, 13);
            this.label4.TabIndex = 24;
            this.label4.Text = "and";
            //
            // gpFirmware
            //
            this.gpFirmware.Controls.Add(this.groupBox1);
            this.gpFirmware.Controls.Add(this.groupBox2);
            this.gpFirmware.Controls.Add(this.btnFirmware);
            this.gpFirmware.Location = new System.Drawing.Point(6, 89);
            this.gpFirmware.Name = "gpFirmware";
            this.gpFirmware.Size = new System.Drawing.Size(587, 158);
            this.gpFirmware.TabIndex = 27;
            this.gpFirmware.Text = "Firmware";
            this.gpFirmware.Visible = false;
            //
            // groupBox1
            //
            this.groupBox1.Controls.Add(this.txtModemRunning);
            this.groupBox1.Controls.Add(this.txtDisplayRunning);
            this.groupBox1.Controls.Add(this.txtMainboardRunning);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.label16);
            this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.groupBox1.Location = new System.Drawing.Point(5, 31);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(220, 120);
            this.groupBox1.TabIndex = 18;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Running Values";
            //
            // txtModemRunning
            //
            this.txtModemRunning.Location = new System.Drawing.Point(112, 87);
            this.txtModemRunning.Name = "txtModemRunning";
            this.txtModemRunning.Properties.AllowFocused = false;
            this.txtModemRunning.Properties.ReadOnly = true;
            this.txtModemRunning.Size = new System.Drawing.Size(100, 20);
            this.txtModemRunning.TabIndex = 17;
            //
            // txtDisplayRunning
            //
            this.txtDisplayRunning.Location = new System.Drawing.Point(112, 55);
            this.txtDisplayRunning.Name = "txtDisplayRunning";
            this.txtDisplayRunning.Properties.AllowFocused = false;
            this.txtDisplayRunning.Properties.ReadOnly = true;
            this.txtDisplayRunning.Size = new System.Drawing.Size(100, 20);
            this.txtDisplayRunning.TabIndex = 17;
            //
            // txtMainboardRunning
            //
            this.txtMainboardRunning.Location = new System.Drawing.Point(112, 23);
            this.txtMainboardRunning.Name = "txtMainboardRunning";
            this.txtMainboardRunning.Properties.AllowFocused = false;
            this.txtMainboardRunning.Properties.ReadOnly = true;
            this.txtMainboardRunning.Size = new System.Drawing.Size(100, 20);
            this.txtMainboardRunning.TabIndex = 17;
            //
            // label6
            //
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(6, 26);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(100, 28);
            this.label6.TabIndex = 6;
            this.label6.Text = "Mainboard Version";
            //
            // label8
            //
            this.label8.BackColor = System.Drawing.Color.Transparent;
        }
    }
}
