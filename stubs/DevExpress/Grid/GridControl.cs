// Plain stand-in for DevExpress DevExpress.XtraGrid, built on Windows Forms.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid
{
    public enum ColumnSortMode { Default, Value, DisplayText, Custom }
    public enum ColumnFilterMode { Value, DisplayText }

    // Views added to a grid (detail level templates too) belong to it, so their GridControl is set.
    public class GridViewCollection : System.Collections.ObjectModel.Collection<BaseView>
    {
        readonly GridControl owner;

        internal GridViewCollection(GridControl owner)
        {
            this.owner = owner;
        }

        public void AddRange(BaseView[] views)
        {
            foreach (BaseView view in views) Add(view);
        }

        protected override void InsertItem(int index, BaseView item)
        {
            base.InsertItem(index, item);
            if (item.GridControl == null) item.GridControl = owner;
        }
    }

    public class GridLevelNode
    {
        public string RelationName { get; set; }
        public BaseView LevelTemplate { get; set; }
    }

    public class GridLevelTree
    {
        public List<GridLevelNode> Nodes { get; } = new List<GridLevelNode>();
    }

    public class ControlNavigator
    {
        public string Name { get; set; }
    }

    // Shows its main view's rows in a DataGridView that fills the control.
    public class GridControl : UserControl, ISupportInitialize
    {
        public const int InvalidRowHandle = -2147483648;
        public const int NewItemRowHandle = -2147483647;
        public const int AutoFilterRowHandle = -2147483646;

        object dataSource;
        BaseView mainView, focusedView;
        int updateCount;

        // The virtual-mode DataGridView that shows a view's rows (the main view's, or an opened detail's).
        internal static DataGridView NewGrid()
        {
            return new DataGridView
            {
                VirtualMode = true,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                AllowUserToResizeRows = false,
                AutoGenerateColumns = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                MultiSelect = false,
                RowHeadersWidth = 24,
                BackgroundColor = SystemColors.Window,
                // Its own, so Mono's first combo cell edit (which asks for one) makes no new one whose rebinding ends the edit.
                BindingContext = new BindingContext()
            };
        }

        public GridControl()
        {
            Grid = NewGrid();
            Grid.Dock = DockStyle.Fill;
            Grid.BorderStyle = BorderStyle.None;
            Grid.MouseClick += (s, e) => OnMouseClick(e);
            Controls.Add(Grid);
        }

        internal DataGridView Grid { get; }

        public object DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = value;
                if (mainView != null) mainView.SetDataSource(value);
            }
        }

        public BaseView MainView
        {
            get { return mainView; }
            set
            {
                if (mainView == value) return;
                if (mainView != null) mainView.Detach();
                mainView = value;
                if (value != null)
                {
                    value.Attach(this);
                    value.SetDataSource(dataSource);
                }
            }
        }

        // The view (the main view or a master row's detail) the user last entered.
        public BaseView FocusedView { get { return focusedView ?? mainView; } internal set { focusedView = value == mainView ? null : value; } }
        GridViewCollection viewCollection;
        public GridViewCollection ViewCollection { get { return viewCollection ?? (viewCollection = new GridViewCollection(this)); } }
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public GridLevelTree LevelTree { get; } = new GridLevelTree();
        public ControlNavigator EmbeddedNavigator { get; } = new ControlNavigator();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public object MenuManager { get; set; }
        internal bool IsUpdating { get { return updateCount > 0; } }

        public void RefreshDataSource()
        {
            if (mainView != null) mainView.RefreshData();
        }

        public void BeginUpdate()
        {
            updateCount++;
        }

        public void EndUpdate()
        {
            if (updateCount > 0 && --updateCount == 0 && mainView != null) mainView.Relayout();
        }

        public void BeginInit()
        {
            updateCount++;
        }

        public void EndInit()
        {
            EndUpdate();
        }

        // Prints the shown columns and rows as plain text lines, page after page.
        public void Print()
        {
            // Draws the main view's captions and display texts as plain text through
            // System.Drawing.Printing, while DevExpress prints through its printing system. Here
            // nothing prints when the main view is not a ColumnView.
            ColumnView view = mainView as ColumnView;
            if (view == null) return;
            List<GridColumn> columns = view.ShownColumns();
            int row = -1;
            using (PrintDocument document = new PrintDocument())
            {
                document.DocumentName = Name;
                document.PrintPage += (s, e) =>
                {
                    Font font = Font;
                    float y = e.MarginBounds.Top, lineHeight = font.GetHeight(e.Graphics) + 2;
                    int width = 1;
                    foreach (GridColumn column in columns) width += column.Width;
                    float scale = Math.Min(1f, e.MarginBounds.Width / (float)width);
                    for (; row < view.RowCount && y + lineHeight <= e.MarginBounds.Bottom; row++, y += lineHeight)
                    {
                        float x = e.MarginBounds.Left;
                        foreach (GridColumn column in columns)
                        {
                            string text = row < 0 ? column.Caption : view.GetRowCellDisplayText(row, column);
                            RectangleF cell = new RectangleF(x, y, column.Width * scale, lineHeight);
                            e.Graphics.DrawString(text, font, Brushes.Black, cell);
                            x += cell.Width;
                        }
                    }
                    e.HasMorePages = row < view.RowCount;
                };
                document.Print();
            }
        }
    }
}

namespace DevExpress.XtraGrid.Repository
{
    internal class GridRepositoryPlaceholder
    {
    }
}

namespace DevExpress.XtraGrid.Menu
{
    internal class GridMenuPlaceholder
    {
    }
}

namespace DevExpress.XtraGrid.Drawing
{
    internal class GridDrawingPlaceholder
    {
    }
}

namespace DevExpress.XtraGrid.Painters
{
    internal class GridPaintersPlaceholder
    {
    }
}

namespace DevExpress.XtraGrid.Views.Base.ViewInfo
{
    internal class BaseViewInfoPlaceholder
    {
    }
}

namespace DevExpress.XtraGrid.Views.Card.ViewInfo
{
    internal class CardViewInfoPlaceholder
    {
    }
}

namespace DevExpress.XtraGrid.Views.Layout
{
    internal class LayoutViewPlaceholder
    {
    }
}

namespace DevExpress.XtraExport
{
    internal class ExportPlaceholder
    {
    }
}
