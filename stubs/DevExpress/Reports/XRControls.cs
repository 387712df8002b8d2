// Plain stand-in for DevExpress DevExpress.XtraReports.UI.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.Text.RegularExpressions;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    /// <summary>
    /// Only Sum exists here, while DevExpress also offers other summary functions such as Count,
    /// Avg, Min and Max.
    /// </summary>
    public enum SummaryFunc
    {
        Sum
    }

    public enum SummaryRunning
    {
        None,
        Group,
        Report
    }

    public enum XRColumnSortOrder
    {
        Ascending,
        Descending
    }

    public class StyleUsage
    {
        public bool UseFont { get; set; } = true;
        public bool UseBorders { get; set; } = true;
        public bool UseBackColor { get; set; } = true;
        public bool UseBorderWidth { get; set; } = true;
        public bool UseBorderColor { get; set; } = true;
        public bool UseForeColor { get; set; } = true;
    }

    public class XRBinding
    {
        public XRBinding(string propertyName, object dataSource, string dataMember)
        {
            PropertyName = propertyName;
            DataSource = dataSource;
            DataMember = dataMember;
        }

        public string PropertyName { get; }
        public object DataSource { get; }
        public string DataMember { get; }
    }

    public class XRBindingCollection : List<XRBinding>
    {
        public XRBinding Add(string propertyName, object dataSource, string dataMember)
        {
            XRBinding binding = new XRBinding(propertyName, dataSource, dataMember);
            Add(binding);
            return binding;
        }
    }

    public class XRControlStyle : Component
    {
        public string Name { get; set; }
    }

    public class XRSummary
    {
        public SummaryFunc Func { get; set; } = SummaryFunc.Sum;
        public SummaryRunning Running { get; set; } = SummaryRunning.None;
        public string FormatString { get; set; } = "";
    }

    public class XRControl : Component
    {
        private Point _location;
        private Size _size = new Size(100, 25);
        private string _fields, _merged;

        public string Name { get; set; }
        public virtual string Text { get; set; } = "";
        /// <summary>
        /// Font, padding, alignment, borders and colours are only stored: this stub prints plain
        /// text, while DevExpress draws controls with these settings.
        /// </summary>
        public Font Font { get; set; }
        public PaddingInfo Padding { get; set; }
        public TextAlignment TextAlignment { get; set; } = TextAlignment.TopLeft;
        public BorderSide Borders { get; set; }
        public Color BackColor { get; set; } = Color.Transparent;
        public Color ForeColor { get; set; } = Color.Black;
        public Color BorderColor { get; set; } = Color.Black;
        public bool Visible { get; set; } = true;
        public bool CanGrow { get; set; } = true;
        public bool CanShrink { get; set; }
        public bool Multiline { get; set; }
        public bool KeepTogether { get; set; }
        public StyleUsage ParentStyleUsing { get; } = new StyleUsage();
        public XRBindingCollection DataBindings { get; } = new XRBindingCollection();
        public List<XRControl> Controls { get; } = new List<XRControl>();

        public event PrintEventHandler BeforePrint;

        public Point Location
        {
            get { return _location; }
            set { _location = value; }
        }

        public Size Size
        {
            get { return _size; }
            set { _size = value; }
        }

        public int Left
        {
            get { return _location.X; }
            set { _location.X = value; }
        }

        public int Width
        {
            get { return _size.Width; }
            set { _size.Width = value; }
        }

        public virtual int Height
        {
            get { return _size.Height; }
            set { _size.Height = value; }
        }

        // Fills bound properties from the current row, then lets BeforePrint handlers change them.
        // Returns false when a handler cancels the control.
        internal virtual bool Prepare(RenderScope scope)
        {
            foreach (XRBinding binding in DataBindings)
            {
                if (binding.PropertyName == "Text")
                {
                    Text = BoundText(scope, binding.DataMember);
                }
            }
            // Unbound text naming a field in brackets prints the row's value of the field, where the row has it.
            if (DataBindings.Count == 0)
            {
                if (Text != _merged)
                {
                    _fields = Text;
                }
                Text = _merged = Regex.Replace(_fields ?? "", @"\[([^\]]+)\]", m => scope.Row != null && TypeDescriptor.GetProperties(scope.Row).Find(m.Groups[1].Value, true) != null ? RenderScope.ToText(RenderScope.Eval(scope.Row, m.Groups[1].Value)) : m.Value);
            }
            PrintEventArgs e = new PrintEventArgs();
            BeforePrint?.Invoke(this, e);
            if (e.Cancel)
            {
                return false;
            }
            foreach (XRControl child in Controls)
            {
                child.Prepare(scope);
            }
            return true;
        }

        internal virtual string BoundText(RenderScope scope, string dataMember)
        {
            return RenderScope.ToText(scope.Value(dataMember));
        }

        // Adds the control's printed text, placed at its position within the band.
        internal virtual void Collect(int x, int y, List<PrintedText> items)
        {
            if (!string.IsNullOrEmpty(Text))
            {
                items.Add(new PrintedText(x + Location.X, y + Location.Y, Text));
            }
            foreach (XRControl child in Controls)
            {
                if (child.Visible)
                {
                    child.Collect(x + Location.X, y + Location.Y, items);
                }
            }
        }
    }

    public class XRLabel : XRControl
    {
        public XRSummary Summary { get; set; }

        internal override string BoundText(RenderScope scope, string dataMember)
        {
            if (Summary == null)
            {
                return base.BoundText(scope, dataMember);
            }
            object value;
            if (Summary.Running == SummaryRunning.None)
            {
                value = scope.Value(dataMember);
            }
            else
            {
                value = scope.Sum(dataMember, Summary.Running == SummaryRunning.Report);
            }
            if (string.IsNullOrEmpty(Summary.FormatString) || value == null || value is DBNull || value is TimeSpan)
            {
                return RenderScope.ToText(value);
            }
            return string.Format(CultureInfo.CurrentCulture, Summary.FormatString, value);
        }
    }

    public class XRTableCell : XRLabel
    {
    }

    public class XRTableRow : XRControl
    {
        public List<XRTableCell> Cells { get; } = new List<XRTableCell>();

        internal override bool Prepare(RenderScope scope)
        {
            if (!base.Prepare(scope))
            {
                return false;
            }
            foreach (XRTableCell cell in Cells)
            {
                cell.Prepare(scope);
            }
            return true;
        }
    }

    public class XRTable : XRControl, ISupportInitialize
    {
        public List<XRTableRow> Rows { get; } = new List<XRTableRow>();

        /// <summary>
        /// BeginInit and EndInit do nothing in this stub, while DevExpress suspends table layout
        /// updates until EndInit.
        /// </summary>
        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }

        // Removes the column that holds the cell from every row of the table.
        public void DeleteColumn(XRTableCell cell)
        {
            int index = -1;
            foreach (XRTableRow row in Rows)
            {
                if (row.Cells.Contains(cell))
                {
                    index = row.Cells.IndexOf(cell);
                }
            }
            if (index < 0)
            {
                return;
            }
            foreach (XRTableRow row in Rows)
            {
                if (index < row.Cells.Count)
                {
                    row.Cells.RemoveAt(index);
                }
            }
        }

        internal override bool Prepare(RenderScope scope)
        {
            if (!base.Prepare(scope))
            {
                return false;
            }
            foreach (XRTableRow row in Rows)
            {
                row.Prepare(scope);
            }
            return true;
        }

        // Each table row prints as one line, its cells separated by bars.
        internal override void Collect(int x, int y, List<PrintedText> items)
        {
            int rowTop = y + Location.Y;
            foreach (XRTableRow row in Rows)
            {
                if (row.Visible)
                {
                    List<string> texts = new List<string>();
                    bool any = false;
                    foreach (XRTableCell cell in row.Cells)
                    {
                        string text = cell.Visible ? (cell.Text ?? "").Replace("\r", "").Replace('\n', ' ') : "";
                        any |= text.Trim().Length > 0;
                        texts.Add(text);
                    }
                    if (any)
                    {
                        items.Add(new PrintedText(x + Location.X, rowTop, string.Join(" | ", texts)));
                    }
                }
                rowTop += Math.Max(1, row.Height);
            }
        }
    }

    public class XRLine : XRControl
    {
        public int LineWidth { get; set; } = 1;
    }

    public class XRPanel : XRControl
    {
    }

    /// <summary>
    /// This stub prints nothing for a picture (and XRLine draws no line), while DevExpress renders
    /// the image or the line.
    /// </summary>
    public class XRPictureBox : XRControl
    {
        public ImageSizeMode Sizing { get; set; }
        public string ImageUrl { get; set; }
        public Image Image { get; set; }
    }

    public class XRPageInfo : XRControl
    {
        public PageInfo PageInfo { get; set; } = PageInfo.NumberOfTotal;
        public string Format { get; set; } = "";

        internal override bool Prepare(RenderScope scope)
        {
            if (PageInfo == PageInfo.DateTime)
            {
                Text = string.IsNullOrEmpty(Format) ? DateTime.Now.ToString(CultureInfo.CurrentCulture) : string.Format(CultureInfo.CurrentCulture, Format, DateTime.Now);
            }
            else
            {
                // The Format property is ignored for page numbers in this stub, while DevExpress
                // applies the format string to the page number and count.
                Text = "Page " + PrintedText.PageNumber + " of " + PrintedText.PageCount;
            }
            return base.Prepare(scope);
        }
    }
}
