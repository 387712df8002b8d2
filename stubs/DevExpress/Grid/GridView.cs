// Plain stand-in for DevExpress DevExpress.XtraGrid.Views.Grid, .Views.BandedGrid and .Views.Card, built on Windows Forms.
using System.Collections.Generic;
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
    // Cards are shown as plain rows.
    public class CardView : ColumnView
    {
        public string CardCaptionFormat { get; set; }
        public int CardWidth { get; set; }
        public int FocusedCardTopFieldIndex { get; set; }
        public ScrollVisibility VertScrollVisibility { get; set; }

        public void CollapseAll()
        {
        }

        public void ExpandAll()
        {
        }
    }
}
