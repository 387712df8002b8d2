// Plain stand-in for DevExpress DevExpress.XtraGrid.Views.Base, built on Windows Forms.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.Base
{
    public abstract class BaseView : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public virtual GridControl GridControl { get; set; }

        // A detail view's master row in its parent view; the main view and level patterns have none.
        public int SourceRowHandle { get; internal set; } = GridControl.InvalidRowHandle;

        internal virtual void Attach(GridControl control)
        {
            GridControl = control;
        }

        internal virtual void Detach()
        {
        }

        internal virtual void SetDataSource(object source)
        {
        }

        public virtual void RefreshData()
        {
        }

        internal virtual void Relayout()
        {
            RefreshData();
        }

        /// <summary>
        /// BeginInit and EndInit do nothing in this stub, so a view set up between them is laid out
        /// and refreshed as each property changes; in DevExpress these calls hold back that work
        /// until EndInit.
        /// </summary>
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    // Holds the rows of a list (filtered and sorted) and the columns, and shows them in the
    // DataGridView of the GridControl whose main view it is. A row handle is the row's position
    // in the shown (filtered, sorted) rows.
    public class ColumnView : BaseView
    {
        static readonly Dictionary<string, PropertyDescriptor> properties = new Dictionary<string, PropertyDescriptor>();

        readonly List<int> rows = new List<int>();
        readonly Dictionary<object, ColumnView> details = new Dictionary<object, ColumnView>();
        readonly List<int> dividedRows = new List<int>();
        readonly Dictionary<GridColumn, string> columnErrors = new Dictionary<GridColumn, string>();
        object dataSource, newRow, committedRow;
        IList list;
        IBindingList bindingList;
        Func<Func<string, object>, bool> filter;
        string activeFilterString = "", baseFilter = "";
        readonly Dictionary<GridColumn, string> autoFilterTexts = new Dictionary<GridColumn, string>();
        Panel filterRow;
        int errorRow = -1;
        bool applyingAutoFilter;
        int focused = GridControl.InvalidRowHandle, styledRow = -1, editingColumn = -1, rowHeight = -1;
        bool syncing, rowDirty, refreshPending, layoutPending, allowNew;
        RowStyleEventArgs rowStyle;
        DataGridView grid;

        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event CellValueChangedEventHandler CellValueChanged;
        public event CustomColumnDisplayTextEventHandler CustomColumnDisplayText;
        public event RowAllowEventHandler BeforeLeaveRow;
        public event ValidateRowEventHandler ValidateRow;
        public event InvalidRowExceptionEventHandler InvalidRowException;
        public event InvalidValueExceptionEventHandler InvalidValueException;
        public event BaseContainerValidateEditorEventHandler ValidatingEditor;
        public event CancelEventHandler ShowingEditor;
        public event EventHandler ColumnFilterChanged;
        public event EventHandler EndSorting;
        public event EventHandler Click;
        public event EventHandler DoubleClick;
        public event RowStyleEventHandler RowStyle;
        public event RowCellStyleEventHandler RowCellStyle;
        public event InitNewRowEventHandler InitNewRow;
        public event FilterPopupListBoxEventHandler ShowFilterPopupListBox;

        public ColumnView()
        {
            Columns = new GridColumnCollection(this);
            SortInfo = new GridColumnSortInfoCollection(this);
            OptionsView = new ViewOptionsView(this);
            OptionsBehavior = new ViewOptionsBehavior(this);
            ActiveFilter = new ViewFilter(this);
        }

        public GridColumnCollection Columns { get; }
        public GridColumnSortInfoCollection SortInfo { get; }
        public ViewAppearances Appearance { get; } = new ViewAppearances();
        public ViewOptionsView OptionsView { get; }
        public ViewOptionsBehavior OptionsBehavior { get; }
        public ViewOptionsFilter OptionsFilter { get; } = new ViewOptionsFilter();
        public ViewOptionsDetail OptionsDetail { get; } = new ViewOptionsDetail();
        public ViewOptionsPrint OptionsPrint { get; } = new ViewOptionsPrint();
        public ViewOptionsLayout OptionsLayout { get; } = new ViewOptionsLayout();
        public ViewFilter ActiveFilter { get; }
        /// <summary>
        /// This stub keeps ShowButtonMode but never reads it: a button edit's buttons are drawn and
        /// pressed only in the focused cell, whatever the value. In DevExpress the value chooses
        /// which cells show their editor buttons.
        /// </summary>
        public ShowButtonModeEnum ShowButtonMode { get; set; }
        public string NewItemRowText { get; set; } = "";
        /// <summary>
        /// The stub stores BorderStyle and never applies it to the DataGridView, so the view's
        /// border does not change; in DevExpress this property sets the border drawn around the
        /// view.
        /// </summary>
        public BorderStyles BorderStyle { get; set; }
        public object DataSource { get { return dataSource; } }
        public int RowCount { get { return rows.Count; } }

        public int RowHeight
        {
            get { return rowHeight; }
            set
            {
                rowHeight = value;
                if (grid != null && value > 0) grid.RowTemplate.Height = value;
            }
        }

        public GridColumnReadOnlyCollection SortedColumns
        {
            get
            {
                List<GridColumn> sorted = new List<GridColumn>();
                foreach (GridColumn column in Columns)
                    if (column.SortOrder != ColumnSortOrder.None) sorted.Add(column);
                sorted.Sort((a, b) => a.SortIndex.CompareTo(b.SortIndex));
                return new GridColumnReadOnlyCollection(sorted);
            }
        }

        public string ActiveFilterString
        {
            get { return activeFilterString; }
            set
            {
                value = value ?? "";
                try
                {
                    filter = FilterCriteria.Parse(value);
                }
                catch (FormatException)
                {
                    filter = null;
                }
                activeFilterString = value;
                if (!applyingAutoFilter)
                {
                    baseFilter = value;
                    autoFilterTexts.Clear();
                    if (filterRow != null) LayoutAutoFilterRow();
                }
                RefreshData();
                ColumnFilterChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public int FocusedRowHandle
        {
            get { return focused; }
            set
            {
                if (value >= rows.Count) value = rows.Count - 1;
                if (value < 0 && value != GridControl.NewItemRowHandle)
                {
                    // No row: the focused row is left (BeforeLeaveRow, ValidateRow) and nothing is focused.
                    if (grid != null && grid.CurrentCell != null && !LeaveRow(grid.CurrentCell.RowIndex, true)) return;
                    SetFocused(GridControl.InvalidRowHandle, false);
                    return;
                }
                SetFocused(value, true);
            }
        }

        public GridColumn FocusedColumn
        {
            get
            {
                if (grid == null || grid.CurrentCell == null) return null;
                return grid.Columns[grid.CurrentCell.ColumnIndex].Tag as GridColumn;
            }
            set
            {
                if (grid == null || value == null || grid.CurrentCell == null) return;
                foreach (DataGridViewColumn shown in grid.Columns)
                    if (shown.Tag == value) MoveCurrentCell(grid.CurrentCell.RowIndex, shown.Index);
            }
        }

        // Rows

        public object GetRow(int rowHandle)
        {
            if (rowHandle == GridControl.NewItemRowHandle) return newRow;
            if (rowHandle < 0 || rowHandle >= rows.Count || list == null || rows[rowHandle] >= list.Count) return null;
            return list[rows[rowHandle]];
        }

        // The row's index in the data source, as the rows are sorted or filtered on screen.
        public int GetDataSourceRowIndex(int rowHandle)
        {
            return rowHandle >= 0 && rowHandle < rows.Count ? rows[rowHandle] : GridControl.InvalidRowHandle;
        }

        public object GetFocusedRow()
        {
            return GetRow(focused);
        }

        public object GetRowCellValue(int rowHandle, GridColumn column)
        {
            return column == null ? null : GetValue(GetRow(rowHandle), column.FieldName);
        }

        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            return GetValue(GetRow(rowHandle), fieldName);
        }

        public object GetFocusedRowCellValue(GridColumn column)
        {
            return GetRowCellValue(focused, column);
        }

        public string GetRowCellDisplayText(int rowHandle, GridColumn column)
        {
            return column == null ? "" : DisplayText(column, GetRowCellValue(rowHandle, column));
        }

        public string GetRowCellDisplayText(int rowHandle, string fieldName)
        {
            GridColumn column = Columns[fieldName];
            return column != null ? GetRowCellDisplayText(rowHandle, column) : Convert.ToString(GetRowCellValue(rowHandle, fieldName));
        }

        public void SetRowCellValue(int rowHandle, GridColumn column, object value)
        {
            object row = GetRow(rowHandle);
            if (row == null || column == null) return;
            SetValue(row, column.FieldName, value);
            if (rowHandle == focused) rowDirty = true;
            RefreshRow(rowHandle);
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column, GetValue(row, column.FieldName)));
        }

        public void RefreshRow(int rowHandle)
        {
            int index = rowHandle == GridControl.NewItemRowHandle ? rows.Count : rowHandle;
            styledRow = -1;
            if (grid != null && index >= 0 && index < grid.RowCount) grid.InvalidateRow(index);
        }

        /// <summary>
        /// Any handle within the filtered rows counts as Visible in this stub, even when the row is
        /// scrolled out of sight, and any other handle counts as Hidden. DevExpress reports whether
        /// the row is actually on screen, and can also report it as partly shown.
        /// </summary>
        public RowVisibleState IsRowVisible(int rowHandle)
        {
            return rowHandle >= 0 && rowHandle < rows.Count ? RowVisibleState.Visible : RowVisibleState.Hidden;
        }

        public bool IsFilterRow(int rowHandle)
        {
            return rowHandle == GridControl.AutoFilterRowHandle;
        }

        public string GetFilterDisplayText(ViewFilter filter)
        {
            return filter == null ? "" : filter.ToString();
        }

        /// <summary>
        /// A null column is ignored in this stub, so no error is set. In DevExpress, SetColumnError
        /// with a null column sets an error on the whole focused row instead.
        /// </summary>
        public void SetColumnError(GridColumn column, string errorText)
        {
            if (column == null) return;
            if (string.IsNullOrEmpty(errorText)) columnErrors.Remove(column);
            else columnErrors[column] = errorText;
            ShowColumnErrors();
            grid?.Invalidate();
        }

        public void ClearColumnErrors()
        {
            columnErrors.Clear();
            ShowColumnErrors();
            grid?.Invalidate();
        }

        // The focused row's column errors are kept in its cells' ErrorText, so the grid draws its
        // error icon in each and shows the text over it (Mono's grid asks no CellErrorTextNeeded).
        void ShowColumnErrors()
        {
            if (grid == null || (errorRow < 0 && columnErrors.Count == 0)) return;
            if (errorRow >= 0 && errorRow < grid.RowCount)
                foreach (DataGridViewCell cell in grid.Rows[errorRow].Cells) cell.ErrorText = "";
            errorRow = focused == GridControl.NewItemRowHandle ? rows.Count : focused;
            if (errorRow < 0 || errorRow >= grid.RowCount || columnErrors.Count == 0)
            {
                errorRow = -1;
                return;
            }
            string error;
            foreach (DataGridViewCell cell in grid.Rows[errorRow].Cells)
                if (columnErrors.TryGetValue((GridColumn)grid.Columns[cell.ColumnIndex].Tag, out error)) cell.ErrorText = error;
        }

        public void ClearSorting()
        {
            foreach (GridColumn column in Columns) column.SortOrder = ColumnSortOrder.None;
        }

        public void Focus()
        {
            grid?.Focus();
        }

        public GridHitInfo CalcHitInfo(Point point)
        {
            if (grid == null) return new GridHitInfo(GridControl.InvalidRowHandle, null, false, point);
            DataGridView.HitTestInfo hit = grid.HitTest(point.X, point.Y);
            int handle = hit.RowIndex >= 0 ? HandleOf(hit.RowIndex) : GridControl.InvalidRowHandle;
            GridColumn column = hit.ColumnIndex >= 0 ? grid.Columns[hit.ColumnIndex].Tag as GridColumn : null;
            bool inRow = hit.RowIndex >= 0 && (hit.Type == DataGridViewHitTestType.Cell || hit.Type == DataGridViewHitTestType.RowHeader);
            return new GridHitInfo(handle, column, inRow, point);
        }

        // Groups and cards are not drawn apart from plain rows here.
        public void ExpandAllGroups()
        {
        }

        public void CollapseAllDetails()
        {
            foreach (ColumnView detail in details.Values) detail.CloseDetail();
            details.Clear();
            LayoutDetails();
        }

        public bool IsMasterRow(int rowHandle)
        {
            IRelationList relations = list as IRelationList;
            return relations != null && rowHandle >= 0 && rowHandle < rows.Count && relations.RelationCount > 0 && !relations.IsMasterRowEmpty(rows[rowHandle], 0);
        }

        public void ExpandMasterRow(int rowHandle)
        {
            SetMasterRowExpanded(rowHandle, true);
        }

        public void SetMasterRowExpanded(int rowHandle, bool expanded)
        {
            object row = GetRow(rowHandle);
            if (row == null || expanded == details.ContainsKey(row)) return;
            if (!expanded)
            {
                details[row].CloseDetail();
                details.Remove(row);
            }
            else if (IsMasterRow(rowHandle))
            {
                ColumnView detail = CreateDetail(rowHandle);
                if (detail == null) return;
                details[row] = detail;
            }
            LayoutDetails();
        }

        // Master rows: an expanded row's detail is a clone of the pattern view of the level whose
        // relation name the row's relation has, with the pattern's columns (one per field when it
        // has none), filter, options and event handlers, on the row's detail list, in a grid of
        // its own shown in the row's divider under its cells.
        ColumnView CreateDetail(int rowHandle)
        {
            IRelationList relations = (IRelationList)list;
            string relation = relations.GetRelationName(rows[rowHandle], 0);
            GridLevelNode level = GridControl.LevelTree.Nodes.Find(node => node.RelationName == relation);
            ColumnView pattern = level == null ? null : level.LevelTemplate as ColumnView;
            if (pattern == null) return null;
            IList detailList = relations.GetDetailList(rows[rowHandle], 0);
            ColumnView detail = (ColumnView)Activator.CreateInstance(pattern.GetType());
            detail.Name = pattern.Name;
            detail.SourceRowHandle = rowHandle;
            detail.RowHeight = pattern.RowHeight;
            detail.OptionsView.ShowIndicator = pattern.OptionsView.ShowIndicator;
            detail.OptionsView.NewItemRowPosition = pattern.OptionsView.NewItemRowPosition;
            detail.OptionsBehavior.Editable = pattern.OptionsBehavior.Editable;
            foreach (GridColumn column in pattern.Columns) detail.Columns.Add(column);
            if (pattern.Columns.Count == 0)
                foreach (PropertyDescriptor property in ListBindingHelper.GetListItemProperties(detailList))
                {
                    GridColumn column = new GridColumn { Name = "col" + property.Name, FieldName = property.Name, Caption = property.DisplayName, VisibleIndex = detail.Columns.Count };
                    column.OptionsColumn.ReadOnly = property.IsReadOnly;
                    detail.Columns.Add(column);
                }
            detail.ActiveFilterString = pattern.ActiveFilterString;
            detail.SetDataSource(detailList);
            // The handlers come after the first rows, as the clone's first focused row is no user's.
            foreach (EventInfo handled in typeof(ColumnView).GetEvents())
            {
                FieldInfo handlers = typeof(ColumnView).GetField(handled.Name, BindingFlags.NonPublic | BindingFlags.Instance);
                if (handlers != null) handlers.SetValue(detail, handlers.GetValue(pattern));
            }
            detail.grid = GridControl.NewGrid();
            detail.grid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            detail.grid.Visible = false;
            grid.Controls.Add(detail.grid);
            detail.Attach(GridControl);
            return detail;
        }

        void CloseDetail()
        {
            DataGridView shown = grid;
            if (GridControl.FocusedView == this) GridControl.FocusedView = null;
            Detach();
            shown.Dispose();
        }

        // An expanded row is made as much taller as its detail grid needs; that part is its divider.
        void LayoutDetails()
        {
            if (grid == null) return;
            foreach (object row in new List<object>(details.Keys))
                if (IndexOfRow(row) < 0)
                {
                    details[row].CloseDetail();
                    details.Remove(row);
                }
            foreach (int index in dividedRows)
                if (index < grid.RowCount) SetDivider(grid.Rows[index], 0);
            dividedRows.Clear();
            foreach (KeyValuePair<object, ColumnView> pair in details)
            {
                int index = pair.Value.SourceRowHandle = IndexOfRow(pair.Key);
                DataGridView shown = pair.Value.grid;
                if (index >= grid.RowCount) continue;
                SetDivider(grid.Rows[index], Math.Min(300, shown.ColumnHeadersHeight + Math.Max(1, shown.RowCount) * shown.RowTemplate.Height + SystemInformation.HorizontalScrollBarHeight + 4));
                dividedRows.Add(index);
            }
            PlaceDetails();
        }

        void SetDivider(DataGridViewRow row, int height)
        {
            row.Height = grid.RowTemplate.Height + height;
            row.DividerHeight = height;
        }

        void PlaceDetails()
        {
            int left = grid.RowHeadersVisible ? grid.RowHeadersWidth : 0, right = grid.ClientSize.Width, bottom = grid.ClientSize.Height;
            foreach (ScrollBar bar in grid.Controls.OfType<ScrollBar>())
                if (bar.Visible && bar is VScrollBar) right = bar.Left;
                else if (bar.Visible) bottom = bar.Top;
            foreach (ColumnView detail in details.Values)
            {
                int index = detail.SourceRowHandle;
                Rectangle row = index >= 0 && index < grid.RowCount ? grid.GetRowDisplayRectangle(index, false) : Rectangle.Empty;
                int top = row.Height > 0 ? row.Bottom - grid.Rows[index].DividerHeight : bottom;
                detail.grid.Visible = top < bottom - 4;
                if (detail.grid.Visible) detail.grid.SetBounds(left, top, right - left, Math.Min(row.Bottom, bottom) - top - 1);
            }
        }

        bool HasDetailLevel()
        {
            return list is IRelationList && GridControl.LevelTree.Nodes.Count > 0 && OptionsView.ShowDetailButtons;
        }

        void AttachDetails()
        {
            grid.RowPostPaint += OnDetailButtonPaint;
            grid.MouseClick += OnDetailButtonClick;
            grid.Scroll += OnDetailsMoved;
            grid.SizeChanged += OnDetailsMoved;
            grid.Enter += OnViewEntered;
            grid.MouseDown += OnViewEntered;
            grid.CurrentCellChanged += OnViewEntered;
        }

        void DetachDetails()
        {
            foreach (ColumnView detail in details.Values) detail.CloseDetail();
            details.Clear();
            dividedRows.Clear();
            grid.RowPostPaint -= OnDetailButtonPaint;
            grid.MouseClick -= OnDetailButtonClick;
            grid.Scroll -= OnDetailsMoved;
            grid.SizeChanged -= OnDetailsMoved;
            grid.Enter -= OnViewEntered;
            grid.MouseDown -= OnViewEntered;
            grid.CurrentCellChanged -= OnViewEntered;
        }

        // A view the user enters, clicks or moves in is the grid's focused view.
        void OnViewEntered(object sender, EventArgs e)
        {
            if (!syncing) GridControl.FocusedView = this;
        }

        void OnDetailsMoved(object sender, EventArgs e)
        {
            if (details.Count > 0) PlaceDetails();
        }

        // A master row's indicator shows a plus (collapsed) or minus (expanded) box; a click on it toggles the row.
        void OnDetailButtonPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            int handle = HandleOf(e.RowIndex);
            if (!grid.RowHeadersVisible || !HasDetailLevel() || !IsMasterRow(handle)) return;
            Rectangle box = new Rectangle(e.RowBounds.Left + 2, e.RowBounds.Top + (grid.RowTemplate.Height - 9) / 2, 8, 8);
            e.Graphics.FillRectangle(Brushes.White, box);
            e.Graphics.DrawRectangle(Pens.Gray, box);
            e.Graphics.DrawLine(Pens.Black, box.Left + 2, box.Top + 4, box.Right - 2, box.Top + 4);
            if (!details.ContainsKey(GetRow(handle))) e.Graphics.DrawLine(Pens.Black, box.Left + 4, box.Top + 2, box.Left + 4, box.Bottom - 2);
        }

        void OnDetailButtonClick(object sender, MouseEventArgs e)
        {
            DataGridView.HitTestInfo hit = grid.HitTest(e.X, e.Y);
            if (hit.Type != DataGridViewHitTestType.RowHeader || hit.RowIndex < 0 || e.Button != MouseButtons.Left || !HasDetailLevel()) return;
            object row = RowAt(hit.RowIndex);
            if (row != null) SetMasterRowExpanded(HandleOf(hit.RowIndex), !details.ContainsKey(row));
        }

        // Layout: the columns' visibility, order, width and sorting, and the filter.

        public void SaveLayoutToXml(string path)
        {
            SaveLayoutToXml(path, OptionsLayoutBase.FullLayout);
        }

        /// <summary>
        /// The options argument is ignored in this stub. The file always holds the same data: the
        /// view's name, its filter string, and each column's name, field, visible index, width and
        /// sort. The DevExpress method uses the options to choose which layout parts to save, and
        /// it saves far more of the view's layout than this.
        /// </summary>
        public void SaveLayoutToXml(string path, OptionsLayoutBase options)
        {
            XmlDocument document = new XmlDocument();
            XmlElement root = document.CreateElement("GridLayout");
            root.SetAttribute("View", Name ?? "");
            root.SetAttribute("ActiveFilterString", activeFilterString);
            document.AppendChild(root);
            foreach (GridColumn column in Columns)
            {
                XmlElement element = document.CreateElement("Column");
                element.SetAttribute("Name", column.Name);
                element.SetAttribute("FieldName", column.FieldName);
                element.SetAttribute("VisibleIndex", column.VisibleIndex.ToString(CultureInfo.InvariantCulture));
                element.SetAttribute("Width", column.Width.ToString(CultureInfo.InvariantCulture));
                element.SetAttribute("SortIndex", column.SortIndex.ToString(CultureInfo.InvariantCulture));
                element.SetAttribute("SortOrder", column.SortOrder.ToString());
                root.AppendChild(element);
            }
            string folder = Path.GetDirectoryName(path);
            if (!string.IsNullOrEmpty(folder)) Directory.CreateDirectory(folder);
            document.Save(path);
        }

        public void RestoreLayoutFromXml(string path)
        {
            RestoreLayoutFromXml(path, OptionsLayoutBase.FullLayout);
        }

        /// <summary>
        /// The options argument is ignored here as well. Only the columns' visible index, width and
        /// sort, and the filter, are read back. Columns are matched by Name, and a saved column
        /// that has no match is skipped. DevExpress uses the options to choose what is restored.
        /// </summary>
        public void RestoreLayoutFromXml(string path, OptionsLayoutBase options)
        {
            XmlDocument document = new XmlDocument();
            document.Load(path);
            XmlElement root = document.DocumentElement;
            layoutPending = true;
            try
            {
                foreach (XmlElement element in root.SelectNodes("Column"))
                {
                    GridColumn column = Columns.ColumnByName(element.GetAttribute("Name"));
                    if (column == null) continue;
                    column.VisibleIndex = int.Parse(element.GetAttribute("VisibleIndex"), CultureInfo.InvariantCulture);
                    column.Width = int.Parse(element.GetAttribute("Width"), CultureInfo.InvariantCulture);
                    column.SortOrder = (ColumnSortOrder)Enum.Parse(typeof(ColumnSortOrder), element.GetAttribute("SortOrder"));
                    column.SortIndex = int.Parse(element.GetAttribute("SortIndex"), CultureInfo.InvariantCulture);
                }
            }
            finally
            {
                layoutPending = false;
            }
            ActiveFilterString = root.GetAttribute("ActiveFilterString");
            LayoutColumns();
            // The restored sort is a sorting operation like a header click's.
            EndSorting?.Invoke(this, EventArgs.Empty);
        }

        // Data

        internal override void SetDataSource(object source)
        {
            if (bindingList != null) bindingList.ListChanged -= OnListChanged;
            dataSource = source;
            list = source is IListSource ? ((IListSource)source).GetList() : source as IList;
            bindingList = list as IBindingList;
            if (bindingList != null) bindingList.ListChanged += OnListChanged;
            newRow = null;
            RefreshData();
        }

        void OnListChanged(object sender, ListChangedEventArgs e)
        {
            if (syncing || (newRow != null && e.ListChangedType == ListChangedType.ItemAdded)) return;
            if (e.ListChangedType == ListChangedType.ItemChanged)
            {
                int handle = rows.IndexOf(e.NewIndex);
                if (handle >= 0) RunOnGrid(() => RefreshRow(handle));
                return;
            }
            RunOnGrid(RefreshData);
        }

        void RunOnGrid(Action action)
        {
            if (grid != null && grid.IsHandleCreated && grid.InvokeRequired) grid.BeginInvoke(action);
            else action();
        }

        public override void RefreshData()
        {
            if (grid != null && grid.IsHandleCreated && grid.InvokeRequired)
            {
                grid.BeginInvoke(new Action(RefreshData));
                return;
            }
            if (grid != null && (grid.IsCurrentCellInEditMode || newRow != null))
            {
                refreshPending = true;
                return;
            }
            refreshPending = false;
            // A new row committed while focused stays focused, at its place among the sorted rows.
            object focusedRow = focused == GridControl.NewItemRowHandle ? committedRow : GetRow(focused);
            committedRow = null;
            rows.Clear();
            if (list != null)
            {
                for (int i = 0; i < list.Count; i++)
                {
                    object row = list[i];
                    if (filter == null || Matches(row)) rows.Add(i);
                }
                GridColumnReadOnlyCollection sorted = SortedColumns;
                if (sorted.Count > 0) rows.Sort((a, b) => CompareRows(a, b, sorted));
            }
            styledRow = -1;
            SyncGrid();
            LayoutDetails();
            int handle = focusedRow == null ? -1 : IndexOfRow(focusedRow);
            SetFocused(handle >= 0 ? handle : rows.Count > 0 ? 0 : GridControl.InvalidRowHandle, true);
        }

        bool Matches(object row)
        {
            try
            {
                return filter(field => FindProperty(row, field) == null ? throw new MissingMemberException(field) : GetValue(row, field));
            }
            catch (MissingMemberException)
            {
                // A filter on a field the rows do not have is not applied.
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        int IndexOfRow(object row)
        {
            for (int i = 0; i < rows.Count; i++)
                if (ReferenceEquals(list[rows[i]], row)) return i;
            return -1;
        }

        int CompareRows(int a, int b, GridColumnReadOnlyCollection sorted)
        {
            foreach (GridColumn column in sorted)
            {
                object x = GetValue(list[a], column.FieldName), y = GetValue(list[b], column.FieldName);
                if (column.SortMode == ColumnSortMode.DisplayText)
                {
                    x = DisplayText(column, x);
                    y = DisplayText(column, y);
                }
                int result = x == null || x is DBNull ? (y == null || y is DBNull ? 0 : -1) : y == null || y is DBNull ? 1 : FilterCriteria.Compare(x, y) ?? 0;
                if (result != 0) return column.SortOrder == ColumnSortOrder.Descending ? -result : result;
            }
            return a.CompareTo(b);
        }

        static PropertyDescriptor FindProperty(object row, string field)
        {
            if (row is ICustomTypeDescriptor) return TypeDescriptor.GetProperties(row).Find(field, true);
            string key = row.GetType().FullName + "|" + field;
            PropertyDescriptor property;
            lock (properties)
            {
                if (!properties.TryGetValue(key, out property))
                    properties[key] = property = TypeDescriptor.GetProperties(row).Find(field, true);
            }
            return property;
        }

        internal static object GetValue(object row, string field)
        {
            if (row == null || string.IsNullOrEmpty(field)) return null;
            PropertyDescriptor property = FindProperty(row, field);
            return property == null ? null : property.GetValue(row);
        }

        internal static void SetValue(object row, string field, object value)
        {
            if (row == null || string.IsNullOrEmpty(field)) return;
            PropertyDescriptor property = FindProperty(row, field);
            if (property == null || property.IsReadOnly) return;
            Type type = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
            if (value is string && (string)value == "" && type != typeof(string)) value = property.PropertyType.IsValueType && type == property.PropertyType ? Activator.CreateInstance(type) : null;
            else if (value != null && !(value is DBNull) && !type.IsInstanceOfType(value))
                value = value is string ? property.Converter.ConvertFromString(null, CultureInfo.CurrentCulture, (string)value) : type.IsEnum ? Enum.ToObject(type, value) : Convert.ChangeType(value, type, CultureInfo.CurrentCulture);
            property.SetValue(row, value);
        }

        internal string DisplayText(GridColumn column, object value)
        {
            string text;
            if (column.DisplayFormat.FormatType != FormatType.None) text = column.DisplayFormat.GetDisplayText(value);
            else if (column.ColumnEdit != null && !(column.ColumnEdit is RepositoryItemCheckEdit)) text = column.ColumnEdit.GetDisplayText(value);
            else text = value == null || value is DBNull ? "" : Convert.ToString(value, CultureInfo.CurrentCulture);
            if (CustomColumnDisplayText == null) return text;
            CustomColumnDisplayTextEventArgs e = new CustomColumnDisplayTextEventArgs(column, value, text);
            CustomColumnDisplayText(this, e);
            return e.DisplayText ?? "";
        }

        // Focus

        void SetFocused(int handle, bool moveGrid)
        {
            int previous = focused;
            focused = handle;
            if (moveGrid && grid != null)
            {
                int index = handle == GridControl.NewItemRowHandle ? rows.Count : handle;
                if (index >= 0 && index < grid.RowCount && (grid.CurrentCell == null || grid.CurrentCell.RowIndex != index))
                    MoveCurrentCell(index, grid.CurrentCell != null ? grid.CurrentCell.ColumnIndex : -1);
            }
            if (previous != handle)
            {
                columnErrors.Clear();
                ShowColumnErrors();
                rowDirty = false;
                styledRow = -1;
                grid?.Invalidate();
                FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(previous, handle));
            }
        }

        void MoveCurrentCell(int rowIndex, int columnIndex)
        {
            if (columnIndex < 0 || columnIndex >= grid.ColumnCount) columnIndex = 0;
            if (columnIndex >= grid.ColumnCount || rowIndex >= grid.RowCount) return;
            bool wasSyncing = syncing;
            syncing = true;
            try
            {
                grid.CurrentCell = grid[columnIndex, rowIndex];
            }
            catch (InvalidOperationException)
            {
            }
            finally
            {
                syncing = wasSyncing;
            }
        }

        int HandleOf(int gridRow)
        {
            return gridRow < rows.Count ? gridRow : GridControl.NewItemRowHandle;
        }

        // The DataGridView

        internal override void Attach(GridControl control)
        {
            base.Attach(control);
            grid = grid ?? control.Grid;
            AttachDetails();
            grid.CellValueNeeded += OnCellValueNeeded;
            grid.CellValuePushed += OnCellValuePushed;
            grid.CellFormatting += OnCellFormatting;
            grid.RowPrePaint += OnRowPrePaint;
            grid.CurrentCellChanged += OnCurrentCellChanged;
            grid.CellBeginEdit += OnCellBeginEdit;
            grid.CellEndEdit += OnCellEndEdit;
            grid.CellValidating += OnCellValidating;
            grid.CellErrorTextNeeded += OnCellErrorTextNeeded;
            grid.CellContentClick += OnCellContentClick;
            grid.ColumnHeaderMouseClick += OnColumnHeaderMouseClick;
            grid.ColumnWidthChanged += OnColumnWidthChanged;
            grid.DataError += OnDataError;
            grid.KeyDown += OnKeyDown;
            grid.MouseClick += OnMouseClick;
            grid.MouseDoubleClick += OnMouseDoubleClick;
            grid.CurrentCellDirtyStateChanged += OnCurrentCellDirtyStateChanged;
            grid.Validating += OnGridValidating;
            grid.CellPainting += OnCellPainting;
            grid.Scroll += OnGridScroll;
            if (rowHeight > 0) grid.RowTemplate.Height = rowHeight;
            LayoutColumns();
        }

        internal override void Detach()
        {
            if (grid == null) return;
            DetachDetails();
            grid.CellValueNeeded -= OnCellValueNeeded;
            grid.CellValuePushed -= OnCellValuePushed;
            grid.CellFormatting -= OnCellFormatting;
            grid.RowPrePaint -= OnRowPrePaint;
            grid.CurrentCellChanged -= OnCurrentCellChanged;
            grid.CellBeginEdit -= OnCellBeginEdit;
            grid.CellEndEdit -= OnCellEndEdit;
            grid.CellValidating -= OnCellValidating;
            grid.CellErrorTextNeeded -= OnCellErrorTextNeeded;
            grid.CellContentClick -= OnCellContentClick;
            grid.ColumnHeaderMouseClick -= OnColumnHeaderMouseClick;
            grid.ColumnWidthChanged -= OnColumnWidthChanged;
            grid.DataError -= OnDataError;
            grid.KeyDown -= OnKeyDown;
            grid.MouseClick -= OnMouseClick;
            grid.MouseDoubleClick -= OnMouseDoubleClick;
            grid.CurrentCellDirtyStateChanged -= OnCurrentCellDirtyStateChanged;
            grid.Validating -= OnGridValidating;
            grid.CellPainting -= OnCellPainting;
            grid.Scroll -= OnGridScroll;
            if (filterRow != null) GridControl.Controls.Remove(filterRow);
            filterRow = null;
            grid.Columns.Clear();
            grid = null;
        }

        internal List<GridColumn> ShownColumns()
        {
            List<GridColumn> shown = new List<GridColumn>();
            foreach (GridColumn column in Columns)
                if (column.Visible) shown.Add(column);
            List<GridColumn> order = new List<GridColumn>(Columns);
            shown.Sort((a, b) => a.VisibleIndex != b.VisibleIndex ? a.VisibleIndex.CompareTo(b.VisibleIndex) : order.IndexOf(a).CompareTo(order.IndexOf(b)));
            return shown;
        }

        internal override void Relayout()
        {
            LayoutColumns();
        }

        internal void OnColumnChanged(GridColumn column, bool layout)
        {
            if (grid == null || layoutPending || (layout && GridControl.IsUpdating)) return;
            if (layout)
            {
                layoutPending = true;
                RunLater(() =>
                {
                    layoutPending = false;
                    LayoutColumns();
                });
                return;
            }
            foreach (DataGridViewColumn shown in grid.Columns)
                if (shown.Tag == column)
                {
                    shown.HeaderText = column.OptionsColumn.ShowCaption ? column.Caption : "";
                    SetWidth(shown, column);
                    shown.ReadOnly = !column.CanEdit;
                }
        }

        internal void OnLayoutChanged()
        {
            OnColumnChanged(null, true);
        }

        internal void OnSortChanged()
        {
            if (grid == null || layoutPending || GridControl.IsUpdating) return;
            layoutPending = true;
            RunLater(() =>
            {
                layoutPending = false;
                RefreshData();
            });
        }

        void RunLater(Action action)
        {
            if (grid.IsHandleCreated) grid.BeginInvoke(action);
            else action();
        }

        void LayoutColumns()
        {
            if (grid == null) return;
            bool wasSyncing = syncing;
            syncing = true;
            try
            {
                // An edit the row cannot take is dropped first: else Mono's grid keeps that cell current while its
                // rows go, and clearing the columns then stops half-way, leaving removed columns to be painted.
                if (!grid.EndEdit()) grid.CancelEdit();
                grid.Rows.Clear();
                grid.Columns.Clear();
                grid.RowHeadersVisible = OptionsView.ShowIndicator;
                grid.ReadOnly = !OptionsBehavior.Editable;
                if (Appearance.Empty.Options.UseBackColor && !Appearance.Empty.BackColor.IsEmpty) grid.BackgroundColor = Appearance.Empty.BackColor;
                foreach (GridColumn column in ShownColumns()) grid.Columns.Add(CreateColumn(column));
            }
            finally
            {
                syncing = wasSyncing;
            }
            RefreshData();
            LayoutAutoFilterRow();
        }

        // The auto filter row: a text box above each shown column. What is typed is the column's
        // filter (text from its start, a number by value), joined to the filter the view was given.
        internal void LayoutAutoFilterRow()
        {
            if (grid == null || (filterRow == null && !OptionsView.ShowAutoFilterRow)) return;
            if (filterRow == null)
            {
                filterRow = new Panel { Dock = DockStyle.Top, Height = new TextBox().PreferredHeight };
                GridControl.Controls.Add(filterRow);
            }
            filterRow.Visible = OptionsView.ShowAutoFilterRow;
            while (filterRow.Controls.Count > 0) filterRow.Controls[0].Dispose();
            foreach (DataGridViewColumn shown in grid.Columns)
            {
                GridColumn column = (GridColumn)shown.Tag;
                string text;
                autoFilterTexts.TryGetValue(column, out text);
                TextBox box = new TextBox { Text = text ?? "", Tag = shown, Enabled = column.OptionsFilter.AllowAutoFilter && column.FieldName != "" };
                box.TextChanged += (s, e) =>
                {
                    autoFilterTexts[column] = box.Text;
                    ApplyAutoFilter();
                };
                filterRow.Controls.Add(box);
            }
            PlaceAutoFilterBoxes();
        }

        void PlaceAutoFilterBoxes()
        {
            if (filterRow == null || grid == null) return;
            foreach (TextBox box in filterRow.Controls)
            {
                if (((DataGridViewColumn)box.Tag).DataGridView != grid) continue;
                Rectangle cell = grid.GetColumnDisplayRectangle(((DataGridViewColumn)box.Tag).Index, false);
                box.Visible = cell.Width > 0;
                box.SetBounds(cell.X, 0, cell.Width, filterRow.Height);
            }
        }

        void ApplyAutoFilter()
        {
            List<string> parts = new List<string>();
            if (baseFilter != "") parts.Add("(" + baseFilter + ")");
            foreach (KeyValuePair<GridColumn, string> typed in autoFilterTexts)
            {
                if (typed.Value.Trim() == "") continue;
                string field = "[" + typed.Key.FieldName + "]", text = typed.Value.Trim();
                Type type = FieldType(typed.Key.FieldName);
                type = type == null ? null : Nullable.GetUnderlyingType(type) ?? type;
                decimal number;
                if (type != null && (type.IsPrimitive || type == typeof(decimal)) && type != typeof(bool) && type != typeof(char)
                    && decimal.TryParse(text, NumberStyles.Number, CultureInfo.CurrentCulture, out number))
                    parts.Add("(" + field + " = " + number.ToString(CultureInfo.InvariantCulture) + ")");
                else parts.Add("(" + field + " Like '" + text.Replace("'", "''") + "%')");
            }
            applyingAutoFilter = true;
            try
            {
                ActiveFilterString = string.Join(" AND ", parts.ToArray());
            }
            finally
            {
                applyingAutoFilter = false;
            }
        }

        void OnGridScroll(object sender, ScrollEventArgs e)
        {
            PlaceAutoFilterBoxes();
        }

        DataGridViewColumn CreateColumn(GridColumn column)
        {
            DataGridViewColumn shown;
            RepositoryItem editor = column.ColumnEdit;
            Type type = FieldType(column.FieldName);
            if (editor is RepositoryItemCheckEdit || (editor == null && type == typeof(bool))) shown = new DataGridViewCheckBoxColumn();
            else if (editor != null && editor.GetType() == typeof(RepositoryItemButtonEdit) && (column.FieldName == "" || ((RepositoryItemButtonEdit)editor).TextEditStyle == TextEditStyles.HideTextEditor))
                shown = new DataGridViewButtonColumn();
            else if (editor is RepositoryItemComboBox && !(editor is RepositoryItemImageComboBox))
            {
                DataGridViewComboBoxColumn combo = new DataGridViewComboBoxColumn { DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing, DisplayStyleForCurrentCellOnly = true, FlatStyle = FlatStyle.Flat };
                foreach (object item in ((RepositoryItemComboBox)editor).Items) combo.Items.Add(Convert.ToString(item));
                shown = combo;
            }
            else shown = new DataGridViewTextBoxColumn();
            shown.Name = column.Name;
            shown.Tag = column;
            shown.HeaderText = column.OptionsColumn.ShowCaption ? column.Caption : "";
            SetWidth(shown, column);
            shown.ReadOnly = !column.CanEdit || (editor != null && (editor.ReadOnly || !editor.Enabled) && !(shown is DataGridViewButtonColumn));
            shown.SortMode = DataGridViewColumnSortMode.Programmatic;
            shown.ToolTipText = column.ToolTip ?? "";
            shown.Frozen = false;
            shown.Resizable = column.OptionsColumn.AllowSize && !column.OptionsColumn.FixedWidth ? DataGridViewTriState.True : DataGridViewTriState.False;
            ApplyStyle(column.AppearanceHeader, shown.HeaderCell.Style);
            ApplyStyle(column.AppearanceCell, shown.DefaultCellStyle);
            if (column.SortOrder != ColumnSortOrder.None)
                shown.HeaderCell.SortGlyphDirection = column.SortOrder == ColumnSortOrder.Ascending ? SortOrder.Ascending : SortOrder.Descending;
            return shown;
        }

        static void SetWidth(DataGridViewColumn shown, GridColumn column)
        {
            int width = Math.Max(column.Width, 5);
            shown.MinimumWidth = 2;
            shown.Width = width;
            shown.MinimumWidth = Math.Max(2, Math.Min(column.MinWidth, width));
        }

        Type FieldType(string field)
        {
            if (list == null || string.IsNullOrEmpty(field)) return null;
            PropertyDescriptor property = ListBindingHelper.GetListItemProperties(list).Find(field, true);
            return property == null ? null : property.PropertyType;
        }

        internal static void ApplyStyle(AppearanceObject appearance, DataGridViewCellStyle style)
        {
            if (appearance.Options.UseBackColor && !appearance.BackColor.IsEmpty) style.BackColor = appearance.BackColor;
            if (appearance.Options.UseForeColor && !appearance.ForeColor.IsEmpty) style.ForeColor = appearance.ForeColor;
            if (appearance.Options.UseFont) style.Font = appearance.Font;
            if (appearance.Options.UseTextOptions && appearance.TextOptions.HAlignment != HorzAlignment.Default)
                style.Alignment = (DataGridViewContentAlignment)appearance.TextOptions.ToContentAlignment();
        }

        void SyncGrid()
        {
            if (grid == null) return;
            bool wasSyncing = syncing;
            syncing = true;
            try
            {
                bool canAdd = OptionsView.NewItemRowPosition != NewItemRowPosition.None && OptionsBehavior.Editable && list != null
                    && (bindingList != null ? bindingList.AllowNew : !list.IsFixedSize && !list.IsReadOnly);
                allowNew = canAdd && grid.ColumnCount > 0;
                int first = grid.FirstDisplayedScrollingRowIndex;
                int count = grid.ColumnCount == 0 ? 0 : rows.Count + (allowNew ? 1 : 0);
                if (count == 0 && grid.RowCount > 0) grid.Rows.Clear();
                else if (count > 0) grid.RowCount = count;
                foreach (DataGridViewColumn shown in grid.Columns)
                {
                    GridColumn column = (GridColumn)shown.Tag;
                    shown.HeaderCell.SortGlyphDirection = column.SortOrder == ColumnSortOrder.None ? SortOrder.None : column.SortOrder == ColumnSortOrder.Ascending ? SortOrder.Ascending : SortOrder.Descending;
                }
                if (first >= 0 && first < grid.RowCount) grid.FirstDisplayedScrollingRowIndex = first;
                grid.Invalidate();
            }
            catch (InvalidOperationException)
            {
            }
            finally
            {
                syncing = wasSyncing;
            }
        }

        object RowAt(int gridRow)
        {
            return gridRow < rows.Count ? GetRow(gridRow) : newRow;
        }

        void OnCellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            GridColumn column = grid.Columns[e.ColumnIndex].Tag as GridColumn;
            object row = RowAt(e.RowIndex);
            if (column == null) return;
            DataGridViewColumn shown = grid.Columns[e.ColumnIndex];
            if (shown is DataGridViewButtonColumn)
            {
                List<string> captions = new List<string>();
                foreach (EditorButton button in ((RepositoryItemButtonEdit)column.ColumnEdit).Buttons)
                    if (button.Visible) captions.Add(button.DisplayText);
                e.Value = string.Join(" | ", captions.ToArray());
                return;
            }
            if (row == null)
            {
                if (e.ColumnIndex == 0 && shown is DataGridViewTextBoxColumn && editingColumn != 0) e.Value = NewItemRowText;
                return;
            }
            object value = GetValue(row, column.FieldName);
            if (shown is DataGridViewCheckBoxColumn)
            {
                RepositoryItemCheckEdit check = column.ColumnEdit as RepositoryItemCheckEdit;
                e.Value = check != null ? Equals(value, check.ValueChecked) || (value is bool && (bool)value && Equals(check.ValueChecked, true)) : value is bool && (bool)value;
            }
            else if (e.ColumnIndex == editingColumn && e.RowIndex == grid.CurrentCell?.RowIndex)
                e.Value = value == null || value is DBNull ? "" : Convert.ToString(value, CultureInfo.CurrentCulture);
            else e.Value = DisplayText(column, value);
        }

        void OnCellValuePushed(object sender, DataGridViewCellValueEventArgs e)
        {
            GridColumn column = grid.Columns[e.ColumnIndex].Tag as GridColumn;
            object row = RowAt(e.RowIndex) ?? (e.RowIndex >= rows.Count && allowNew ? AddNewRow() : null);
            if (column == null || row == null) return;
            object value = e.Value;
            RepositoryItemCheckEdit check = column.ColumnEdit as RepositoryItemCheckEdit;
            if (check != null && value is bool) value = (bool)value ? check.ValueChecked : check.ValueUnchecked;
            try
            {
                syncing = true;
                SetValue(row, column.FieldName, value);
            }
            finally
            {
                syncing = false;
            }
            rowDirty = true;
            int handle = HandleOf(e.RowIndex);
            styledRow = -1;
            if (check != null) check.RaiseCheckedChanged(this);
            column.ColumnEdit?.RaiseEditValueChanged(this);
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(handle, column, GetValue(row, column.FieldName)));
        }

        void OnCurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            if (grid.IsCurrentCellDirty && grid.CurrentCell is DataGridViewCheckBoxCell) grid.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        void OnCellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (ShowingEditor != null)
            {
                CancelEventArgs args = new CancelEventArgs();
                ShowingEditor(this, args);
                if (args.Cancel)
                {
                    e.Cancel = true;
                    return;
                }
            }
            GridColumn column = grid.Columns[e.ColumnIndex].Tag as GridColumn;
            RepositoryItemPopupContainerEdit pop = column?.ColumnEdit as RepositoryItemPopupContainerEdit;
            if (pop != null && pop.PopupControl != null)
            {
                e.Cancel = true;
                int columnIndex = e.ColumnIndex, rowIndex = e.RowIndex;
                RunLater(() => ShowCellPopup(pop, column, columnIndex, rowIndex));
                return;
            }
            editingColumn = e.ColumnIndex;
            // A combo cell's list is its editor's items as they are when the editor is shown (ShowingEditor may fill them).
            DataGridViewComboBoxCell combo = grid[e.ColumnIndex, e.RowIndex] as DataGridViewComboBoxCell;
            if (combo == null) return;
            combo.Items.Clear();
            foreach (object item in ((RepositoryItemComboBox)column.ColumnEdit).Items) combo.Items.Add(Convert.ToString(item));
            string text = Convert.ToString(combo.Value); // a value that is none of the items is shown as it is
            if (text != "" && !combo.Items.Contains(text)) combo.Items.Add(text);
        }

        // A popup container column opens its popup control under the cell instead of a text editor,
        // once: a pop-up already showing (a double-click asks twice) stays the one shown.
        void ShowCellPopup(RepositoryItemPopupContainerEdit pop, GridColumn column, int columnIndex, int rowIndex)
        {
            if (pop.PopupControl.Parent is ToolStripDropDown && pop.PopupControl.Parent.Visible || !pop.RaiseQueryPopUp(this)) return;
            int handle = HandleOf(rowIndex);
            XtraEditors.PopupContainerControl popup = pop.PopupControl;
            ToolStripDropDown dropDown = popup.DropDown(() =>
            {
                object value = GetRowCellValue(handle, column);
                CloseUpEventArgs up = pop.RaiseCloseUp(this, value);
                if (up.AcceptValue && !Equals(up.Value, value)) SetRowCellValue(handle, column, up.Value);
            });
            popup.OwnerEdit = new XtraEditors.PopupContainerEdit();
            popup.OwnerEdit.HostDropDown(dropDown);
            pop.RaisePopup(this);
            Rectangle cell = grid.GetCellDisplayRectangle(columnIndex, rowIndex, false);
            dropDown.Show(grid, new Point(cell.Left, cell.Bottom));
        }

        void OnCellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            editingColumn = -1;
            grid.InvalidateCell(e.ColumnIndex, e.RowIndex);
        }

        void OnCellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (syncing || !grid.IsCurrentCellDirty) return;
            GridColumn column = grid.Columns[e.ColumnIndex].Tag as GridColumn;
            if (column == null || grid.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn) return;
            string error = null;
            object value = e.FormattedValue;
            if (ValidatingEditor != null)
            {
                BaseContainerValidateEditorEventArgs args = new BaseContainerValidateEditorEventArgs(value);
                ValidatingEditor(this, args);
                if (!args.Valid) error = args.ErrorText ?? "Invalid value.";
            }
            if (error == null)
            {
                Type type = FieldType(column.FieldName);
                type = type == null ? null : Nullable.GetUnderlyingType(type) ?? type;
                string text = Convert.ToString(value);
                if (type != null && type != typeof(string) && text != "")
                {
                    try
                    {
                        TypeDescriptor.GetConverter(type).ConvertFromString(null, CultureInfo.CurrentCulture, text);
                    }
                    catch (Exception)
                    {
                        error = "Invalid value: " + text;
                    }
                }
            }
            if (error == null) return;
            InvalidValueExceptionEventArgs invalid = new InvalidValueExceptionEventArgs(error, value);
            InvalidValueException?.Invoke(this, invalid);
            if (invalid.ExceptionMode == ExceptionMode.Ignore)
            {
                grid.CancelEdit();
                return;
            }
            if (invalid.ExceptionMode == ExceptionMode.DisplayError) MessageBox.Show(grid, invalid.ErrorText, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            if (invalid.ExceptionMode == ExceptionMode.ThrowException) throw new FormatException(invalid.ErrorText);
            e.Cancel = true;
        }

        // Leaving a row: BeforeLeaveRow, then ValidateRow when it was edited; a new row is then
        // kept in the list. Returns false when the focus has to stay on the row.
        bool LeaveRow(int gridRow, bool leaving)
        {
            int handle = HandleOf(gridRow);
            if (leaving && BeforeLeaveRow != null)
            {
                RowAllowEventArgs allow = new RowAllowEventArgs(handle, true);
                BeforeLeaveRow(this, allow);
                if (!allow.Allow) return false;
            }
            object row = RowAt(gridRow);
            if (row == null || !rowDirty) return true;
            ValidateRowEventArgs validate = new ValidateRowEventArgs(handle, row);
            ValidateRow?.Invoke(this, validate);
            if (!validate.Valid)
            {
                InvalidRowExceptionEventArgs invalid = new InvalidRowExceptionEventArgs(validate.ErrorText, row);
                InvalidRowException?.Invoke(this, invalid);
                if (invalid.ExceptionMode == ExceptionMode.ThrowException) throw new InvalidOperationException(invalid.ErrorText);
                if (invalid.ExceptionMode == ExceptionMode.NoAction) return false;
                if (invalid.ExceptionMode == ExceptionMode.DisplayError
                    && MessageBox.Show(grid, invalid.ErrorText + "\r\n\r\nDo you want to correct the value?", "Error", MessageBoxButtons.YesNo, MessageBoxIcon.Error) == DialogResult.Yes) return false;
            }
            rowDirty = false;
            if (newRow != null || refreshPending)
            {
                committedRow = newRow;
                newRow = null;
                RunLater(RefreshData);
            }
            return true;
        }

        // The last grid row is the new item row when the list takes new rows; its object is made
        // when a value is first typed into it, and Escape drops it again.
        object AddNewRow()
        {
            syncing = true;
            try
            {
                if (bindingList != null) newRow = bindingList.AddNew();
                else
                {
                    newRow = Activator.CreateInstance(ListBindingHelper.GetListItemType(list));
                    list.Add(newRow);
                }
            }
            finally
            {
                syncing = false;
            }
            focused = GridControl.NewItemRowHandle;
            InitNewRow?.Invoke(this, new InitNewRowEventArgs(GridControl.NewItemRowHandle));
            return newRow;
        }

        void OnKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Escape || newRow == null || grid.IsCurrentCellInEditMode) return;
            syncing = true;
            try
            {
                list.Remove(newRow);
            }
            finally
            {
                syncing = false;
            }
            newRow = null;
            rowDirty = false;
            RefreshData();
        }

        void OnCellErrorTextNeeded(object sender, DataGridViewCellErrorTextNeededEventArgs e)
        {
            string error;
            GridColumn column = e.ColumnIndex >= 0 ? grid.Columns[e.ColumnIndex].Tag as GridColumn : null;
            if (column != null && e.RowIndex >= 0 && HandleOf(e.RowIndex) == focused && columnErrors.TryGetValue(column, out error)) e.ErrorText = error;
        }

        // The grid losing the focus ends the edit and validates the focused row, as leaving the row does.
        void OnGridValidating(object sender, CancelEventArgs e)
        {
            if (grid.CurrentCell == null) return;
            if (grid.IsCurrentCellInEditMode && !grid.EndEdit()) { e.Cancel = true; return; }
            if (!LeaveRow(grid.CurrentCell.RowIndex, false)) e.Cancel = true;
        }

        void OnCurrentCellChanged(object sender, EventArgs e)
        {
            if (syncing || grid.CurrentCell == null) return;
            int previous = focused == GridControl.NewItemRowHandle ? rows.Count : focused;
            if (previous >= 0 && previous != grid.CurrentCell.RowIndex && previous < grid.RowCount && !LeaveRow(previous, true))
            {
                RunLater(() => MoveCurrentCell(previous, -1));
                return;
            }
            SetFocused(HandleOf(grid.CurrentCell.RowIndex), false);
        }

        void OnCellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // A check box's new value is the row's when it is clicked, not only once the focus leaves
            // the cell (Mono's check box cell marks no edit as dirty).
            if (e.RowIndex >= 0 && grid.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn) grid.EndEdit();
            if (e.RowIndex < 0 || !(grid.Columns[e.ColumnIndex] is DataGridViewButtonColumn)) return;
            RepositoryItemButtonEdit editor = (RepositoryItemButtonEdit)((GridColumn)grid.Columns[e.ColumnIndex].Tag).ColumnEdit;
            SetFocused(HandleOf(e.RowIndex), true);
            // A click on the in-place button editor is also the repository item's own Click.
            editor.RaiseClick(this);
            List<EditorButton> buttons = new List<EditorButton>();
            foreach (EditorButton button in editor.Buttons)
                if (button.Visible && button.Enabled) buttons.Add(button);
            if (buttons.Count == 1) editor.RaiseButtonClick(this, buttons[0]);
            else if (buttons.Count > 1)
            {
                ContextMenuStrip menu = new ContextMenuStrip();
                foreach (EditorButton button in buttons)
                {
                    EditorButton chosen = button;
                    menu.Items.Add(button.DisplayText != "" ? button.DisplayText : button.ToolTip, button.Image, (s, a) => editor.RaiseButtonClick(this, chosen));
                }
                Rectangle cell = grid.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
                menu.Show(grid, new Point(cell.Left, cell.Bottom));
            }
        }

        void OnColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            GridColumn column = grid.Columns[e.ColumnIndex].Tag as GridColumn;
            if (column == null || e.Button != MouseButtons.Left || column.OptionsColumn.AllowSort == DefaultBoolean.False) return;
            ColumnSortOrder order = column.SortOrder == ColumnSortOrder.Ascending ? ColumnSortOrder.Descending : ColumnSortOrder.Ascending;
            layoutPending = true;
            try
            {
                // In this stub, a header click with Ctrl held keeps the other columns' sort and
                // adds this column to it, and a plain click sorts by this column alone. In
                // DevExpress grids, Shift with a click adds a sort column, and Ctrl with a click
                // clears that column's sort.
                if ((Control.ModifierKeys & Keys.Control) == 0)
                    foreach (GridColumn other in Columns)
                        if (other != column) other.SortOrder = ColumnSortOrder.None;
                column.SortOrder = order;
            }
            finally
            {
                layoutPending = false;
            }
            RefreshData();
            EndSorting?.Invoke(this, EventArgs.Empty);
        }

        void OnColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            GridColumn column = e.Column.Tag as GridColumn;
            PlaceAutoFilterBoxes();
            if (column == null || syncing) return;
            layoutPending = true;
            column.Width = e.Column.Width;
            layoutPending = false;
        }

        void OnDataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.ThrowException = false;
        }

        void OnMouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left) PressCellButton(e.Location);
            // A click on a combo cell's arrow opens its list, as the real grid's does.
            DataGridView.HitTestInfo hit = grid.HitTest(e.X, e.Y);
            if (e.Button == MouseButtons.Left && IsCurrentCell(hit.ColumnIndex, hit.RowIndex) && grid.Columns[hit.ColumnIndex] is DataGridViewComboBoxColumn
                && e.X >= grid.GetCellDisplayRectangle(hit.ColumnIndex, hit.RowIndex, false).Right - 18 && grid.BeginEdit(false)) ((ComboBox)grid.EditingControl).DroppedDown = true;
            Click?.Invoke(this, new DXMouseEventArgs(e.Button, e.Clicks, e.X, e.Y, e.Delta));
        }

        void OnMouseDoubleClick(object sender, MouseEventArgs e)
        {
            DoubleClick?.Invoke(this, new DXMouseEventArgs(e.Button, e.Clicks, e.X, e.Y, e.Delta));
        }

        // A button edit or memo-ex edit with its text shown has its buttons drawn at the right of the
        // focused cell, as its open editor has; a click on one opens the editor (ShowingEditor) and
        // presses the button (ButtonClick), read-only text or not.
        static RepositoryItemButtonEdit CellButtonEditor(DataGridViewColumn shown)
        {
            RepositoryItemButtonEdit editor = (shown.Tag as GridColumn)?.ColumnEdit as RepositoryItemButtonEdit;
            return shown is DataGridViewTextBoxColumn && editor != null && (editor.GetType() == typeof(RepositoryItemButtonEdit) || editor is RepositoryItemMemoExEdit) ? editor : null;
        }

        static List<KeyValuePair<EditorButton, Rectangle>> CellButtons(RepositoryItemButtonEdit editor, Rectangle cell)
        {
            List<KeyValuePair<EditorButton, Rectangle>> placed = new List<KeyValuePair<EditorButton, Rectangle>>();
            int right = cell.Right - 1;
            for (int i = editor.Buttons.Count - 1; i >= 0; i--)
            {
                if (!editor.Buttons[i].Visible) continue;
                int width = editor.Buttons[i].Width > 0 ? editor.Buttons[i].Width : 18;
                right -= width;
                placed.Add(new KeyValuePair<EditorButton, Rectangle>(editor.Buttons[i], new Rectangle(right, cell.Top + 1, width, cell.Height - 3)));
            }
            return placed;
        }

        bool IsCurrentCell(int columnIndex, int rowIndex)
        {
            return grid.CurrentCell != null && grid.CurrentCell.ColumnIndex == columnIndex && grid.CurrentCell.RowIndex == rowIndex;
        }

        void OnCellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // An expanded master row's button is drawn in the row's own part, above the divider its detail covers.
            int divider = e.RowIndex >= 0 && e.ColumnIndex >= 0 && grid.Columns[e.ColumnIndex] is DataGridViewButtonColumn ? grid.Rows[e.RowIndex].DividerHeight : 0;
            if (divider > 0)
            {
                Rectangle cell = new Rectangle(e.CellBounds.X + 1, e.CellBounds.Y + 1, e.CellBounds.Width - 3, e.CellBounds.Height - divider - 3);
                e.PaintBackground(e.ClipBounds, false);
                ControlPaint.DrawButton(e.Graphics, cell, ButtonState.Normal);
                TextRenderer.DrawText(e.Graphics, Convert.ToString(e.FormattedValue), grid.Font, cell, SystemColors.ControlText);
                e.Handled = true;
                return;
            }
            RepositoryItemButtonEdit editor = e.RowIndex >= 0 && e.ColumnIndex >= 0 && IsCurrentCell(e.ColumnIndex, e.RowIndex) ? CellButtonEditor(grid.Columns[e.ColumnIndex]) : null;
            if (editor == null) return;
            e.Paint(e.ClipBounds, DataGridViewPaintParts.All);
            foreach (KeyValuePair<EditorButton, Rectangle> button in CellButtons(editor, e.CellBounds))
            {
                ControlPaint.DrawButton(e.Graphics, button.Value, button.Key.Enabled ? ButtonState.Normal : ButtonState.Inactive);
                if (button.Key.Image != null) e.Graphics.DrawImage(button.Key.Image, button.Value.Left + (button.Value.Width - button.Key.Image.Width) / 2, button.Value.Top + (button.Value.Height - button.Key.Image.Height) / 2);
                TextRenderer.DrawText(e.Graphics, button.Key.DisplayText, grid.Font, button.Value, SystemColors.ControlText);
            }
            e.Handled = true;
        }

        void PressCellButton(Point point)
        {
            DataGridView.HitTestInfo hit = grid.HitTest(point.X, point.Y);
            RepositoryItemButtonEdit editor = hit.RowIndex >= 0 && hit.ColumnIndex >= 0 && IsCurrentCell(hit.ColumnIndex, hit.RowIndex) ? CellButtonEditor(grid.Columns[hit.ColumnIndex]) : null;
            if (editor == null || !OptionsBehavior.Editable || !((GridColumn)grid.Columns[hit.ColumnIndex].Tag).OptionsColumn.AllowEdit) return;
            foreach (KeyValuePair<EditorButton, Rectangle> button in CellButtons(editor, grid.GetCellDisplayRectangle(hit.ColumnIndex, hit.RowIndex, false)))
            {
                if (!button.Value.Contains(point) || !button.Key.Enabled) continue;
                CancelEventArgs showing = new CancelEventArgs();
                ShowingEditor?.Invoke(this, showing);
                if (!showing.Cancel) editor.RaiseButtonClick(this, button.Key);
                return;
            }
        }

        // Colours: the view's row appearance, the column's cell appearance, then RowStyle and
        // RowCellStyle handlers; the focused row keeps the FocusedRow (or selection) colours over
        // RowStyle's unless the handler sets HighPriority, and takes RowCellStyle's own.

        void OnRowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            styledRow = -1;
        }

        void OnCellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            GridColumn column = grid.Columns[e.ColumnIndex].Tag as GridColumn;
            int handle = HandleOf(e.RowIndex);
            bool isFocused = handle == focused;
            if (styledRow != e.RowIndex)
            {
                rowStyle = new RowStyleEventArgs(handle, new AppearanceObject());
                if (RowStyle != null && RowAt(e.RowIndex) != null) RowStyle(this, rowStyle);
                styledRow = e.RowIndex;
            }
            ApplyStyle(e.RowIndex < rows.Count ? Appearance.Row : Appearance.TopNewRow, e.CellStyle);
            if (column != null) ApplyStyle(column.AppearanceCell, e.CellStyle);
            if (isFocused)
            {
                if (Appearance.FocusedRow.Options.UseBackColor && !Appearance.FocusedRow.BackColor.IsEmpty) e.CellStyle.SelectionBackColor = Appearance.FocusedRow.BackColor;
                if (Appearance.FocusedRow.Options.UseForeColor && !Appearance.FocusedRow.ForeColor.IsEmpty) e.CellStyle.SelectionForeColor = Appearance.FocusedRow.ForeColor;
            }
            ApplyHandlerStyle(rowStyle.Appearance, e.CellStyle, isFocused && rowStyle.HighPriority);
            if (RowCellStyle != null && column != null && RowAt(e.RowIndex) != null)
            {
                AppearanceObject cell = new AppearanceObject();
                RowCellStyle(this, new RowCellStyleEventArgs(handle, column, cell));
                ApplyHandlerStyle(cell, e.CellStyle, isFocused);
            }
        }

        static void ApplyHandlerStyle(AppearanceObject appearance, DataGridViewCellStyle style, bool isFocused)
        {
            ApplyStyle(appearance, style);
            if (!isFocused) return;
            if (appearance.Options.UseBackColor && !appearance.BackColor.IsEmpty) style.SelectionBackColor = appearance.BackColor;
            if (appearance.Options.UseForeColor && !appearance.ForeColor.IsEmpty) style.SelectionForeColor = appearance.ForeColor;
        }
    }
}
