// Plain stand-in for DevExpress DevExpress.XtraPrinting.
using System;

namespace DevExpress.XtraPrinting
{
    [Flags]
    public enum BorderSide
    {
        Left = 1,
        Top = 2,
        Right = 4,
        Bottom = 8,
        All = Left | Top | Right | Bottom
    }

    public enum TextAlignment
    {
        TopLeft,
        TopCenter,
        TopRight,
        MiddleLeft,
        MiddleCenter,
        MiddleRight,
        BottomLeft
    }

    public enum ImageSizeMode
    {
        Normal,
        ZoomImage,
        CenterImage
    }

    // NumberOfTotal is what a page info shows when the code leaves PageInfo unset.
    public enum PageInfo
    {
        NumberOfTotal,
        DateTime
    }

    // Text is printed as plain lines, so padding is kept but not applied.
    public struct PaddingInfo
    {
        private readonly int _left, _right, _top, _bottom;
        private readonly float _dpi;

        public PaddingInfo(int left, int right, int top, int bottom, float dpi)
        {
            _left = left;
            _right = right;
            _top = top;
            _bottom = bottom;
            _dpi = dpi;
        }
    }

    public class EmailOptions
    {
        public string Subject { get; set; } = "";
        public string RecipientAddress { get; set; } = "";
        public string RecipientName { get; set; } = "";
    }

    public class ExportOptions
    {
        public EmailOptions Email { get; } = new EmailOptions();
    }
}

namespace DevExpress.XtraPrinting.Native
{
    // The project's files only name this namespace in a using directive.
    internal static class NamespacePlaceholder
    {
    }
}

namespace DevExpress.XtraPrintingLinks
{
    // The project's files only name this namespace in a using directive.
    internal static class NamespacePlaceholder
    {
    }
}
