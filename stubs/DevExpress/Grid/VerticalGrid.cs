// Plain stand-in for DevExpress DevExpress.XtraVerticalGrid, built on Windows Forms.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraVerticalGrid.Events;
using DevExpress.XtraVerticalGrid.Rows;

namespace DevExpress.XtraVerticalGrid.Events
{
    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(BaseRow row, BaseRow oldRow)
        {
            Row = row;
            OldRow = oldRow;
        }

        public BaseRow Row { get; }
        public BaseRow OldRow { get; }
    }

    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);
}

namespace DevExpress.XtraVerticalGrid.Rows
{
    public class VGridRows : CollectionBase
    {
        readonly BaseRow owner;

        internal VGridRows(BaseRow owner)
        {
            this.owner = owner;
        }

        internal VGridControl Grid { get; set; }

        public BaseRow this[int index] { get { return (BaseRow)List[index]; } }

        public void AddRange(BaseRow[] rows)
        {
            foreach (BaseRow row in rows) List.Add(row);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            ((BaseRow)value).Parent = this;
            Changed();
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            Changed();
        }

        internal VGridControl Owner { get { return Grid ?? owner?.Parent?.Owner; } }

        internal void Changed()
        {
            Owner?.OnRowsChanged();
        }
    }

    public class RowProperties
    {
        readonly BaseRow owner;
        object value;
        string caption = "";

        internal RowProperties(BaseRow owner)
        {
            this.owner = owner;
        }

        public string Caption { get { return caption; } set { caption = value ?? ""; owner.Changed(); } }
        public RepositoryItem RowEdit { get; set; }
        public bool ReadOnly { get; set; }
        public object Value { get { return value; } set { this.value = value; owner.Changed(); } }
    }

    public abstract class BaseRow
    {
        bool visible = true;

        protected BaseRow()
        {
            ChildRows = new VGridRows(this);
            Properties = new RowProperties(this);
        }

        public string Name { get; set; }
        public VGridRows ChildRows { get; }
        public bool HasChildren { get { return ChildRows.Count > 0; } }
        public bool Visible { get { return visible; } set { visible = value; Changed(); } }
        public int Height { get; set; } = -1;
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        internal RowProperties Properties { get; }
        internal VGridRows Parent { get; set; }

        internal void Changed()
        {
            Parent?.Changed();
        }
    }

    public class CategoryRow : BaseRow
    {
        public new RowProperties Properties { get { return base.Properties; } }
    }

    public class EditorRow : BaseRow
    {
        public new RowProperties Properties { get { return base.Properties; } }
    }
}

namespace DevExpress.XtraVerticalGrid
{
    public enum TreeButtonStyle { Default, ExplorerBar, TreeView }

    // Shows the rows as caption/value pairs, categories as bold lines with their rows under them.
    public class VGridControl : UserControl, ISupportInitialize
    {
        readonly DataGridView grid;
        BaseRow focusedRow;
        bool syncing, layoutPending, filling;

        public event FocusedRowChangedEventHandler FocusedRowChanged;

        public VGridControl()
        {
            Rows = new VGridRows(null) { Grid = this };
            grid = new DataGridView
            {
                Dock = DockStyle.Fill,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                AllowUserToResizeRows = false,
                RowHeadersVisible = false,
                ColumnHeadersVisible = false,
                SelectionMode = DataGridViewSelectionMode.CellSelect,
                MultiSelect = false,
                EditMode = DataGridViewEditMode.EditOnEnter,
                BackgroundColor = SystemColors.Window,
                BorderStyle = BorderStyle.None
            };
            grid.Columns.Add(new DataGridViewTextBoxColumn { Name = "Caption", ReadOnly = true, Width = 150, SortMode = DataGridViewColumnSortMode.NotSortable });
            grid.Columns.Add(new DataGridViewTextBoxColumn { Name = "Value", AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill, SortMode = DataGridViewColumnSortMode.NotSortable });
            grid.CurrentCellChanged += OnCurrentCellChanged;
            grid.CellValueChanged += OnCellValueChanged;
            grid.CurrentCellDirtyStateChanged += (s, e) =>
            {
                if (grid.IsCurrentCellDirty && !(grid.CurrentCell is DataGridViewTextBoxCell)) grid.CommitEdit(DataGridViewDataErrorContexts.Commit);
            };
            grid.CellContentClick += OnCellContentClick;
            grid.DataError += (s, e) => e.ThrowException = false;
            grid.CellFormatting += OnCellFormatting;
            grid.EditingControlShowing += (s, e) =>
            {
                TextBox box = e.Control as TextBox;
                if (box != null) box.PasswordChar = PasswordChar(grid.CurrentCell.RowIndex);
                // Mono's combo editing control does not mark the cell dirty when an item is picked, so the pick is committed here.
                ComboBox combo = e.Control as ComboBox;
                if (combo != null)
                {
                    combo.SelectedIndexChanged -= OnComboPicked;
                    combo.SelectedIndexChanged += OnComboPicked;
                }
                filling = false;
            };
            grid.CellBeginEdit += (s, e) => filling = true;
            Controls.Add(grid);
            // Mono creates the binding context on the first combo edit and rebinds the grid then, which ends that edit with an empty value.
            BindingContext = new BindingContext();
        }

        void OnComboPicked(object sender, EventArgs e)
        {
            if (!filling && grid.IsCurrentCellInEditMode) grid.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        public VGridRows Rows { get; }
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public TreeButtonStyle TreeButtonStyle { get; set; }
        /// <summary>
        /// Always null in this stub, while DevExpress returns the editor open in the focused cell
        /// and null only when no editor is open.
        /// </summary>
        public BaseEdit ActiveEditor { get { return null; } }
        /// <summary>
        /// The setter ignores its value here, while DevExpress sets the width of the record column.
        /// </summary>
        public int RecordWidth { get { return grid.Columns[1].Width; } set { } }
        public int RowHeaderWidth { get { return grid.Columns[0].Width; } set { grid.Columns[0].Width = Math.Max(value, 5); } }

        public BaseRow FocusedRow
        {
            get { return focusedRow; }
            set
            {
                syncing = true;
                try
                {
                    MoveTo(value);
                }
                finally
                {
                    syncing = false;
                }
                SetFocusedRow(value);
            }
        }

        /// <summary>
        /// recordIndex is ignored: the row's single stored value is returned whatever record is
        /// asked for.
        /// </summary>
        public object GetCellValue(BaseRow row, int recordIndex)
        {
            return row?.Properties.Value;
        }

        /// <summary>
        /// recordIndex is ignored: the value always goes into the row's single stored value.
        /// </summary>
        public void SetCellValue(BaseRow row, int recordIndex, object value)
        {
            if (row != null) row.Properties.Value = value;
        }

        public void CloseEditor()
        {
            if (grid.IsCurrentCellInEditMode) grid.EndEdit();
        }

        public void BeginInit()
        {
            layoutPending = true;
        }

        public void EndInit()
        {
            layoutPending = false;
            LayoutRows();
        }

        internal void OnRowsChanged()
        {
            if (!syncing) LayoutLater();
        }

        void LayoutLater()
        {
            if (layoutPending) return;
            if (!IsHandleCreated)
            {
                LayoutRows();
                return;
            }
            layoutPending = true;
            BeginInvoke(new Action(() =>
            {
                layoutPending = false;
                LayoutRows();
            }));
        }

        void LayoutRows()
        {
            if (grid.IsCurrentCellInEditMode) grid.EndEdit();
            syncing = true;
            try
            {
                grid.Rows.Clear();
                AddRows(Rows, 0);
                MoveTo(focusedRow);
            }
            finally
            {
                syncing = false;
            }
        }

        void MoveTo(BaseRow row)
        {
            foreach (DataGridViewRow shown in grid.Rows)
                if (shown.Tag == row) grid.CurrentCell = shown.Cells[1];
        }

        void AddRows(VGridRows rows, int depth)
        {
            foreach (BaseRow row in rows)
            {
                if (!row.Visible) continue;
                DataGridViewRow shown = new DataGridViewRow { Tag = row };
                DataGridViewCell value = CreateCell(row);
                shown.Cells.Add(new DataGridViewTextBoxCell { Value = new string(' ', depth * 3) + row.Properties.Caption });
                shown.Cells.Add(value);
                if (row.Height > 0) shown.Height = row.Height;
                if (row.Appearance.Options.UseFont) value.Style.Font = row.Appearance.Font;
                if (row is CategoryRow)
                {
                    shown.DefaultCellStyle.Font = new Font(Font, FontStyle.Bold);
                    shown.DefaultCellStyle.BackColor = SystemColors.Control;
                }
                grid.Rows.Add(shown);
                shown.Cells[1].ReadOnly = row is CategoryRow || row.Properties.ReadOnly || (row.Properties.RowEdit != null && (row.Properties.RowEdit.ReadOnly || !row.Properties.RowEdit.Enabled));
                AddRows(row.ChildRows, depth + 1);
            }
        }

        static DataGridViewCell CreateCell(BaseRow row)
        {
            RepositoryItem editor = row.Properties.RowEdit;
            object value = row.Properties.Value;
            if (editor is RepositoryItemCheckEdit) return new DataGridViewCheckBoxCell { Value = Equals(value, ((RepositoryItemCheckEdit)editor).ValueChecked) };
            if (editor is RepositoryItemComboBox)
            {
                DataGridViewComboBoxCell combo = new DataGridViewComboBoxCell { DisplayStyle = DataGridViewComboBoxDisplayStyle.DropDownButton, FlatStyle = FlatStyle.Flat };
                string text = editor.GetDisplayText(value);
                foreach (object item in ((RepositoryItemComboBox)editor).Items) combo.Items.Add(item.ToString());
                if (!combo.Items.Contains(text)) combo.Items.Add(text);
                combo.Value = text;
                return combo;
            }
            if (editor != null && editor.GetType() == typeof(RepositoryItemButtonEdit)) return new DataGridViewButtonCell { Value = ButtonText((RepositoryItemButtonEdit)editor, value) };
            return new DataGridViewTextBoxCell { Value = editor != null ? editor.GetDisplayText(value) : Convert.ToString(value, CultureInfo.CurrentCulture) };
        }

        static string ButtonText(RepositoryItemButtonEdit editor, object value)
        {
            string text = Convert.ToString(value);
            foreach (EditorButton button in editor.Buttons)
                if (button.Visible) text += (text == "" ? "" : " ") + "[" + button.DisplayText + "]";
            return text;
        }

        // Password rows show their value masked except in the current cell.
        char PasswordChar(int rowIndex)
        {
            BaseRow row = grid.Rows[rowIndex].Tag as BaseRow;
            RepositoryItemTextEdit editor = row?.Properties.RowEdit as RepositoryItemTextEdit;
            return editor != null && editor.PasswordChar != '\0' ? editor.PasswordChar : '\0';
        }

        void OnCellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex != 1 || e.RowIndex < 0 || grid.CurrentCell?.RowIndex == e.RowIndex) return;
            char mask = PasswordChar(e.RowIndex);
            if (mask == '\0' || !(e.Value is string)) return;
            e.Value = new string(mask, ((string)e.Value).Length);
            e.FormattingApplied = true;
        }

        void SetFocusedRow(BaseRow row)
        {
            if (row == focusedRow) return;
            BaseRow old = focusedRow;
            focusedRow = row;
            if (row != null) FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(row, old));
        }

        void OnCurrentCellChanged(object sender, EventArgs e)
        {
            if (syncing || grid.CurrentCell == null) return;
            SetFocusedRow(grid.Rows[grid.CurrentCell.RowIndex].Tag as BaseRow);
        }

        void OnCellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (syncing || e.RowIndex < 0 || e.ColumnIndex != 1) return;
            BaseRow row = grid.Rows[e.RowIndex].Tag as BaseRow;
            if (row == null) return;
            DataGridViewCell cell = grid.Rows[e.RowIndex].Cells[1];
            RepositoryItem editor = row.Properties.RowEdit;
            object value = cell.Value;
            if (editor is RepositoryItemCheckEdit) value = Equals(value, true) ? ((RepositoryItemCheckEdit)editor).ValueChecked : ((RepositoryItemCheckEdit)editor).ValueUnchecked;
            else if (editor is RepositoryItemImageComboBox)
            {
                foreach (ImageComboBoxItem item in ((RepositoryItemImageComboBox)editor).Items)
                    if (item.Description == Convert.ToString(value)) value = item.Value;
            }
            else if (row.Properties.Value != null && !(row.Properties.Value is string) && value != null)
            {
                try
                {
                    value = TypeDescriptor.GetConverter(row.Properties.Value.GetType()).ConvertFromString(null, CultureInfo.CurrentCulture, Convert.ToString(value));
                }
                catch (Exception)
                {
                }
            }
            syncing = true;
            try
            {
                row.Properties.Value = value;
            }
            finally
            {
                syncing = false;
            }
            if (editor is RepositoryItemCheckEdit) ((RepositoryItemCheckEdit)editor).RaiseCheckedChanged(this);
            editor?.RaiseEditValueChanged(this);
        }

        void OnCellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex != 1 || !(grid.Rows[e.RowIndex].Cells[1] is DataGridViewButtonCell)) return;
            BaseRow row = (BaseRow)grid.Rows[e.RowIndex].Tag;
            RepositoryItemButtonEdit editor = (RepositoryItemButtonEdit)row.Properties.RowEdit;
            SetFocusedRow(row);
            foreach (EditorButton button in editor.Buttons)
                if (button.Visible && button.Enabled)
                {
                    editor.RaiseButtonClick(this, button);
                    return;
                }
        }
    }
}
