// Plain stand-in for DevExpress DevExpress.XtraBars, built on Windows Forms.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    public enum BarDockStyle { None, Left, Top, Right, Bottom, Standalone }
    public enum BarButtonStyle { Default, Check, DropDown, CheckDropDown }
    public enum BarItemLinkAlignment { Default, Left, Right }
    public enum BarItemPaintStyle { Standard, Caption, CaptionInMenu, CaptionGlyph }
    public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }
    public enum BarLinkUserDefines { None = 0, Caption = 1, PaintStyle = 2, Width = 4 }
    public enum BarStaticItemSize { None, Content, Spring }

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item, BarItemLink link)
        {
            Item = item;
            Link = link;
        }

        public BarItem Item { get; }
        public BarItemLink Link { get; }
    }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class BarShortcut
    {
        public BarShortcut(Keys key)
        {
            Key = key;
        }

        public Keys Key { get; }
    }

    public class BarItem : Component
    {
        readonly List<ToolStripItem> views = new List<ToolStripItem>();
        readonly HashSet<ToolStripItem> ribbonViews = new HashSet<ToolStripItem>();
        string caption, hint;
        bool enabled = true;
        Image glyph;
        BarItemVisibility visibility;
        SuperToolTip superTip;

        public event ItemClickEventHandler ItemClick;
        public event ItemClickEventHandler ItemDoubleClick;

        public string Caption { get { return caption; } set { caption = value; UpdateViews(); } }
        public string Hint { get { return hint; } set { hint = value; UpdateViews(); } }
        public bool Enabled { get { return enabled; } set { enabled = value; UpdateViews(); } }
        public Image Glyph { get { return glyph; } set { glyph = value; UpdateViews(); } }
        public Image LargeGlyph { get; set; }
        public BarItemVisibility Visibility { get { return visibility; } set { visibility = value; UpdateViews(); } }
        public SuperToolTip SuperTip { get { return superTip; } set { superTip = value; UpdateViews(); } }
        public int Id { get; set; }
        public string Name { get; set; }
        public object Tag { get; set; }
        public int ImageIndex { get; set; } = -1;
        public string Description { get; set; }
        public string AccessibleDescription { get; set; }
        public BarItemPaintStyle PaintStyle { get; set; }
        public BarItemLinkAlignment Alignment { get; set; }
        public BarShortcut ItemShortcut { get; set; }

        public void PerformClick()
        {
            OnClick(null);
        }

        protected virtual void OnClick(BarItemLink link)
        {
            ItemClick?.Invoke(this, new ItemClickEventArgs(this, link));
        }

        internal ToolStripItem CreateView(bool large, bool menu)
        {
            ToolStripItem view = CreateToolStripItem(large, menu);
            if (view.Tag == null) view.Tag = this;
            view.Click += (s, e) => OnClick(null);
            view.DoubleClickEnabled = ItemDoubleClick != null;
            view.DoubleClick += (s, e) => ItemDoubleClick?.Invoke(this, new ItemClickEventArgs(this, null));
            if (large && LargeGlyph != null)
            {
                view.TextImageRelation = TextImageRelation.ImageAboveText;
                view.ImageScaling = ToolStripItemImageScaling.None;
            }
            if (Alignment == BarItemLinkAlignment.Right) view.Alignment = ToolStripItemAlignment.Right;
            views.Add(view);
            if (large) ribbonViews.Add(view);
            view.Disposed += (s, e) => { views.Remove(view); ribbonViews.Remove(view); };
            UpdateView(view);
            return view;
        }

        protected virtual ToolStripItem CreateToolStripItem(bool large, bool menu)
        {
            return menu ? new ToolStripMenuItem() : (ToolStripItem)new ToolStripButton();
        }

        protected void UpdateViews()
        {
            foreach (ToolStripItem view in views.ToArray()) UpdateView(view);
        }

        protected virtual void UpdateView(ToolStripItem view)
        {
            if (!(view is ToolStripControlHost)) view.Text = caption;
            view.Enabled = enabled;
            view.Visible = visibility != BarItemVisibility.Never;
            bool large = view.TextImageRelation == TextImageRelation.ImageAboveText;
            view.Image = large ? LargeGlyph ?? glyph : glyph;
            view.DisplayStyle = PaintStyle == BarItemPaintStyle.Caption || view.Image == null ? ToolStripItemDisplayStyle.Text
                : PaintStyle == BarItemPaintStyle.CaptionGlyph || large || ribbonViews.Contains(view) || view is ToolStripMenuItem ? ToolStripItemDisplayStyle.ImageAndText : ToolStripItemDisplayStyle.Image;
            view.ToolTipText = superTip != null ? superTip.ToString() : hint ?? caption;
        }
    }

    public class BarButtonItem : BarItem
    {
        public BarButtonItem()
        {
        }

        public BarButtonItem(BarManager manager, string caption)
        {
            Caption = caption;
            manager?.Items.Add(this);
        }

        public BarButtonStyle ButtonStyle { get; set; }
        public bool ActAsDropDown { get; set; }
        public PopupMenu DropDownControl { get; set; }
        public bool Down { get; set; }

        protected override ToolStripItem CreateToolStripItem(bool large, bool menu)
        {
            if (DropDownControl != null && (ButtonStyle == BarButtonStyle.DropDown || ActAsDropDown))
            {
                ToolStripDropDownItem item = menu ? (ToolStripDropDownItem)new ToolStripMenuItem() : ActAsDropDown ? new ToolStripDropDownButton() : (ToolStripDropDownItem)new ToolStripSplitButton();
                item.DropDownOpening += (s, e) => DropDownControl.Fill(item.DropDownItems);
                item.DropDownItems.Add(new ToolStripSeparator());
                return item;
            }
            if (ButtonStyle == BarButtonStyle.Check)
                return menu ? new ToolStripMenuItem { CheckOnClick = true } : (ToolStripItem)new ToolStripButton { CheckOnClick = true };
            return base.CreateToolStripItem(large, menu);
        }
    }

    public class BarCheckItem : BarItem
    {
        readonly List<ToolStripItem> checks = new List<ToolStripItem>();
        bool isChecked;

        public event ItemClickEventHandler CheckedChanged;

        public int GroupIndex { get; set; }

        public bool Checked
        {
            get { return isChecked; }
            set
            {
                if (value == isChecked) return;
                isChecked = value;
                UpdateViews();
                CheckedChanged?.Invoke(this, new ItemClickEventArgs(this, null));
            }
        }

        protected override void OnClick(BarItemLink link)
        {
            Checked = GroupIndex > 0 || !Checked;
            base.OnClick(link);
        }

        protected override void UpdateView(ToolStripItem view)
        {
            base.UpdateView(view);
            if (view is ToolStripButton b) b.Checked = isChecked;
            if (view is ToolStripMenuItem m) m.Checked = isChecked;
        }
    }

    public class BarStaticItem : BarItem
    {
        public StringAlignment TextAlignment { get; set; } = StringAlignment.Near;
        public BarStaticItemSize AutoSize { get; set; } = BarStaticItemSize.Content;
        public int Width { get; set; }
        public BorderStyles Border { get; set; }

        public void Refresh()
        {
            UpdateViews();
        }

        protected override ToolStripItem CreateToolStripItem(bool large, bool menu)
        {
            ToolStripStatusLabel label = new ToolStripStatusLabel { Spring = AutoSize == BarStaticItemSize.Spring };
            label.TextAlign = TextAlignment == StringAlignment.Far ? ContentAlignment.MiddleRight : TextAlignment == StringAlignment.Center ? ContentAlignment.MiddleCenter : ContentAlignment.MiddleLeft;
            if (AutoSize == BarStaticItemSize.None && Width > 0) { label.AutoSize = false; label.Width = Width; }
            if (Border != BorderStyles.NoBorder) label.BorderSides = ToolStripStatusLabelBorderSides.All;
            return label;
        }
    }

    public class BarEditItem : BarItem
    {
        object editValue;
        bool updating;

        public event EventHandler EditValueChanged;

        public RepositoryItem Edit { get; set; }
        public int Width { get; set; } = 100;

        public object EditValue
        {
            get { return editValue; }
            set
            {
                if (Equals(value, editValue)) return;
                editValue = value;
                UpdateViews();
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        protected override ToolStripItem CreateToolStripItem(bool large, bool menu)
        {
            if (Edit is RepositoryItemComboBox combo)
            {
                ToolStripComboBox box = new ToolStripComboBox { Width = Width };
                // Items the form adds later (its Load fills the list) show too.
                EventHandler fill = (s, e) =>
                {
                    updating = true;
                    box.Items.Clear();
                    foreach (object item in combo.Items) box.Items.Add(item);
                    updating = false;
                    UpdateView(box);
                };
                fill(null, null);
                combo.Items.Changed += fill;
                box.Disposed += (s, e) => combo.Items.Changed -= fill;
                box.DropDownStyle = combo.TextEditStyle == TextEditStyles.Standard ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
                box.SelectedIndexChanged += (s, e) => { if (!updating) EditValue = box.SelectedItem; };
                box.TextUpdate += (s, e) => { if (!updating) EditValue = box.Text; };
                return box;
            }
            ToolStripTextBox text = new ToolStripTextBox { Width = Width };
            text.TextChanged += (s, e) => { if (!updating) EditValue = text.Text; };
            return text;
        }

        protected override void UpdateView(ToolStripItem view)
        {
            base.UpdateView(view);
            updating = true;
            if (view is ToolStripComboBox box)
            {
                int index = editValue == null ? -1 : box.Items.IndexOf(editValue);
                if (index >= 0) box.SelectedIndex = index; else box.Text = Convert.ToString(editValue);
            }
            else if (view is ToolStripTextBox text) text.Text = Convert.ToString(editValue);
            updating = false;
        }
    }

    public class BarItemLink
    {
        public BarItemLink(BarItem item, bool beginGroup, string keyTip)
        {
            Item = item;
            BeginGroup = beginGroup;
            KeyTip = keyTip;
        }

        public BarItem Item { get; }
        public bool BeginGroup { get; set; }
        public string KeyTip { get; set; }
    }

    public class BarItemLinkCollection : Collection<BarItemLink>
    {
        public event EventHandler Changed;

        public BarItemLink Add(BarItem item)
        {
            return Add(item, false, null);
        }

        public BarItemLink Add(BarItem item, string keyTip)
        {
            return Add(item, false, keyTip);
        }

        public BarItemLink Add(BarItem item, bool beginGroup)
        {
            return Add(item, beginGroup, null);
        }

        public BarItemLink Add(BarItem item, bool beginGroup, string keyTip)
        {
            BarItemLink link = new BarItemLink(item, beginGroup, keyTip);
            Add(link);
            return link;
        }

        protected override void InsertItem(int index, BarItemLink item)
        {
            base.InsertItem(index, item);
            Changed?.Invoke(this, EventArgs.Empty);
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            Changed?.Invoke(this, EventArgs.Empty);
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            Changed?.Invoke(this, EventArgs.Empty);
        }

        internal void Fill(ToolStripItemCollection target, bool large, bool menu)
        {
            foreach (BarItemLink link in this)
            {
                if (link.BeginGroup && target.Count > 0) target.Add(new ToolStripSeparator());
                target.Add(link.Item.CreateView(large, menu));
            }
        }
    }

    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) : this(item, false)
        {
        }

        public LinkPersistInfo(BarItem item, bool beginGroup)
        {
            Item = item;
            BeginGroup = beginGroup;
        }

        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, string keyTip, bool beginGroup, bool visible, bool mostRecentlyUsed, int width)
        {
            UserDefine = userDefine;
            Item = item;
            BeginGroup = beginGroup;
            Width = width;
        }

        public BarItem Item { get; }
        public bool BeginGroup { get; }
        public BarLinkUserDefines UserDefine { get; }
        public int Width { get; }
    }

    public class LinksInfo : Collection<LinkPersistInfo>
    {
        public event EventHandler Changed;

        public void AddRange(LinkPersistInfo[] links)
        {
            foreach (LinkPersistInfo link in links) Items.Add(link);
            Changed?.Invoke(this, EventArgs.Empty);
        }

        internal void CopyTo(BarItemLinkCollection links)
        {
            foreach (LinkPersistInfo info in this)
            {
                links.Add(info.Item, info.BeginGroup);
                if ((info.UserDefine & BarLinkUserDefines.Width) != 0 && info.Item is BarEditItem edit) edit.Width = info.Width;
            }
        }
    }

    public class BarOptions
    {
        public bool DrawDragBorder { get; set; } = true;
        public bool UseWholeRow { get; set; }
        public bool AllowQuickCustomization { get; set; } = true;
        public bool DisableCustomization { get; set; }
        public bool DisableClose { get; set; }
        public bool RotateWhenVertical { get; set; } = true;
        public bool DrawSizeGrip { get; set; }
        public bool MultiLine { get; set; }
    }

    public class Bar
    {
        public Bar()
        {
            LinksPersistInfo.Changed += (s, e) => Manager?.Rebuild();
        }

        public string Text { get; set; }
        public string BarName { get; set; }
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public BarDockStyle DockStyle { get; set; } = BarDockStyle.Top;
        public BarOptions OptionsBar { get; } = new BarOptions();
        public LinksInfo LinksPersistInfo { get; } = new LinksInfo();
        public BarManager Manager { get; internal set; }

        internal ToolStrip CreateToolStrip(bool mainMenu, bool statusBar)
        {
            ToolStrip strip = statusBar ? new StatusStrip { SizingGrip = OptionsBar.DrawSizeGrip } : mainMenu ? new MenuStrip() : new ToolStrip { GripStyle = OptionsBar.DrawDragBorder ? ToolStripGripStyle.Visible : ToolStripGripStyle.Hidden };
            strip.Text = Text;
            strip.Dock = System.Windows.Forms.DockStyle.Top;
            BarItemLinkCollection links = new BarItemLinkCollection();
            LinksPersistInfo.CopyTo(links);
            links.Fill(strip.Items, false, mainMenu);
            return strip;
        }
    }

    public class Bars : Collection<Bar>
    {
        readonly BarManager manager;

        internal Bars(BarManager manager)
        {
            this.manager = manager;
        }

        public void AddRange(Bar[] bars)
        {
            foreach (Bar bar in bars) Add(bar);
        }

        protected override void InsertItem(int index, Bar item)
        {
            base.InsertItem(index, item);
            item.Manager = manager;
            manager.Rebuild();
        }
    }

    public class BarItems : Collection<BarItem>
    {
        public void AddRange(BarItem[] items)
        {
            foreach (BarItem item in items) Add(item);
        }
    }

    public class BarDockControl : Panel
    {
        public BarDockControl()
        {
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
        }
    }

    public class BarDockControls : Collection<BarDockControl>
    {
        static readonly DockStyle[] order = { DockStyle.Top, DockStyle.Bottom, DockStyle.Left, DockStyle.Right };

        protected override void InsertItem(int index, BarDockControl item)
        {
            base.InsertItem(index, item);
            if (item.Dock == DockStyle.None && Count <= order.Length) item.Dock = order[Count - 1];
        }
    }

    public class BarAndDockingControllerProperties
    {
        public bool AllowLinkLighting { get; set; } = true;
    }

    public class BarAndDockingController : Component, ISupportInitialize
    {
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        public BarAndDockingController(IContainer container)
        {
            container?.Add(this);
        }

        public BarAndDockingControllerProperties PropertiesBar { get; } = new BarAndDockingControllerProperties();
    }

    public class BarManager : Component, ISupportInitialize
    {
        bool initializing;

        public BarManager()
        {
            Bars = new Bars(this);
        }

        public BarManager(IContainer container) : this()
        {
            container?.Add(this);
        }

        public Bars Bars { get; }
        public BarDockControls DockControls { get; } = new BarDockControls();
        public BarItems Items { get; } = new BarItems();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public Control Form { get; set; }
        public int MaxItemId { get; set; }
        public Bar MainMenu { get; set; }
        public Bar StatusBar { get; set; }
        public object Images { get; set; }
        public BarAndDockingController Controller { get; set; }

        public void BeginInit()
        {
            initializing = true;
        }

        public void EndInit()
        {
            initializing = false;
            Rebuild();
        }

        internal void Rebuild()
        {
            if (initializing) return;
            foreach (BarDockControl dock in DockControls)
            {
                dock.SuspendLayout();
                foreach (Control c in dock.Controls.Cast()) c.Dispose();
                dock.Controls.Clear();
            }
            List<Bar> ordered = new List<Bar>(Bars);
            ordered.Sort((a, b) => a.DockRow != b.DockRow ? b.DockRow.CompareTo(a.DockRow) : a.DockCol.CompareTo(b.DockCol));
            foreach (Bar bar in ordered)
            {
                BarDockControl dock = FindDock(bar.DockStyle);
                if (dock == null) continue;
                ToolStrip strip = bar.CreateToolStrip(bar == MainMenu, bar == StatusBar || bar.DockStyle == BarDockStyle.Bottom);
                if (bar.DockStyle == BarDockStyle.Left || bar.DockStyle == BarDockStyle.Right)
                {
                    strip.Dock = DockStyle.Left;
                    strip.LayoutStyle = ToolStripLayoutStyle.VerticalStackWithOverflow;
                }
                dock.Controls.Add(strip);
            }
            foreach (BarDockControl dock in DockControls) dock.ResumeLayout();
        }

        BarDockControl FindDock(BarDockStyle style)
        {
            DockStyle wanted = style == BarDockStyle.Left ? DockStyle.Left : style == BarDockStyle.Right ? DockStyle.Right : style == BarDockStyle.Bottom ? DockStyle.Bottom : DockStyle.Top;
            foreach (BarDockControl dock in DockControls)
                if (dock.Dock == wanted) return dock;
            return null;
        }
    }

    internal static class ControlCollectionExtensions
    {
        public static List<Control> Cast(this Control.ControlCollection controls)
        {
            List<Control> list = new List<Control>();
            foreach (Control c in controls) list.Add(c);
            return list;
        }
    }

    public class PopupMenu : Component, ISupportInitialize
    {
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        public PopupMenu()
        {
        }

        public PopupMenu(IContainer container)
        {
            container?.Add(this);
        }

        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public LinksInfo LinksPersistInfo { get; } = new LinksInfo();
        public string Name { get; set; }
        public bool ShowCaption { get; set; }
        public string MenuCaption { get; set; }
        public RibbonControl Ribbon { get; set; }
        public BarManager Manager { get; set; }

        internal void Fill(ToolStripItemCollection target)
        {
            foreach (ToolStripItem old in new List<ToolStripItem>(EnumerateItems(target))) old.Dispose();
            target.Clear();
            if (ShowCaption && !string.IsNullOrEmpty(MenuCaption))
            {
                target.Add(new ToolStripLabel(MenuCaption) { Font = new Font(Control.DefaultFont, FontStyle.Bold) });
                target.Add(new ToolStripSeparator());
            }
            BarItemLinkCollection links = new BarItemLinkCollection();
            foreach (BarItemLink link in ItemLinks) links.Add(link);
            LinksPersistInfo.CopyTo(links);
            links.Fill(target, false, true);
        }

        static IEnumerable<ToolStripItem> EnumerateItems(ToolStripItemCollection items)
        {
            foreach (ToolStripItem item in items) yield return item;
        }

        public void ShowPopup()
        {
            ShowPopup(Control.MousePosition);
        }

        public void ShowPopup(Point screenPoint)
        {
            ContextMenuStrip menu = new ContextMenuStrip();
            Fill(menu.Items);
            menu.Closed += (s, e) => menu.BeginInvoke(new Action(menu.Dispose));
            menu.Show(screenPoint);
        }
    }
}

namespace DevExpress.XtraBars.Docking
{
    public class DockManager : Component, ISupportInitialize
    {
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        public DockManager()
        {
        }

        public DockManager(IContainer container)
        {
            container?.Add(this);
        }

        public ContainerControl Form { get; set; }
        public List<string> TopZIndexControls { get; } = new List<string>();
    }
}
