// Stand-in for the DevExpress controls (not served by any registry here): plain WinForms, written from the project's callers.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    public enum BarItemVisibility { Always, Never }
    public enum BarButtonStyle { Default, DropDown, Check }
    public enum BarItemPaintStyle { Standard, CaptionGlyph }
    public enum MenuDrawMode { Default, LargeImagesText }
    public enum BarItemLinkAlignment { Default, Right }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item, BarItemLink link) { Item = item; Link = link; }
        public BarItem Item { get; }
        public BarItemLink Link { get; }
    }

    public class BarShortcut
    {
        public BarShortcut(Keys key) { Key = key; }
        public Keys Key { get; }
    }

    public class BarItemImageOptions
    {
        private Image _image;
        public Image Image { get { return _image; } set { _image = value; BarChanges.Notify(); } }
        public Image LargeImage { get; set; }
        public Image DisabledImage { get; set; }
        public int ImageIndex { get; set; } = -1;
        public int LargeImageIndex { get; set; } = -1;
    }

    /// <summary>A command of a ribbon, bar or menu; every place that shows it builds its own button from it.</summary>
    public class BarItem : Component
    {
        private string _caption = "";
        private bool _enabled = true;
        private BarItemVisibility _visibility;

        public string Caption { get { return _caption; } set { _caption = value ?? ""; BarChanges.Notify(); } }
        public string Name { get; set; }
        public int Id { get; set; }
        public object Tag { get; set; }
        public bool Enabled { get { return _enabled; } set { _enabled = value; BarChanges.Notify(); } }
        public BarItemVisibility Visibility { get { return _visibility; } set { _visibility = value; BarChanges.Notify(); } }
        public BarItemImageOptions ImageOptions { get; } = new BarItemImageOptions();
        public Image Glyph { get { return ImageOptions.Image; } set { ImageOptions.Image = value; } }
        public int ImageIndex { get { return ImageOptions.ImageIndex; } set { ImageOptions.ImageIndex = value; BarChanges.Notify(); } }
        public BarShortcut ItemShortcut { get; set; }
        public BarItemPaintStyle PaintStyle { get; set; }
        public BarItemLinkAlignment Alignment { get; set; }
        public bool CloseSubMenuOnClick { get; set; } = true;

        /// <summary>The ribbon or bar manager the item belongs to (gives the images and the check groups).</summary>
        internal object Manager { get; set; }

        public event ItemClickEventHandler ItemClick;

        /// <summary>A user's click on a button of this item.</summary>
        internal virtual void OnClick(BarItemLink link)
        {
            ItemClick?.Invoke(this, new ItemClickEventArgs(this, link));
        }


        internal Image SmallImage
        {
            get
            {
                if (ImageOptions.Image != null) return ImageOptions.Image;
                Utils.ImageCollection images = (Manager as Ribbon.RibbonControl)?.Images as Utils.ImageCollection;
                return images != null && ImageOptions.ImageIndex >= 0 ? images.Images[ImageOptions.ImageIndex] : null;
            }
        }
    }

    public class BarButtonItem : BarItem
    {
        private bool _down;

        public BarButtonStyle ButtonStyle { get; set; }
        public int GroupIndex { get; set; }
        public PopupMenu DropDownControl { get; set; }

        /// <summary>Pressed state of a check button; in a check group only one button is down.</summary>
        public bool Down
        {
            get { return _down; }
            set
            {
                _down = value;
                if (value && GroupIndex != 0)
                {
                    foreach (BarItem item in BarChanges.ItemsOf(Manager))
                    {
                        BarButtonItem other = item as BarButtonItem;
                        if (other != null && other != this && other.GroupIndex == GroupIndex) other._down = false;
                    }
                }
                BarChanges.Notify();
            }
        }

        internal override void OnClick(BarItemLink link)
        {
            if (ButtonStyle == BarButtonStyle.Check) Down = GroupIndex != 0 || !Down;
            base.OnClick(link);
        }
    }

    public class BarCheckItem : BarItem
    {
        private bool _checked;

        public bool Checked
        {
            get { return _checked; }
            set
            {
                if (_checked == value) return;
                _checked = value;
                BarChanges.Notify();
                CheckedChanged?.Invoke(this, new ItemClickEventArgs(this, null));
            }
        }

        public event ItemClickEventHandler CheckedChanged;

        internal override void OnClick(BarItemLink link)
        {
            Checked = !Checked;
            base.OnClick(link);
        }
    }

    public class BarStaticItem : BarItem
    {
        public StringAlignment TextAlignment { get; set; }
    }

    /// <summary>An editor in a bar: shows EditValue through its repository item.</summary>
    public class BarEditItem : BarItem
    {
        private object _editValue;

        public RepositoryItem Edit { get; set; }
        public int EditWidth { get; set; } = 100;
        public int EditHeight { get; set; }

        public object EditValue
        {
            get { return _editValue; }
            set
            {
                if (Equals(_editValue, value)) return;
                // A value typed into the shown editor, or the same value in another type, keeps the editor.
                if (!_fromEditor && Convert.ToString(_editValue) != Convert.ToString(value)) ShownVersion++;
                _editValue = value;
                BarChanges.Notify();
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        private bool _fromEditor;
        internal int ShownVersion { get; private set; }

        internal void SetFromEditor(object value)
        {
            _fromEditor = true;
            try { EditValue = value; }
            finally { _fromEditor = false; }
        }

        public event EventHandler EditValueChanged;
    }

    /// <summary>A menu button: its links open as a drop-down.</summary>
    public class BarSubItem : BarItem
    {
        public LinksInfo LinksPersistInfo { get; } = new LinksInfo();
    }

    public class BarButtonGroup : BarItem
    {
    }

    public class BarItemLink
    {
        internal BarItemLink(BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; }
        public BarItem Item { get; }
        public bool BeginGroup { get; set; }
    }

    public class BarItemLinkCollection : List<BarItemLink>
    {
        public BarItemLink Add(BarItem item) { return Add(item, false); }

        public BarItemLink Add(BarItem item, bool beginGroup)
        {
            BarItemLink link = new BarItemLink(item, beginGroup);
            base.Add(link);
            BarChanges.Notify();
            return link;
        }
    }

    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) : this(item, false) { }
        public LinkPersistInfo(BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; }
        public BarItem Item { get; }
        public bool BeginGroup { get; }
    }

    public class LinksInfo : List<LinkPersistInfo>
    {
        public void AddRange(LinkPersistInfo[] links) { base.AddRange(links); BarChanges.Notify(); }

        internal IEnumerable<BarItemLink> Links
        {
            get { foreach (LinkPersistInfo info in this) yield return new BarItemLink(info.Item, info.BeginGroup); }
        }
    }

    /// <summary>Items a ribbon or bar manager owns.</summary>
    public class BarItems : List<BarItem>
    {
        private readonly object _manager;
        internal BarItems(object manager) { _manager = manager; }

        public new void Add(BarItem item) { item.Manager = _manager; base.Add(item); }
        public void AddRange(BarItem[] items) { foreach (BarItem item in items) Add(item); }
    }

    /// <summary>
    /// Changes to items, links, pages and groups are counted here; the controls that show them
    /// rebuild their buttons when the count has moved (checked when the application is idle).
    /// </summary>
    internal static class BarChanges
    {
        internal static int Version;
        internal static void Notify() { Version++; }

        internal static IEnumerable<BarItem> ItemsOf(object manager)
        {
            if (manager is Ribbon.RibbonControl) return ((Ribbon.RibbonControl)manager).Items;
            if (manager is BarManager) return ((BarManager)manager).Items;
            return new BarItem[0];
        }

        /// <summary>Calls rebuild whenever something changed while the control is on screen.</summary>
        internal static void Watch(Control control, Action rebuild)
        {
            int built = -1;
            EventHandler idle = (s, e) =>
            {
                if (built != Version && control.IsHandleCreated && control.Visible)
                {
                    built = Version;
                    rebuild();
                }
            };
            Application.Idle += idle;
            control.Disposed += (s, e) => Application.Idle -= idle;
            control.HandleCreated += (s, e) => { built = Version; rebuild(); };
        }

        /// <summary>What the links show, to tell whether their buttons must be built again.</summary>
        internal static string State(IEnumerable<BarItemLink> links)
        {
            System.Text.StringBuilder state = new System.Text.StringBuilder();
            foreach (BarItemLink link in links)
            {
                BarItem item = link.Item;
                if (item == null) continue;
                state.Append('|').Append(System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(item)).Append(item.Caption).Append(item.Enabled).Append(item.Visibility).Append(link.BeginGroup)
                    .Append(item.SmallImage == null ? 0 : item.SmallImage.GetHashCode());
                if (item is BarCheckItem) state.Append(((BarCheckItem)item).Checked);
                if (item is BarButtonItem) state.Append(((BarButtonItem)item).Down);
                if (item is BarEditItem) state.Append(((BarEditItem)item).ShownVersion);
                if (item is BarSubItem) state.Append(State(((BarSubItem)item).LinksPersistInfo.Links));
            }
            return state.ToString();
        }

        /// <summary>Removes and disposes the entries of a strip and their drop-down menus.</summary>
        internal static void Clear(ToolStrip strip)
        {
            while (strip.Items.Count > 0)
            {
                ToolStripItem view = strip.Items[0];
                strip.Items.RemoveAt(0);
                (view as ToolStripDropDownItem)?.DropDown.Dispose();
                view.Dispose();
            }
        }

        /// <summary>The toolbar or menu entries of links: buttons, check buttons, drop-downs, editors and labels.</summary>
        internal static void AddItems(ToolStripItemCollection target, IEnumerable<BarItemLink> links, bool inMenu)
        {
            foreach (BarItemLink link in links)
            {
                if (link.Item == null || link.Item.Visibility == BarItemVisibility.Never) continue;
                if (link.BeginGroup && target.Count > 0) target.Add(new ToolStripSeparator());
                ToolStripItem view = CreateItem(link, inMenu);
                view.Enabled = link.Item.Enabled;
                if (link.Item.Alignment == BarItemLinkAlignment.Right) view.Alignment = ToolStripItemAlignment.Right;
                target.Add(view);
                // A button with a drop-down menu gets an arrow beside it that opens the menu.
                BarButtonItem button = link.Item as BarButtonItem;
                if (!inMenu && button != null && button.DropDownControl != null && button.ButtonStyle != BarButtonStyle.DropDown)
                    target.Add(new ToolStripDropDownButton { DropDown = button.DropDownControl.CreateMenu(), Enabled = button.Enabled, Alignment = view.Alignment });
            }
        }

        private static ToolStripItem CreateItem(BarItemLink link, bool inMenu)
        {
            BarItem item = link.Item;
            string text = item.Caption;
            Image image = item.SmallImage;

            BarEditItem editItem = item as BarEditItem;
            if (editItem != null) return new ToolStripControlHost(BarEditors.Create(editItem)) { ToolTipText = text, AutoSize = true };
            if (item is BarStaticItem) return new ToolStripLabel(text, image);
            if (item is RibbonGalleryBarItem) return ((RibbonGalleryBarItem)item).CreateView(text, image);

            BarSubItem subItem = item as BarSubItem;
            if (subItem != null)
            {
                ToolStripDropDownItem sub = inMenu ? (ToolStripDropDownItem)new ToolStripMenuItem(text, image) : new ToolStripDropDownButton(text, image);
                sub.DropDown = new ContextMenuStrip();
                AddItems(sub.DropDown.Items, subItem.LinksPersistInfo.Links, true);
                KeepOpen(sub.DropDown);
                return sub;
            }

            BarButtonItem button = item as BarButtonItem;
            if (button != null && button.DropDownControl != null && (button.ButtonStyle == BarButtonStyle.DropDown || inMenu))
            {
                ToolStripDropDownItem drop = inMenu ? (ToolStripDropDownItem)new ToolStripMenuItem(text, image) : new ToolStripDropDownButton(text, image);
                drop.Click += (s, e) => item.OnClick(link);
                drop.DropDown = button.DropDownControl.CreateMenu();
                return drop;
            }

            bool check = item is BarCheckItem ? ((BarCheckItem)item).Checked : button != null && button.ButtonStyle == BarButtonStyle.Check && button.Down;
            ToolStripItem view = inMenu ? (ToolStripItem)new ToolStripMenuItem(text, image) { Checked = check } : new ToolStripButton(text, image) { Checked = check };
            view.Click += (s, e) => item.OnClick(link);
            view.Tag = item;
            return view;
        }

        /// <summary>A menu stays open after a click on an item that says so (CloseSubMenuOnClick false).</summary>
        internal static void KeepOpen(ToolStripDropDown menu)
        {
            BarItem clicked = null;
            menu.ItemClicked += (s, e) => clicked = e.ClickedItem.Tag as BarItem;
            menu.Closing += (s, e) =>
            {
                if (e.CloseReason == ToolStripDropDownCloseReason.ItemClicked && clicked != null && !clicked.CloseSubMenuOnClick) e.Cancel = true;
                clicked = null;
            };
            // Checks shown in an open menu follow the items.
            menu.ItemClicked += (s, e) => menu.BeginInvoke((Action)(() =>
            {
                foreach (ToolStripItem view in menu.Items)
                {
                    ToolStripMenuItem entry = view as ToolStripMenuItem;
                    if (entry == null) continue;
                    if (entry.Tag is BarCheckItem) entry.Checked = ((BarCheckItem)entry.Tag).Checked;
                    else if (entry.Tag is BarButtonItem) entry.Checked = ((BarButtonItem)entry.Tag).Down;
                }
            }));
        }
    }

    /// <summary>The editor shown for a bar edit item: the repository item's own editor, bound to EditValue.</summary>
    internal static class BarEditors
    {
        internal static Control Create(BarEditItem item)
        {
            Control editor = item.Edit != null ? item.Edit.CreateEditor() : null;
            PropertyInfo value = editor == null ? null : Array.Find(editor.GetType().GetProperties(), p => p.Name == "EditValue");
            EventInfo changed = editor == null ? null : editor.GetType().GetEvent("EditValueChanged");
            if (value != null && changed != null)
            {
                value.SetValue(editor, item.EditValue, null);
                changed.AddEventHandler(editor, (EventHandler)((s, e) => item.SetFromEditor(value.GetValue(editor, null))));
            }
            else
            {
                TextBox box = new TextBox { Text = Convert.ToString(item.EditValue) };
                box.Leave += (s, e) => item.SetFromEditor(box.Text);
                editor = box;
            }
            editor.Width = item.EditWidth > 0 ? item.EditWidth : 100;
            if (item.EditHeight > 0) editor.MinimumSize = new Size(editor.Width, item.EditHeight);
            editor.Enabled = item.Enabled;
            if (item.Caption.Length == 0) return editor;
            FlowLayoutPanel panel = new FlowLayoutPanel { AutoSize = true, WrapContents = false, Margin = Padding.Empty };
            panel.Controls.Add(new Label { Text = item.Caption, AutoSize = true, Anchor = AnchorStyles.Left, Margin = new Padding(3, 6, 3, 0) });
            panel.Controls.Add(editor);
            return panel;
        }
    }
}
