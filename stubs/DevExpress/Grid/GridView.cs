// Plain stand-in for DevExpress DevExpress.XtraGrid.Views.Grid, .Views.BandedGrid and .Views.Card, built on Windows Forms.
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridView : ColumnView
    {
        public string ChildGridLevelName { get; set; }
        public int GroupRowHeight { get; set; }
        public int RowSeparatorHeight { get; set; }
    }
}

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    public class BandedGridColumn : GridColumn
    {
    }

    public class GridBand
    {
        public string Caption { get; set; }
        public string Name { get; set; }
        public int Width { get; set; }
        public List<BandedGridColumn> Columns { get; } = new List<BandedGridColumn>();
    }

    public class BandedGridView : Grid.GridView
    {
        public List<GridBand> Bands { get; } = new List<GridBand>();
    }
}

namespace DevExpress.XtraGrid.Views.Card
{
    // Cards are shown as plain rows, each with its caption in its row header (CardWidth wide, in the
    // CardCaption appearance): CardCaptionFormat with {0} the record number and {1}, {2}... the display
    // texts of the first, second... of the Columns.
    public class CardView : ColumnView
    {
        public string CardCaptionFormat { get; set; }
        public int CardWidth { get; set; }
        public int FocusedCardTopFieldIndex { get; set; }
        public ScrollVisibility VertScrollVisibility { get; set; }

        public override void RefreshData()
        {
            base.RefreshData();
            DataGridView grid = GridControl?.Grid;
            if (grid == null) return;
            ApplyStyle(Appearance.CardCaption, grid.RowHeadersDefaultCellStyle);
            if (CardWidth > 0) grid.RowHeadersWidth = CardWidth;
            for (int i = 0; i < RowCount && i < grid.RowCount; i++)
                grid.Rows[i].HeaderCell.Value = string.Format(CardCaptionFormat ?? "", new object[] { i + 1 }.Concat(Columns.Select(c => GetRowCellDisplayText(i, c))).ToArray());
        }

        public void CollapseAll()
        {
        }

        public void ExpandAll()
        {
        }
    }
}
