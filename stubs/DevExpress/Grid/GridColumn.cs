// Plain stand-in for DevExpress DevExpress.XtraGrid.Columns, built on Windows Forms.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Columns
{
    public enum FixedStyle { None, Left, Right }

    public class OptionsColumn
    {
        readonly GridColumn owner;
        bool readOnly, allowEdit = true;

        internal OptionsColumn(GridColumn owner)
        {
            this.owner = owner;
        }

        public bool ReadOnly { get { return readOnly; } set { readOnly = value; owner.Changed(false); } }
        public bool AllowEdit { get { return allowEdit; } set { allowEdit = value; owner.Changed(false); } }
        /// <summary>
        /// In this stub only ReadOnly and AllowEdit notify the view when they change; AllowFocus
        /// and the other options here are plain values that change nothing else, whereas DevExpress
        /// options report each change to their view.
        /// </summary>
        public bool AllowFocus { get; set; } = true;
        public bool FixedWidth { get; set; }
        public bool AllowMove { get; set; } = true;
        public bool AllowSize { get; set; } = true;
        public bool AllowIncrementalSearch { get; set; } = true;
        public bool ShowInCustomizationForm { get; set; } = true;
        public bool ShowCaption { get; set; } = true;
        public DefaultBoolean AllowGroup { get; set; } = DefaultBoolean.Default;
        public DefaultBoolean AllowMerge { get; set; } = DefaultBoolean.Default;
        public DefaultBoolean AllowSort { get; set; } = DefaultBoolean.Default;
    }

    public class OptionsColumnFilter
    {
        public bool AllowAutoFilter { get; set; } = true;
        public bool AllowFilter { get; set; } = true;
        public bool ImmediateUpdateAutoFilter { get; set; } = true;
    }

    public class GridColumnSummaryItem
    {
        public SummaryItemType SummaryType { get; set; } = SummaryItemType.None;
        public string FieldName { get; set; }
    }

    public class ColumnFilterInfo
    {
        public ColumnFilterInfo(string filterString, string displayText)
        {
            FilterString = filterString ?? "";
            DisplayText = displayText ?? "";
        }

        public string FilterString { get; }
        public string DisplayText { get; }
    }

    public class GridColumn
    {
        string caption = "", fieldName = "";
        int visibleIndex = -1, width = 75, sortIndex = -1;
        ColumnSortOrder sortOrder = ColumnSortOrder.None;
        RepositoryItem columnEdit;

        public GridColumn()
        {
            OptionsColumn = new OptionsColumn(this);
        }

        internal ColumnView View { get; set; }
        public string Name { get; set; } = "";
        public string Caption { get { return caption; } set { caption = value ?? ""; Changed(false); } }
        public string FieldName { get { return fieldName; } set { fieldName = value ?? ""; Changed(true); } }
        public int Width { get { return width; } set { width = value; Changed(false); } }
        public int MinWidth { get; set; } = 20;
        public string ToolTip { get; set; } = "";
        public string CustomizationCaption { get; set; } = "";
        public RepositoryItem ColumnEdit { get { return columnEdit; } set { columnEdit = value; Changed(true); } }
        public ShowButtonModeEnum ShowButtonMode { get; set; }
        public OptionsColumn OptionsColumn { get; }
        public OptionsColumnFilter OptionsFilter { get; } = new OptionsColumnFilter();
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public GridColumnSummaryItem SummaryItem { get; } = new GridColumnSummaryItem();
        public ColumnSortMode SortMode { get; set; }
        public ColumnFilterMode FilterMode { get; set; }
        public FixedStyle Fixed { get; set; }
        public StringAlignment ImageAlignment { get; set; }

        public bool Visible
        {
            get { return visibleIndex >= 0; }
            set
            {
                if (value == Visible) return;
                visibleIndex = value ? (View == null ? 0 : View.ShownColumns().Count) : -1;
                Changed(true);
            }
        }

        public int VisibleIndex { get { return visibleIndex; } set { visibleIndex = value; Changed(true); } }

        public ColumnSortOrder SortOrder
        {
            get { return sortOrder; }
            set
            {
                sortOrder = value;
                if (value != ColumnSortOrder.None && sortIndex < 0) sortIndex = View == null ? 0 : View.SortedColumns.Count;
                if (value == ColumnSortOrder.None) sortIndex = -1;
                View?.OnSortChanged();
            }
        }

        public int SortIndex
        {
            get { return sortIndex; }
            set
            {
                sortIndex = value;
                if (value < 0) sortOrder = ColumnSortOrder.None;
                else if (sortOrder == ColumnSortOrder.None) sortOrder = ColumnSortOrder.Ascending;
                View?.OnSortChanged();
            }
        }

        internal bool CanEdit { get { return OptionsColumn.AllowEdit && !OptionsColumn.ReadOnly; } }

        internal void Changed(bool layout)
        {
            View?.OnColumnChanged(this, layout);
        }

        public override string ToString()
        {
            return Caption != "" ? Caption : FieldName;
        }
    }

    public class GridColumnCollection : Collection<GridColumn>
    {
        readonly ColumnView view;

        internal GridColumnCollection(ColumnView view)
        {
            this.view = view;
        }

        public GridColumn this[string fieldName]
        {
            get
            {
                foreach (GridColumn column in this)
                    if (string.Equals(column.FieldName, fieldName, StringComparison.OrdinalIgnoreCase)) return column;
                return ColumnByName(fieldName);
            }
        }

        public void AddRange(GridColumn[] columns)
        {
            foreach (GridColumn column in columns) Add(column);
        }

        public GridColumn ColumnByName(string name)
        {
            foreach (GridColumn column in this)
                if (column.Name == name) return column;
            return null;
        }

        protected override void InsertItem(int index, GridColumn item)
        {
            base.InsertItem(index, item);
            item.View = view;
            view.OnColumnChanged(item, true);
        }

        protected override void RemoveItem(int index)
        {
            this[index].View = null;
            base.RemoveItem(index);
            view.OnColumnChanged(null, true);
        }
    }

    public class GridColumnReadOnlyCollection : ReadOnlyCollection<GridColumn>
    {
        internal GridColumnReadOnlyCollection(IList<GridColumn> columns) : base(columns)
        {
        }
    }

    public class GridColumnSortInfo
    {
        public GridColumnSortInfo(GridColumn column, ColumnSortOrder sortOrder)
        {
            Column = column;
            SortOrder = sortOrder;
        }

        public GridColumn Column { get; }
        public ColumnSortOrder SortOrder { get; }
    }

    /// <summary>
    /// Unlike the DevExpress class, which is a real collection of sort entries with Count, an
    /// indexer and Clear, this stub stores no entries: AddRange only writes SortIndex and SortOrder
    /// onto each column, so added entries cannot be read back or cleared through it.
    /// </summary>
    public class GridColumnSortInfoCollection
    {
        readonly ColumnView view;

        internal GridColumnSortInfoCollection(ColumnView view)
        {
            this.view = view;
        }

        public void AddRange(GridColumnSortInfo[] sortInfos)
        {
            foreach (GridColumnSortInfo info in sortInfos)
            {
                info.Column.SortIndex = view.SortedColumns.Count;
                info.Column.SortOrder = info.SortOrder;
            }
        }
    }
}
