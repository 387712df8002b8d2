// Plain stand-in for DevExpress DevExpress.XtraBars.Ribbon, built on Windows Forms.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars.Ribbon
{
    public class RibbonForm : Form
    {
        public RibbonControl Ribbon { get; set; }
        public RibbonStatusBar StatusBar { get; set; }
        /// <summary>
        /// Stored but never read in this stub, unlike DevExpress, where it decides whether the
        /// ribbon form draws a glass frame.
        /// </summary>
        public DefaultBoolean AllowFormGlass { get; set; }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (Ribbon != null)
                foreach (BarItem item in Ribbon.Items)
                    if (item.ItemShortcut != null && item.ItemShortcut.Key == keyData && item.Enabled && item.Visibility != BarItemVisibility.Never)
                    {
                        item.PerformClick();
                        return true;
                    }
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }

    public class NotifyingCollection<T> : Collection<T>
    {
        public event EventHandler Changed;

        public void AddRange(T[] items)
        {
            foreach (T item in items) Items.Add(item);
            OnChanged();
        }

        protected virtual void OnChanged()
        {
            Changed?.Invoke(this, EventArgs.Empty);
        }

        protected override void InsertItem(int index, T item)
        {
            base.InsertItem(index, item);
            OnChanged();
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            OnChanged();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            OnChanged();
        }
    }

    public class RibbonPageGroup
    {
        bool visible = true;

        public RibbonPageGroup()
        {
            ItemLinks.Changed += (s, e) => Page?.Ribbon?.Rebuild();
        }

        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public string Text { get; set; }
        /// <summary>
        /// Key tips on pages, groups and the application button are only stored in this stub and
        /// never shown, unlike DevExpress, which overlays them when Alt is pressed.
        /// </summary>
        public string KeyTip { get; set; }
        public string Name { get; set; }
        public bool ShowCaptionButton { get; set; } = true;
        public SuperToolTip SuperTip { get; set; }
        public bool Visible { get { return visible; } set { visible = value; Page?.Ribbon?.Rebuild(); } }
        public RibbonPage Page { get; internal set; }
    }

    public class RibbonPage
    {
        bool visible = true;

        public RibbonPage()
        {
            Groups.Changed += (s, e) =>
            {
                foreach (RibbonPageGroup group in Groups) group.Page = this;
                Ribbon?.Rebuild();
            };
        }

        public NotifyingCollection<RibbonPageGroup> Groups { get; } = new NotifyingCollection<RibbonPageGroup>();
        public string Text { get; set; }
        public string KeyTip { get; set; }
        public string Name { get; set; }
        public bool Visible { get { return visible; } set { visible = value; Ribbon?.Rebuild(); } }
        public RibbonControl Ribbon { get; internal set; }
    }

    public class RibbonQuickAccessToolbar
    {
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
    }

    public class RibbonControl : Panel
    {
        readonly ToolStrip topStrip = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden, Dock = DockStyle.Top };
        readonly TabControl tabs = new TabControl { Dock = DockStyle.Fill };
        RibbonPage selectedPage;
        bool rebuildPending, building;

        public event EventHandler SelectedPageChanged;

        public RibbonControl()
        {
            Dock = DockStyle.Top;
            Height = 140;
            Controls.Add(tabs);
            Controls.Add(topStrip);
            Pages.Changed += (s, e) =>
            {
                foreach (RibbonPage page in Pages) page.Ribbon = this;
                Rebuild();
            };
            Toolbar.ItemLinks.Changed += (s, e) => Rebuild();
            tabs.SelectedIndexChanged += (s, e) =>
            {
                if (building) return;
                selectedPage = tabs.SelectedTab?.Tag as RibbonPage;
                SelectedPageChanged?.Invoke(this, EventArgs.Empty);
            };
        }

        public NotifyingCollection<RibbonPage> Pages { get; } = new NotifyingCollection<RibbonPage>();
        public BarItems Items { get; } = new BarItems();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public RibbonQuickAccessToolbar Toolbar { get; } = new RibbonQuickAccessToolbar();
        public PopupMenu ApplicationButtonDropDownControl { get; set; }
        public string ApplicationButtonKeyTip { get; set; }
        public Image ApplicationIcon { get; set; }
        public int MaxItemId { get; set; }

        public RibbonPage SelectedPage
        {
            get { return selectedPage; }
            set
            {
                if (value == selectedPage) return;
                selectedPage = value;
                foreach (TabPage tab in tabs.TabPages)
                    if (tab.Tag == value) tabs.SelectedTab = tab;
            }
        }

        internal void Rebuild()
        {
            if (rebuildPending) return;
            rebuildPending = true;
            if (IsHandleCreated) BeginInvoke(new Action(DoRebuild));
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            DoRebuild();
        }

        /// <summary>
        /// Builds the ribbon from plain Windows Forms controls instead of a drawn DevExpress
        /// ribbon: one tab per visible page, one group box per visible group, and the quick access
        /// toolbar on the top strip. Nothing is built until the handle exists.
        /// </summary>
        void DoRebuild()
        {
            rebuildPending = false;
            building = true;
            SuspendLayout();
            foreach (ToolStripItem item in new List<ToolStripItem>(Enumerate(topStrip.Items))) item.Dispose();
            topStrip.Items.Clear();
            if (ApplicationButtonDropDownControl != null)
            {
                PopupMenu menu = ApplicationButtonDropDownControl;
                ToolStripDropDownButton app = new ToolStripDropDownButton(ApplicationIcon == null ? "Menu" : "", ApplicationIcon) { ToolTipText = "Menu" };
                app.DropDownItems.Add(new ToolStripSeparator());
                app.DropDownOpening += (s, e) => menu.Fill(app.DropDownItems);
                topStrip.Items.Add(app);
            }
            Toolbar.ItemLinks.Fill(topStrip.Items, false, false);
            topStrip.Visible = topStrip.Items.Count > 0;
            // Mono's tab control takes the focus when its selected tab changes, as it does when a page
            // before the selected one is disposed; disabled while its pages are rebuilt, it leaves the
            // focus with the control the user types in.
            tabs.Enabled = false;
            foreach (TabPage tab in new List<TabPage>(EnumerateTabs())) tab.Dispose();
            tabs.TabPages.Clear();
            foreach (RibbonPage page in Pages)
            {
                if (!page.Visible) continue;
                TabPage tab = new TabPage(page.Text) { Tag = page, Name = page.Name };
                FlowLayoutPanel flow = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false, AutoScroll = true };
                foreach (RibbonPageGroup group in page.Groups)
                {
                    if (!group.Visible) continue;
                    GroupBox box = new GroupBox { Text = group.Text, AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, Margin = new Padding(2) };
                    ToolStrip strip = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden, Dock = DockStyle.None, AutoSize = true, Location = new Point(3, 16), CanOverflow = false, BackColor = Color.Transparent };
                    group.ItemLinks.Fill(strip.Items, true, false);
                    box.Controls.Add(strip);
                    flow.Controls.Add(box);
                }
                tab.Controls.Add(flow);
                tabs.TabPages.Add(tab);
                if (page == selectedPage) tabs.SelectedTab = tab;
            }
            // A hidden selected page gives way to the page the tabs show, which is then the selected one.
            RibbonPage shown = tabs.TabPages.Count == 0 ? null : (tabs.SelectedTab ?? tabs.TabPages[0]).Tag as RibbonPage;
            bool changed = selectedPage != null && shown != null && shown != selectedPage;
            if (shown != null) selectedPage = shown;
            tabs.Enabled = true;
            ResumeLayout();
            building = false;
            if (changed) SelectedPageChanged?.Invoke(this, EventArgs.Empty);
        }

        IEnumerable<TabPage> EnumerateTabs()
        {
            foreach (TabPage tab in tabs.TabPages) yield return tab;
        }

        static IEnumerable<ToolStripItem> Enumerate(ToolStripItemCollection items)
        {
            foreach (ToolStripItem item in items) yield return item;
        }
    }

    public class RibbonStatusBar : StatusStrip
    {
        public RibbonStatusBar()
        {
            ItemLinks.Changed += (s, e) =>
            {
                foreach (ToolStripItem item in new List<ToolStripItem>(Enumerate())) item.Dispose();
                Items.Clear();
                ItemLinks.Fill(Items, false, false);
            };
        }

        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public RibbonControl Ribbon { get; set; }

        IEnumerable<ToolStripItem> Enumerate()
        {
            foreach (ToolStripItem item in Items) yield return item;
        }
    }

    public class ApplicationMenuAppearance
    {
        /// <summary>
        /// The appearance objects here and in GalleryAppearances are never applied to any control
        /// in this stub, unlike DevExpress, which paints the menu and gallery captions with them.
        /// </summary>
        public AppearanceObject Menu { get; } = new AppearanceObject();
        public AppearanceObject MenuBar { get; } = new AppearanceObject();
    }

    public class ApplicationMenu : PopupMenu
    {
        public ApplicationMenu()
        {
        }

        public ApplicationMenu(System.ComponentModel.IContainer container) : base(container)
        {
        }

        public ApplicationMenuAppearance MenuAppearance { get; } = new ApplicationMenuAppearance();
    }

    public class GalleryItem
    {
        public string Caption { get; set; }
        public Image Image { get; set; }
        public Image HoverImage { get; set; }
        public string Hint { get; set; }
        public object Tag { get; set; }
    }

    public class GalleryItemGroup
    {
        public string Caption { get; set; }
        public bool Visible { get; set; } = true;
        public NotifyingCollection<GalleryItem> Items { get; } = new NotifyingCollection<GalleryItem>();
    }

    public class GalleryItemClickEventArgs : EventArgs
    {
        public GalleryItemClickEventArgs(BaseGallery gallery, GalleryItem item)
        {
            Gallery = gallery;
            Item = item;
        }

        public BaseGallery Gallery { get; }
        public GalleryItem Item { get; }
    }

    public delegate void GalleryItemClickEventHandler(object sender, GalleryItemClickEventArgs e);

    public class InplaceGalleryEventArgs : EventArgs
    {
        public InplaceGalleryEventArgs(BaseGallery popupGallery)
        {
            PopupGallery = popupGallery;
        }

        public BaseGallery PopupGallery { get; }
    }

    public delegate void InplaceGalleryEventHandler(object sender, InplaceGalleryEventArgs e);

    public class GalleryAppearances
    {
        public AppearanceObject ItemCaption { get; } = new AppearanceObject();
    }

    public class BaseGallery
    {
        public event InplaceGalleryEventHandler InitDropDownGallery;
        public event GalleryItemClickEventHandler ItemClick;

        public NotifyingCollection<GalleryItemGroup> Groups { get; } = new NotifyingCollection<GalleryItemGroup>();
        public GalleryAppearances Appearance { get; } = new GalleryAppearances();
        public bool AllowHoverImages { get; set; }
        public bool FixedHoverImageSize { get; set; } = true;
        public bool AllowFilter { get; set; } = true;
        public bool ShowItemText { get; set; }
        public bool ShowGroupCaption { get; set; }
        public int ColumnCount { get; set; } = 4;
        public int RowCount { get; set; } = 1;
        public Size ImageSize { get; set; }
        public Locations ItemImageLocation { get; set; }

        public void CreateFrom(BaseGallery source)
        {
            Groups.Clear();
            foreach (GalleryItemGroup group in source.Groups)
            {
                GalleryItemGroup copy = new GalleryItemGroup { Caption = group.Caption };
                foreach (GalleryItem item in group.Items)
                    copy.Items.Add(new GalleryItem { Caption = item.Caption, Image = item.Image, HoverImage = item.HoverImage, Hint = item.Hint, Tag = item.Tag });
                Groups.Add(copy);
            }
            ColumnCount = source.ColumnCount;
            ImageSize = source.ImageSize;
            AllowHoverImages = source.AllowHoverImages;
        }

        /// <summary>
        /// Shows the gallery as one plain drop-down menu list. ColumnCount, RowCount, ImageSize,
        /// ItemImageLocation, hover images and AllowFilter are never read here, unlike DevExpress,
        /// which lays gallery items out in a grid of ColumnCount columns.
        /// </summary>
        internal void Fill(ToolStripItemCollection target, object sender)
        {
            BaseGallery popup = new BaseGallery();
            if (InitDropDownGallery != null) InitDropDownGallery(sender, new InplaceGalleryEventArgs(popup));
            else popup.CreateFrom(this);
            target.Clear();
            foreach (GalleryItemGroup group in popup.Groups)
            {
                if (!group.Visible) continue;
                if (popup.ShowGroupCaption && !string.IsNullOrEmpty(group.Caption))
                    target.Add(new ToolStripLabel(group.Caption) { Font = new Font(Control.DefaultFont, FontStyle.Bold) });
                foreach (GalleryItem item in group.Items)
                {
                    GalleryItem clicked = item;
                    ToolStripMenuItem menuItem = new ToolStripMenuItem(popup.ShowItemText ? item.Caption : "", item.Image) { ToolTipText = item.Hint, ImageScaling = ToolStripItemImageScaling.None };
                    menuItem.Click += (s, e) => ItemClick?.Invoke(sender, new GalleryItemClickEventArgs(this, clicked));
                    target.Add(menuItem);
                }
            }
        }
    }

    public class RibbonGalleryBarItem : BarItem
    {
        public BaseGallery Gallery { get; } = new BaseGallery();

        protected override ToolStripItem CreateToolStripItem(bool large, bool menu)
        {
            ToolStripDropDownItem item = menu ? (ToolStripDropDownItem)new ToolStripMenuItem() : new ToolStripDropDownButton();
            item.DropDownItems.Add(new ToolStripSeparator());
            item.DropDownOpening += (s, e) => Gallery.Fill(item.DropDownItems, this);
            return item;
        }
    }
}

namespace DevExpress.XtraBars.Ribbon.ViewInfo
{
    internal class RibbonViewInfoPlaceholder
    {
    }
}
