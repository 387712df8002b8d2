// Plain stand-in for DevExpress DevExpress.XtraGrid.Views.Grid, .Views.BandedGrid and .Views.Card, built on Windows Forms.
using System.Collections.Generic;
using System.Drawing;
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

    // Each band's caption is shown in a row above the column headers, over the span of its shown columns.
    public class BandedGridView : Grid.GridView
    {
        readonly Panel bandRow = new Panel { Dock = DockStyle.Top };

        public List<GridBand> Bands { get; } = new List<GridBand>();

        internal override void Attach(GridControl control)
        {
            bandRow.Height = control.Grid.ColumnHeadersHeight;
            control.Controls.Add(bandRow);
            control.Controls.SetChildIndex(bandRow, 1);
            control.Grid.ColumnAdded += (s, e) => PlaceBands();
            control.Grid.ColumnWidthChanged += (s, e) => PlaceBands();
            control.Grid.Scroll += (s, e) => PlaceBands();
            base.Attach(control);
        }

        void PlaceBands()
        {
            DataGridView grid = GridControl.Grid;
            while (bandRow.Controls.Count < Bands.Count) bandRow.Controls.Add(new Label { TextAlign = ContentAlignment.MiddleCenter, BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle });
            for (int i = 0; i < Bands.Count; i++)
            {
                Rectangle[] cells = grid.Columns.Cast<DataGridViewColumn>().Where(c => Bands[i].Columns.Contains(c.Tag as BandedGridColumn))
                    .Select(c => grid.GetColumnDisplayRectangle(c.Index, false)).Where(c => c.Width > 0).ToArray();
                bandRow.Controls[i].Text = Bands[i].Caption;
                bandRow.Controls[i].Visible = cells.Length > 0;
                if (cells.Length > 0) bandRow.Controls[i].SetBounds(cells.Min(c => c.Left), 0, cells.Max(c => c.Right) - cells.Min(c => c.Left), bandRow.Height);
            }
        }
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

        /// <summary>
        /// Does nothing in this stub, while DevExpress's CardView.CollapseAll collapses every card.
        /// </summary>
        public void CollapseAll()
        {
        }

        /// <summary>
        /// Does nothing in this stub, while DevExpress's CardView.ExpandAll expands every card.
        /// </summary>
        public void ExpandAll()
        {
        }
    }
}
