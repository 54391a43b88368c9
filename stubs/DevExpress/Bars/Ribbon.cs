// Stand-in for the DevExpress controls (not served by any registry here): plain WinForms, written from the project's callers.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars.Ribbon
{
    public enum RibbonControlStyle { Default, Office2013 }
    public enum RibbonMdiMergeStyle { Default, Always }
    public enum RibbonPageCategoryAlignment { Default, Right }

    public class RibbonPageGroup : Component
    {
        private string _text = "";
        private bool _visible = true;
        private bool _enabled = true;

        public string Name { get; set; }
        public string Text { get { return _text; } set { _text = value ?? ""; BarChanges.Notify(); } }
        public bool Visible { get { return _visible; } set { _visible = value; BarChanges.Notify(); } }
        public bool Enabled { get { return _enabled; } set { _enabled = value; BarChanges.Notify(); } }
        public bool ShowCaptionButton { get; set; } = true;
        public bool AllowTextClipping { get; set; } = true;
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
    }

    public class RibbonPageGroupCollection : List<RibbonPageGroup>
    {
        public new void Add(RibbonPageGroup group) { base.Add(group); BarChanges.Notify(); }
        public void AddRange(RibbonPageGroup[] groups) { base.AddRange(groups); BarChanges.Notify(); }
        public new void Clear() { base.Clear(); BarChanges.Notify(); }
    }

    public class RibbonPage : Component
    {
        private string _text = "";
        private bool _visible = true;

        public string Name { get; set; }
        public string Text { get { return _text; } set { _text = value ?? ""; BarChanges.Notify(); } }
        public bool Visible { get { return _visible; } set { _visible = value; BarChanges.Notify(); } }
        public RibbonPageGroupCollection Groups { get; } = new RibbonPageGroupCollection();
    }

    public class RibbonPageCollection : List<RibbonPage>
    {
        public new void Add(RibbonPage page) { base.Add(page); BarChanges.Notify(); }
        public void AddRange(RibbonPage[] pages) { base.AddRange(pages); BarChanges.Notify(); }
    }

    public class RibbonPageCategory : Component
    {
        public string Name { get; set; }
        public string Text { get; set; }
        /// <summary>
        /// Text and Visible on a category call no BarChanges.Notify. A category hidden or shown
        /// after the ribbon is built therefore changes the tabs only at the next notified change,
        /// while the real ribbon updates at once.
        /// </summary>
        public bool Visible { get; set; } = true;
        public RibbonPageCollection Pages { get; } = new RibbonPageCollection();
    }

    public class RibbonQuickToolbar
    {
        public bool ShowCustomizeItem { get; set; }
    }

    /// <summary>
    /// A strip docked at the top: the application button, the quick toolbar and a tab per visible
    /// page; below it the visible groups of the selected page, each a tool strip of its items.
    /// </summary>
    public class RibbonControl : Control, ISupportInitialize, IDXMenuManager
    {
        private readonly ToolStrip _tabs = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden, Dock = DockStyle.Top };
        private readonly FlowLayoutPanel _groups = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = true };
        private RibbonPage _selectedPage;
        private string _shown;

        public RibbonControl()
        {
            Items = new BarItems(this);
            Dock = DockStyle.Top;
            Controls.Add(_groups);
            Controls.Add(_tabs);
            BarChanges.Watch(this, Rebuild);
        }

        public BarItems Items { get; }
        public RibbonPageCollection Pages { get; } = new RibbonPageCollection();
        public List<RibbonPageCategory> PageCategories { get; } = new List<RibbonPageCategory>();
        public BarItemLinkCollection QuickToolbarItemLinks { get; } = new BarItemLinkCollection();
        public List<RepositoryItem> RepositoryItems { get; } = new List<RepositoryItem>();
        public BarButtonItem ExpandCollapseItem { get; } = new BarButtonItem { Visibility = BarItemVisibility.Never };
        public RibbonQuickToolbar Toolbar { get; } = new RibbonQuickToolbar();
        public object Images { get; set; }
        public BarAndDockingController Controller { get; set; }
        public int MaxItemId { get; set; }
        /// <summary>
        /// MdiMergeStyle, PageCategoryAlignment, RibbonStyle, ShowCategoryInCaption,
        /// ShowToolbarCustomizeItem, Images and Controller are only stored and are never read by
        /// this stub, so they leave the look and merging untouched, unlike on the real ribbon.
        /// </summary>
        public RibbonMdiMergeStyle MdiMergeStyle { get; set; }
        public RibbonPageCategoryAlignment PageCategoryAlignment { get; set; }
        public RibbonControlStyle RibbonStyle { get; set; }
        public bool ShowCategoryInCaption { get; set; }
        public bool ShowToolbarCustomizeItem { get; set; }
        public RibbonStatusBar StatusBar { get; set; }
        public string ApplicationButtonText { get; set; }
        public object ApplicationButtonDropDownControl { get; set; }

        public RibbonPage SelectedPage
        {
            get { return _selectedPage; }
            set { _selectedPage = value; BarChanges.Notify(); }
        }

        public void HideApplicationButtonContentControl()
        {
            (ApplicationButtonDropDownControl as BackstageViewControl)?.CloseView();
        }

        public void BeginInit() { }
        public void EndInit() { BarChanges.Notify(); }

        private List<RibbonPage> VisiblePages()
        {
            List<RibbonPage> pages = Pages.Where(p => p.Visible).ToList();
            foreach (RibbonPageCategory category in PageCategories)
                if (category.Visible) pages.AddRange(category.Pages.Where(p => p.Visible));
            return pages;
        }

        private void Rebuild()
        {
            List<RibbonPage> pages = VisiblePages();
            RibbonPage page = pages.Contains(_selectedPage) ? _selectedPage : pages.FirstOrDefault();
            List<RibbonPageGroup> groups = page == null ? new List<RibbonPageGroup>() : page.Groups.Where(g => g.Visible).ToList();

            StringBuilder state = new StringBuilder(ApplicationButtonText);
            foreach (RibbonPage p in pages) state.Append('|').Append(System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(p)).Append(p.Text).Append(p == page);
            state.Append(BarChanges.State(QuickToolbarItemLinks));
            foreach (RibbonPageGroup g in groups) state.Append('|').Append(g.Text).Append(g.Enabled).Append(BarChanges.State(g.ItemLinks));
            if (state.ToString() == _shown) return;
            _shown = state.ToString();

            SuspendLayout();
            BarChanges.Clear(_tabs);
            if (ApplicationButtonDropDownControl != null)
            {
                ToolStripButton application = new ToolStripButton(string.IsNullOrEmpty(ApplicationButtonText) ? "Datei" : ApplicationButtonText);
                application.Font = new Font(application.Font, FontStyle.Bold);
                application.Click += (s, e) => (ApplicationButtonDropDownControl as BackstageViewControl)?.ShowView(FindForm());
                _tabs.Items.Add(application);
            }
            BarChanges.AddItems(_tabs.Items, QuickToolbarItemLinks, false);
            _tabs.Items.Add(new ToolStripSeparator());
            foreach (RibbonPage p in pages)
            {
                RibbonPage target = p;
                ToolStripButton tab = new ToolStripButton(p.Text) { Checked = p == page };
                tab.Click += (s, e) => SelectedPage = target;
                _tabs.Items.Add(tab);
            }

            while (_groups.Controls.Count > 0)
            {
                ToolStrip old = (ToolStrip)_groups.Controls[0];
                BarChanges.Clear(old);
                old.Dispose();
            }
            foreach (RibbonPageGroup g in groups)
            {
                ToolStrip strip = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden, Dock = DockStyle.None, AutoSize = true, Enabled = g.Enabled };
                strip.Items.Add(new ToolStripLabel(g.Text) { ForeColor = SystemColors.GrayText });
                BarChanges.AddItems(strip.Items, g.ItemLinks, false);
                // An editor taller than a row (EditHeight) makes its group as tall.
                int tall = strip.Items.OfType<ToolStripControlHost>().Select(h => h.Control.MinimumSize.Height).DefaultIfEmpty(0).Max();
                if (tall > 0)
                {
                    Size size = strip.GetPreferredSize(Size.Empty);
                    strip.AutoSize = false;
                    strip.Size = new Size(size.Width, Math.Max(size.Height, tall + 4));
                }
                _groups.Controls.Add(strip);
            }
            ResumeLayout();
            FitHeight();
        }

        private void FitHeight()
        {
            Height = _tabs.Height + _groups.GetPreferredSize(new Size(Math.Max(ClientSize.Width, 100), 0)).Height + 4;
        }

        protected override void OnClientSizeChanged(EventArgs e)
        {
            base.OnClientSizeChanged(e);
            if (IsHandleCreated) BeginInvoke((Action)(() => { if (!IsDisposed) FitHeight(); }));
        }
    }

    /// <summary>A strip docked at the bottom that shows its item links.</summary>
    public class RibbonStatusBar : Control
    {
        private readonly ToolStrip _strip = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden, Dock = DockStyle.Fill };
        private string _shown;

        public RibbonStatusBar()
        {
            Dock = DockStyle.Bottom;
            Height = 25;
            Controls.Add(_strip);
            BarChanges.Watch(this, Rebuild);
        }

        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public RibbonControl Ribbon { get; set; }

        private void Rebuild()
        {
            string state = BarChanges.State(ItemLinks);
            if (state == _shown) return;
            _shown = state;
            BarChanges.Clear(_strip);
            BarChanges.AddItems(_strip.Items, ItemLinks, false);
        }
    }

    /// <summary>A form with a ribbon; the ribbon and status bar are ordinary docked controls.</summary>
    public class RibbonForm : XtraForm
    {
        public RibbonControl Ribbon { get; set; }
        public RibbonStatusBar StatusBar { get; set; }
        public DefaultBoolean AllowFormGlass { get; set; }
    }

    public enum GallerySizeMode { Default }

    public class GalleryItem
    {
        public string Caption { get; set; }
        public Image Image { get; set; }
        public Image HoverImage { get; set; }
        public object Tag { get; set; }
    }

    public class GalleryItemGroup
    {
        public string Caption { get; set; }
        public List<GalleryItem> Items { get; } = new List<GalleryItem>();
    }

    public class BaseGallery
    {
        public List<GalleryItemGroup> Groups { get; } = new List<GalleryItemGroup>();
        public bool AllowFilter { get; set; }
        public bool ShowItemText { get; set; }
        public bool ShowGroupCaption { get; set; }
        public bool AllowHoverImages { get; set; }
        public int ColumnCount { get; set; }
        public GallerySizeMode AutoSize { get; set; }
        public Size ImageSize { get; set; }

        /// <summary>Copies the groups and items of another gallery.</summary>
        public void CreateFrom(BaseGallery gallery)
        {
            Groups.Clear();
            foreach (GalleryItemGroup group in gallery.Groups)
            {
                GalleryItemGroup copy = new GalleryItemGroup { Caption = group.Caption };
                foreach (GalleryItem item in group.Items)
                    copy.Items.Add(new GalleryItem { Caption = item.Caption, Image = item.Image, HoverImage = item.HoverImage, Tag = item.Tag });
                Groups.Add(copy);
            }
        }
    }

    public delegate void GalleryItemClickEventHandler(object sender, GalleryItemClickEventArgs e);

    public class GalleryItemClickEventArgs : EventArgs
    {
        public GalleryItemClickEventArgs(GalleryItem item) { Item = item; }
        public GalleryItem Item { get; }
    }

    public delegate void InplaceGalleryEventHandler(object sender, InplaceGalleryEventArgs e);

    public class InplaceGalleryEventArgs : EventArgs
    {
        public InplaceGalleryEventArgs(BaseGallery popupGallery) { PopupGallery = popupGallery; }
        public BaseGallery PopupGallery { get; }
    }
}

namespace DevExpress.XtraBars
{
    /// <summary>A gallery in a ribbon: a drop-down of its items; a click raises GalleryItemClick.</summary>
    public class RibbonGalleryBarItem : BarItem
    {
        public BaseGallery Gallery { get; } = new BaseGallery();

        public event GalleryItemClickEventHandler GalleryItemClick;
        public event InplaceGalleryEventHandler GalleryInitDropDownGallery;

        internal ToolStripItem CreateView(string text, Image image)
        {
            // The gallery appears only as a drop-down button with one menu entry per item, while
            // the real in-ribbon gallery also shows its items inline. ColumnCount, ImageSize,
            // AllowFilter, ShowItemText and AllowHoverImages are never read here.
            ToolStripDropDownButton button = new ToolStripDropDownButton(text, image);
            button.DropDownItems.Add(new ToolStripSeparator());
            button.DropDownOpening += (s, e) =>
            {
                BaseGallery popup = new BaseGallery();
                popup.CreateFrom(Gallery);
                GalleryInitDropDownGallery?.Invoke(this, new InplaceGalleryEventArgs(popup));
                button.DropDownItems.Clear();
                foreach (GalleryItemGroup group in popup.Groups)
                {
                    if (popup.ShowGroupCaption && !string.IsNullOrEmpty(group.Caption)) button.DropDownItems.Add(new ToolStripLabel(group.Caption));
                    foreach (GalleryItem item in group.Items)
                    {
                        GalleryItem clicked = item;
                        button.DropDownItems.Add(item.Caption, item.Image, (o, a) => GalleryItemClick?.Invoke(this, new GalleryItemClickEventArgs(clicked)));
                    }
                }
            };
            return button;
        }
    }
}
