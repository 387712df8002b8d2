// Plain stand-in for DevExpress DevExpress.LookAndFeel and DevExpress.Skins, built on Windows Forms.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Skins;
using DevExpress.Utils.Drawing;

namespace DevExpress.LookAndFeel
{
    public enum LookAndFeelStyle { Flat, UltraFlat, Style3D, Office2003, Skin }

    public class UserLookAndFeel
    {
        string skinName;

        public static UserLookAndFeel Default { get; } = new UserLookAndFeel();

        public event EventHandler StyleChanged;

        public UserLookAndFeel()
        {
            Painter = new LookAndFeelPainter(this);
        }

        public string SkinName { get { return skinName ?? (this == Default ? "Black" : Default.SkinName); } set { skinName = value; StyleChanged?.Invoke(this, EventArgs.Empty); } }
        public LookAndFeelStyle Style { get; set; } = LookAndFeelStyle.Skin;
        public bool UseDefaultLookAndFeel { get; set; } = true;
        public bool UseWindowsXPTheme { get; set; }
        public LookAndFeelPainter Painter { get; }
        public SkinContainer Skin { get { return SkinManager.Default.Skins.Find(SkinName) ?? SkinManager.Default.Skins[0]; } }

        public void SetSkinStyle(string skinName)
        {
            Style = LookAndFeelStyle.Skin;
            UseDefaultLookAndFeel = false;
            SkinName = skinName;
        }
    }

    public class LookAndFeelPainter
    {
        public LookAndFeelPainter(UserLookAndFeel owner)
        {
            GroupPanel = new ObjectPainter(owner, (s, g, r) => { using (Brush b = new SolidBrush(s.BackColor)) g.FillRectangle(b, r); });
            Border = new ObjectPainter(owner, (s, g, r) => { using (Pen p = new Pen(s.BorderColor)) g.DrawRectangle(p, r.X, r.Y, r.Width - 1, r.Height - 1); });
            Button = new ObjectPainter(owner, (s, g, r) =>
            {
                using (Brush b = new SolidBrush(s.ButtonColor)) g.FillRectangle(b, r);
                ControlPaint.DrawBorder3D(g, r, Border3DStyle.Raised);
            });
        }

        public ObjectPainter GroupPanel { get; }
        public ObjectPainter Border { get; }
        public ObjectPainter Button { get; }
    }

    public class ObjectPainter
    {
        readonly UserLookAndFeel owner;
        readonly Action<SkinContainer, Graphics, Rectangle> draw;

        public ObjectPainter(UserLookAndFeel owner, Action<SkinContainer, Graphics, Rectangle> draw)
        {
            this.owner = owner;
            this.draw = draw;
        }

        public void DrawObject(StyleObjectInfoArgs info)
        {
            if (info.Bounds.Width > 0 && info.Bounds.Height > 0) draw(owner.Skin, info.Cache.Graphics, info.Bounds);
        }
    }

    public class DefaultLookAndFeel : Component
    {
        public DefaultLookAndFeel()
        {
        }

        public DefaultLookAndFeel(IContainer container)
        {
            container?.Add(this);
        }

        public UserLookAndFeel LookAndFeel { get { return UserLookAndFeel.Default; } }
    }
}

namespace DevExpress.Skins
{
    public class SkinContainer
    {
        public SkinContainer(string skinName, Color backColor, Color buttonColor, Color borderColor)
        {
            SkinName = skinName;
            BackColor = backColor;
            ButtonColor = buttonColor;
            BorderColor = borderColor;
        }

        public string SkinName { get; }
        public Color BackColor { get; }
        public Color ButtonColor { get; }
        public Color BorderColor { get; }
    }

    public class SkinContainerCollection : List<SkinContainer>
    {
        public SkinContainer Find(string skinName)
        {
            return base.Find(s => string.Equals(s.SkinName, skinName, StringComparison.OrdinalIgnoreCase));
        }
    }

    public class SkinManager
    {
        public static SkinManager Default { get; } = new SkinManager();

        /// <summary>
        /// The skin list is a fixed set of six entries, each a name and three colours. The library
        /// instead loads its skins from skin assemblies, with images and many more elements. So
        /// here only these names resolve, and the Skin property falls back to the first entry for
        /// any other name.
        /// </summary>
        public SkinContainerCollection Skins { get; } = new SkinContainerCollection
        {
            new SkinContainer("Black", Color.FromArgb(64, 64, 64), Color.FromArgb(96, 96, 96), Color.Black),
            new SkinContainer("Blue", Color.FromArgb(214, 228, 245), Color.FromArgb(176, 202, 235), Color.SteelBlue),
            new SkinContainer("Silver", Color.FromArgb(230, 230, 235), Color.FromArgb(205, 205, 212), Color.Gray),
            new SkinContainer("Office Blue", Color.FromArgb(191, 219, 255), Color.FromArgb(160, 196, 242), Color.RoyalBlue),
            new SkinContainer("Office Black", Color.FromArgb(83, 83, 83), Color.FromArgb(120, 120, 120), Color.Black),
            new SkinContainer("Office Silver", Color.FromArgb(208, 212, 221), Color.FromArgb(187, 192, 203), Color.DimGray),
        };
    }
}

namespace DevExpress.Skins.Info
{
    internal class SkinInfoPlaceholder
    {
    }
}
