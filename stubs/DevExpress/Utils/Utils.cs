// Plain stand-in for DevExpress DevExpress.Utils and DevExpress.Data, built on Windows Forms.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Top, Center, Bottom }
    public enum WordWrap { Default, Wrap, NoWrap }
    public enum FormatType { None, Numeric, DateTime, Custom }
    public enum Locations { Default, Left, Top, Right, Bottom }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public VertAlignment VAlignment { get; set; }
        public WordWrap WordWrap { get; set; }

        public ContentAlignment ToContentAlignment()
        {
            int v = VAlignment == VertAlignment.Top ? 0 : VAlignment == VertAlignment.Bottom ? 2 : 1;
            int h = HAlignment == HorzAlignment.Center ? 1 : HAlignment == HorzAlignment.Far ? 2 : 0;
            return (ContentAlignment)(1 << (v * 4 + h));
        }
    }

    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseFont { get; set; }
        public bool UseTextOptions { get; set; }
        public bool UseBorderColor { get; set; }
        public bool UseImage { get; set; }
    }

    public class AppearanceObject
    {
        Color backColor = Color.Empty, foreColor = Color.Empty, borderColor = Color.Empty;
        Font font;
        Image image;
        public event EventHandler Changed;
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();
        public Color BackColor { get { return backColor; } set { backColor = value; Options.UseBackColor = true; OnChanged(); } }
        public Color BackColor2 { get; set; } = Color.Empty;
        public Color ForeColor { get { return foreColor; } set { foreColor = value; Options.UseForeColor = true; OnChanged(); } }
        public Color BorderColor { get { return borderColor; } set { borderColor = value; Options.UseBorderColor = true; OnChanged(); } }
        public Font Font { get { return font ?? Control.DefaultFont; } set { font = value; Options.UseFont = true; OnChanged(); } }
        public Image Image { get { return image; } set { image = value; Options.UseImage = true; OnChanged(); } }
        public LinearGradientMode GradientMode { get; set; }

        protected void OnChanged()
        {
            Changed?.Invoke(this, EventArgs.Empty);
        }

        public void ApplyTo(Control control)
        {
            // Text and spin boxes take no see-through back colour; they keep their own.
            if (Options.UseBackColor && !backColor.IsEmpty && (backColor.A == 255 || !(control is TextBoxBase || control is UpDownBase))) control.BackColor = backColor;
            if (Options.UseForeColor && !foreColor.IsEmpty) control.ForeColor = foreColor;
            if (Options.UseFont && font != null) control.Font = font;
            if (Options.UseImage && image != null) control.BackgroundImage = image;
        }
    }

    public class FormatInfo
    {
        public string FormatString { get; set; } = "";
        public FormatType FormatType { get; set; }

        public string GetDisplayText(object value)
        {
            if (value == null || value is DBNull) return "";
            if (FormatType == FormatType.None || string.IsNullOrEmpty(FormatString)) return value.ToString();
            if (FormatString.Contains("{")) return string.Format(FormatString, value);
            IFormattable f = value as IFormattable;
            if (f == null) return value.ToString();
            string format = FormatString;
            if (System.Text.RegularExpressions.Regex.IsMatch(format, @"^n+(\.n+)?$"))
                format = format.Contains(".") ? "0." + new string('0', format.Length - format.IndexOf('.') - 1) : "0";
            return f.ToString(format, null);
        }

        public static string ExpandDateFormat(string standard)
        {
            System.Globalization.DateTimeFormatInfo info = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat;
            switch (standard)
            {
                case "D": return info.LongDatePattern;
                case "t": return info.ShortTimePattern;
                case "T": return info.LongTimePattern;
                case "g": return info.ShortDatePattern + " " + info.ShortTimePattern;
                case "G": return info.ShortDatePattern + " " + info.LongTimePattern;
                case "f": return info.LongDatePattern + " " + info.ShortTimePattern;
                case "F": return info.FullDateTimePattern;
                case "u": return "yyyy-MM-dd HH:mm:ss";
                case "s": return "yyyy-MM-ddTHH:mm:ss";
                default: return info.ShortDatePattern;
            }
        }
    }

    public class KeyShortcut
    {
        public KeyShortcut(Keys key)
        {
            Key = key;
        }

        public Keys Key { get; }
    }

    public class OptionsLayoutBase
    {
        public static OptionsLayoutBase FullLayout { get; } = new OptionsLayoutBase();
    }

    public class ToolTipItem
    {
        public string Text { get; set; }
        public int LeftIndent { get; set; }
    }

    public class ToolTipTitleItem : ToolTipItem
    {
    }

    public class ToolTipSeparatorItem : ToolTipItem
    {
    }

    public class ToolTipItemCollection : List<ToolTipItem>
    {
    }

    public class SuperToolTip
    {
        public ToolTipItemCollection Items { get; } = new ToolTipItemCollection();

        public override string ToString()
        {
            List<string> lines = new List<string>();
            foreach (ToolTipItem item in Items)
                if (!string.IsNullOrEmpty(item.Text)) lines.Add(item.Text);
            return string.Join(Environment.NewLine, lines);
        }
    }

    public class DXMouseEventArgs : MouseEventArgs
    {
        public DXMouseEventArgs(MouseButtons button, int clicks, int x, int y, int delta) : base(button, clicks, x, y, delta)
        {
        }

        public bool Handled { get; set; }
    }

    public class ImageCollectionStreamer
    {
        public ImageCollectionStreamer(ImageList.ImageCollection images)
        {
            Images = new List<Image>();
            foreach (Image image in images) Images.Add(image);
        }

        public List<Image> Images { get; }
    }

    public class ImageCollection : Component, ISupportInitialize
    {
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        ImageCollectionStreamer stream;

        public ImageCollection(IContainer container)
        {
            container?.Add(this);
        }

        public List<Image> Images { get; } = new List<Image>();

        public static implicit operator ImageList(ImageCollection collection)
        {
            if (collection == null) return null;
            ImageList list = new ImageList { ColorDepth = ColorDepth.Depth32Bit };
            if (collection.Images.Count > 0) list.ImageSize = collection.Images[0].Size;
            foreach (Image image in collection.Images) list.Images.Add(image);
            return list;
        }

        public ImageCollectionStreamer ImageStream
        {
            get { return stream; }
            set { stream = value; Images.Clear(); if (value != null) Images.AddRange(value.Images); }
        }
    }
}

namespace DevExpress.Utils.Drawing
{
    public class GraphicsCache
    {
        public GraphicsCache(Graphics graphics)
        {
            Graphics = graphics;
        }

        public Graphics Graphics { get; }
    }

    public class StyleObjectInfoArgs
    {
        public StyleObjectInfoArgs(GraphicsCache cache)
        {
            Cache = cache;
        }

        public GraphicsCache Cache { get; }
        public Rectangle Bounds { get; set; }
    }
}

namespace DevExpress.Utils.Menu
{
    internal class MenuPlaceholder
    {
    }
}

namespace DevExpress.Data
{
    public enum ColumnSortOrder { None, Ascending, Descending }
    public enum SummaryItemType { Sum, Min, Max, Count, Average, Custom, None }

    public interface IRelationList
    {
        int RelationCount { get; }
        string GetRelationName(int index, int relationIndex);
        IList GetDetailList(int index, int relationIndex);
        bool IsMasterRowEmpty(int index, int relationIndex);
    }
}

namespace DevExpress.Data.Filtering
{
    internal class FilteringPlaceholder
    {
    }
}
