// Plain stand-in for DevExpress DevExpress.XtraTab, built on Windows Forms.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraTab
{
    public enum TabButtonShowMode { Default, Always, WhenNeeded, Never }
    [Flags]
    public enum TabButtons { None = 0, Prev = 1, Next = 2, Close = 4, Default = 8 }
    public enum TabHeaderLocation { Top, Left, Right, Bottom }
    public enum TabOrientation { Default, Horizontal, Vertical }

    public class TabPageChangedEventArgs : EventArgs
    {
        public TabPageChangedEventArgs(XtraTabPage prevPage, XtraTabPage page)
        {
            PrevPage = prevPage;
            Page = page;
        }

        public XtraTabPage PrevPage { get; }
        public XtraTabPage Page { get; }
    }

    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);

    public class TabPageChangingEventArgs : TabPageChangedEventArgs
    {
        public TabPageChangingEventArgs(XtraTabPage prevPage, XtraTabPage page) : base(prevPage, page)
        {
        }

        public bool Cancel { get; set; }
    }

    public delegate void TabPageChangingEventHandler(object sender, TabPageChangingEventArgs e);

    public class PageAppearance
    {
        public AppearanceObject Header { get; } = new AppearanceObject();
        public AppearanceObject HeaderActive { get; } = new AppearanceObject();
        public AppearanceObject HeaderHotTracked { get; } = new AppearanceObject();
        public AppearanceObject HeaderDisabled { get; } = new AppearanceObject();
        public AppearanceObject PageClient { get; } = new AppearanceObject();
    }

    public class XtraTabPage : TabPage
    {
        bool pageVisible = true;

        public XtraTabPage()
        {
            // Only PageClient is applied to the page; the Header appearances are stored but never
            // drawn, while DevExpress paints tab headers with them.
            Appearance.PageClient.Changed += (s, e) => Appearance.PageClient.ApplyTo(this);
        }

        public PageAppearance Appearance { get; } = new PageAppearance();
        public XtraTabControl TabControl { get; internal set; }

        public bool PageVisible
        {
            get { return pageVisible; }
            set
            {
                if (value == pageVisible) return;
                pageVisible = value;
                TabControl?.SyncPages();
            }
        }

        public bool PageEnabled
        {
            get { return Enabled; }
            set { Enabled = value; }
        }
    }

    public class XtraTabPageCollection : Collection<XtraTabPage>
    {
        readonly XtraTabControl owner;

        internal XtraTabPageCollection(XtraTabControl owner)
        {
            this.owner = owner;
        }

        public void AddRange(XtraTabPage[] pages)
        {
            foreach (XtraTabPage page in pages) Items.Add(page);
            owner.SyncPages();
        }

        public XtraTabPage Add(string text)
        {
            XtraTabPage page = new XtraTabPage { Text = text };
            Add(page);
            return page;
        }

        protected override void InsertItem(int index, XtraTabPage item)
        {
            base.InsertItem(index, item);
            owner.SyncPages();
        }

        protected override void RemoveItem(int index)
        {
            XtraTabPage page = this[index];
            base.RemoveItem(index);
            page.TabControl = null;
            owner.SyncPages();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            owner.SyncPages();
        }
    }

    public class XtraTabControl : TabControl, System.ComponentModel.ISupportInitialize
    {
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        DefaultBoolean showTabHeader = DefaultBoolean.Default;
        TabHeaderLocation headerLocation;
        XtraTabPage current;
        bool syncing;

        public event TabPageChangedEventHandler SelectedPageChanged;
        public event TabPageChangingEventHandler SelectedPageChanging;

        public XtraTabControl()
        {
            TabPages = new XtraTabPageCollection(this);
        }

        public new XtraTabPageCollection TabPages { get; }
        public PageAppearance AppearancePage { get; } = new PageAppearance();
        public new AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        /// <summary>
        /// These header and border settings, along with PaintStyleName, LookAndFeel and the
        /// control-level appearances, are stored but not used by this stub, while DevExpress
        /// applies them when painting.
        /// </summary>
        public DefaultBoolean HeaderAutoFill { get; set; }
        public TabButtonShowMode HeaderButtonsShowMode { get; set; }
        public TabButtons HeaderButtons { get; set; } = TabButtons.Default;
        public TabOrientation HeaderOrientation { get; set; }
        public BorderStyles BorderStyle { get; set; }
        public BorderStyles BorderStylePage { get; set; }
        public DefaultBoolean ShowHeaderFocus { get; set; }
        public DefaultBoolean ShowToolTips { get; set; }
        public string PaintStyleName { get; set; }

        public TabHeaderLocation HeaderLocation
        {
            get { return headerLocation; }
            set
            {
                headerLocation = value;
                Alignment = value == TabHeaderLocation.Bottom ? TabAlignment.Bottom : value == TabHeaderLocation.Left ? TabAlignment.Left : value == TabHeaderLocation.Right ? TabAlignment.Right : TabAlignment.Top;
            }
        }

        public DefaultBoolean ShowTabHeader
        {
            get { return showTabHeader; }
            set
            {
                showTabHeader = value;
                // The Windows Forms tab control cannot drop its header row, so this stub shrinks
                // the tabs to flat one-pixel buttons, which can still leave a thin strip, while
                // DevExpress hides the headers completely.
                if (value == DefaultBoolean.False)
                {
                    base.Appearance = TabAppearance.FlatButtons;
                    ItemSize = new Size(0, 1);
                    SizeMode = TabSizeMode.Fixed;
                }
                else
                {
                    base.Appearance = TabAppearance.Normal;
                    SizeMode = TabSizeMode.Normal;
                }
            }
        }

        public XtraTabPage SelectedTabPage
        {
            get { return SelectedTab as XtraTabPage; }
            set { if (value != null && value.PageVisible && base.TabPages.Contains(value)) SelectedTab = value; }
        }

        public int SelectedTabPageIndex
        {
            get { return TabPages.IndexOf(SelectedTabPage); }
            set { if (value >= 0 && value < TabPages.Count) SelectedTabPage = TabPages[value]; }
        }

        internal void SyncPages()
        {
            List<XtraTabPage> wanted = new List<XtraTabPage>();
            foreach (XtraTabPage page in TabPages)
            {
                page.TabControl = this;
                if (page.PageVisible) wanted.Add(page);
            }
            bool same = wanted.Count == base.TabPages.Count;
            for (int i = 0; same && i < wanted.Count; i++) same = base.TabPages[i] == wanted[i];
            if (same) return;
            XtraTabPage selected = SelectedTabPage;
            syncing = true;
            SuspendLayout();
            // Only pages that come or go are touched: clearing them all would pull the focused control's page away mid-change.
            foreach (TabPage page in new List<TabPage>(base.TabPages.OfType<TabPage>())) if (!wanted.Contains(page)) base.TabPages.Remove(page);
            for (int i = 0; i < wanted.Count; i++)
            {
                if (i < base.TabPages.Count && base.TabPages[i] == wanted[i]) continue;
                if (base.TabPages.Contains(wanted[i])) base.TabPages.Remove(wanted[i]);
                base.TabPages.Insert(i, wanted[i]);
            }
            if (selected != null && wanted.Contains(selected)) SelectedTab = selected;
            ResumeLayout();
            syncing = false;
            if (SelectedTabPage != current) RaiseChanged();
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (!syncing && e.Control is XtraTabPage page && !TabPages.Contains(page))
            {
                syncing = true;
                TabPages.Add(page);
                syncing = false;
            }
        }

        protected override void OnSelecting(TabControlCancelEventArgs e)
        {
            base.OnSelecting(e);
            if (syncing || e.Action != TabControlAction.Selecting) return;
            XtraTabPage page = e.TabPage as XtraTabPage;
            if (page != null && !page.PageEnabled) { e.Cancel = true; return; }
            TabPageChangingEventArgs args = new TabPageChangingEventArgs(current, page);
            SelectedPageChanging?.Invoke(this, args);
            e.Cancel = args.Cancel;
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (!syncing) RaiseChanged();
        }

        void RaiseChanged()
        {
            XtraTabPage prev = current;
            current = SelectedTabPage;
            // Like the designer-time control, no page change is reported before the control exists.
            if (prev != current && IsHandleCreated) SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs(prev, current));
        }
    }
}

namespace DevExpress.XtraTab.ViewInfo
{
    internal class TabViewInfoPlaceholder
    {
    }
}

namespace DevExpress.XtraTab.Painter
{
    internal class TabPainterPlaceholder
    {
    }
}
