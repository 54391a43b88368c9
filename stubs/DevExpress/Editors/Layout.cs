// Stand-in for the DevExpress controls (not served by any registry here): plain WinForms, written from the project's callers.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Utils;

namespace DevExpress.XtraLayout.Utils
{
    public enum LayoutVisibility { Always, Never, OnlyInCustomization, OnlyInRuntime }

    public struct Padding
    {
        public Padding(int left, int right, int top, int bottom) { Left = left; Right = right; Top = top; Bottom = bottom; }
        public Padding(int all) : this(all, all, all, all) { }
        public int Left { get; set; }
        public int Right { get; set; }
        public int Top { get; set; }
        public int Bottom { get; set; }
    }
}

namespace DevExpress.XtraLayout
{
    public enum TextAlignModeItem { UseParentOptions, CustomSize }

    public class LayoutAppearance
    {
        public AppearanceObject DisabledLayoutItem { get; } = new AppearanceObject();
        public AppearanceObject DisabledLayoutGroupCaption { get; } = new AppearanceObject();
    }

    public class OptionsPrintBase
    {
        public AppearanceObject AppearanceItemCaption { get; } = new AppearanceObject();
        public AppearanceObject AppearanceGroupCaption { get; } = new AppearanceObject();
    }

    public class OptionsCustomizationForm
    {
        public bool ShowLoadButton { get; set; } = true;
        public bool ShowSaveButton { get; set; } = true;
    }

    public class OptionsItemText
    {
        public int TextToControlDistance { get; set; } = 5;
    }

    /// <summary>An item of the layout: a place, a caption and whether it is shown.</summary>
    public class BaseLayoutItem : Component, ISupportInitialize
    {
        private string _text = "";
        private Point _location;
        private Size _size;
        private bool _textVisible = true;
        private LayoutVisibility _visibility;

        internal BaseLayoutItem Parent { get; set; }

        internal virtual LayoutControl Owner { get { return Parent?.Owner; } }
        protected void Changed() { Owner?.PerformLayout(); }

        public string Name { get; set; }
        public string Text { get { return _text; } set { _text = value ?? ""; Changed(); } }
        public string CustomizationFormText { get; set; }
        public Point Location { get { return _location; } set { _location = value; Changed(); } }
        public Size Size { get { return _size; } set { _size = value; Changed(); } }
        public Size TextSize { get; set; }
        public bool TextVisible { get { return _textVisible; } set { _textVisible = value; Changed(); } }
        public Locations TextLocation { get; set; }
        public int TextToControlDistance { get; set; } = 5;
        public TextAlignModeItem TextAlignMode { get; set; }
        public Utils.Padding Padding { get; set; } = new Utils.Padding(2);
        public bool AllowHotTrack { get; set; }
        public LayoutVisibility Visibility { get { return _visibility; } set { _visibility = value; Changed(); } }

        /// <summary>Brings an item back into a group (here: shows it there).</summary>
        public void RestoreFromCustomization(LayoutControlGroup group)
        {
            if (!group.Items.Contains(this)) group.Items.Add(this);
            Visibility = LayoutVisibility.Always;
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class LayoutControlItem : BaseLayoutItem
    {
        private Control _control;
        public Control Control { get { return _control; } set { _control = value; Changed(); } }
        public ContentAlignment ControlAlignment { get; set; }
        public bool TrimClientAreaToControl { get; set; } = true;
    }

    public class EmptySpaceItem : BaseLayoutItem
    {
        public EmptySpaceItem() { TextVisible = false; }
    }

    /// <summary>
    /// The bar cannot be dragged in this stub: PlaceGroup skips it and Inverted is only held. A
    /// DevExpress splitter item lets the user resize the items beside it.
    /// </summary>
    public class SplitterItem : BaseLayoutItem
    {
        public bool Inverted { get; set; }
    }

    public class LayoutItemCollection : System.Collections.ObjectModel.Collection<BaseLayoutItem>
    {
        private readonly BaseLayoutItem _owner;
        internal LayoutItemCollection(BaseLayoutItem owner) { _owner = owner; }
        public void AddRange(BaseLayoutItem[] items) { foreach (BaseLayoutItem i in items) Add(i); }
        protected override void InsertItem(int index, BaseLayoutItem item) { item.Parent = _owner; base.InsertItem(index, item); }
    }

    public class LayoutControlGroup : BaseLayoutItem
    {
        internal LayoutControl RootOwner;

        public LayoutControlGroup() { Items = new LayoutItemCollection(this); }

        internal override LayoutControl Owner { get { return RootOwner ?? base.Owner; } }
        public LayoutItemCollection Items { get; }
        /// <summary>
        /// Held only: groups here have no expand button and cannot be collapsed. In DevExpress this
        /// shows such a button in the group header.
        /// </summary>
        public bool ExpandButtonVisible { get; set; }
        public GroupElementLocation HeaderButtonsLocation { get; set; }
        public OptionsItemText OptionsItemText { get; } = new OptionsItemText();
    }

    public class TabbedControlGroup : BaseLayoutItem
    {
        private int _selectedTabPageIndex;

        public TabbedControlGroup() { TabPages = new LayoutItemCollection(this); }

        public LayoutItemCollection TabPages { get; }
        public LayoutControlGroup SelectedTabPage
        {
            get { return _selectedTabPageIndex >= 0 && _selectedTabPageIndex < TabPages.Count ? TabPages[_selectedTabPageIndex] as LayoutControlGroup : null; }
            set { SelectedTabPageIndex = TabPages.IndexOf(value); }
        }
        public int SelectedTabPageIndex { get { return _selectedTabPageIndex; } set { _selectedTabPageIndex = value; Changed(); } }
    }

    /// <summary>Places the controls of its items where the designer put them (stretched to its size, never
    /// shrunk), with the item texts as labels, group captions as group boxes and tabbed groups as tab controls.
    /// Without usable coordinates the items are stacked top-down.</summary>
    public class LayoutControl : Panel, ISupportInitialize, IStyleController
    {
        private LayoutControlGroup _root;
        private bool _arranging;
        private float _sx = 1, _sy = 1;
        private readonly Dictionary<BaseLayoutItem, Control> _extras = new Dictionary<BaseLayoutItem, Control>();
        private readonly HashSet<Control> _hidden = new HashSet<Control>();

        public LayoutControl() { AutoScroll = true; }

        public LayoutControlGroup Root
        {
            get { return _root; }
            set { _root = value; if (value != null) value.RootOwner = this; PerformLayout(); }
        }
        public bool AllowCustomization { get; set; } = true;
        public LayoutAppearance Appearance { get; } = new LayoutAppearance();
        public OptionsPrintBase OptionsPrint { get; } = new OptionsPrintBase();
        public OptionsCustomizationForm OptionsCustomizationForm { get; } = new OptionsCustomizationForm();

        public void BeginInit() { }
        public void EndInit() { PerformLayout(); }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            if (_root == null || _arranging) return;
            _arranging = true;
            try { Arrange(); }
            finally { _arranging = false; }
        }

        private static IEnumerable<BaseLayoutItem> All(BaseLayoutItem item)
        {
            yield return item;
            IEnumerable<BaseLayoutItem> children = (item as LayoutControlGroup)?.Items ?? (IEnumerable<BaseLayoutItem>)(item as TabbedControlGroup)?.TabPages ?? new BaseLayoutItem[0];
            foreach (BaseLayoutItem c in children)
                foreach (BaseLayoutItem d in All(c)) yield return d;
        }

        private void Arrange()
        {
            if (All(_root).OfType<LayoutControlItem>().Any(i => !i.Size.IsEmpty))
            {
                _sx = _root.Size.Width > 0 ? Math.Max(1f, (float)ClientSize.Width / _root.Size.Width) : 1f;
                _sy = _root.Size.Height > 0 ? Math.Max(1f, (float)ClientSize.Height / _root.Size.Height) : 1f;
                PlaceGroup(_root, this, Point.Empty, true, true);
            }
            else Stack();
        }

        private Rectangle Scale(Point p, Size s)
        {
            return Rectangle.FromLTRB((int)(p.X * _sx), (int)(p.Y * _sy), (int)((p.X + s.Width) * _sx), (int)((p.Y + s.Height) * _sy));
        }

        private static bool Shown(BaseLayoutItem item) { return item.Visibility == LayoutVisibility.Always || item.Visibility == LayoutVisibility.OnlyInRuntime; }

        private void PlaceGroup(LayoutControlGroup group, Control container, Point origin, bool visible, bool plain)
        {
            int right = 0, bottom = 0;
            foreach (BaseLayoutItem i in group.Items) { right = Math.Max(right, i.Location.X + i.Size.Width); bottom = Math.Max(bottom, i.Location.Y + i.Size.Height); }
            int offX = Math.Min(12, Math.Max(0, (group.Size.Width - right) / 2));
            bool caption = !plain && group.TextVisible && group.Text.Length > 0;
            int offY = caption ? Math.Min(34, Math.Max(20, group.Size.Height - bottom - offX)) : offX;
            if (caption)
            {
                Control box = Extra(group, container, () => new GroupBox());
                box.Text = group.Text;
                box.Bounds = Scale(origin, group.Size);
                box.Visible = visible;
                box.SendToBack();
            }
            foreach (BaseLayoutItem item in group.Items)
            {
                Point p = new Point(origin.X + offX + item.Location.X, origin.Y + offY + item.Location.Y);
                bool v = visible && Shown(item);
                if (item is LayoutControlGroup g) PlaceGroup(g, container, p, v, false);
                else if (item is TabbedControlGroup t) PlaceTabs(t, container, p, v);
                else if (item is LayoutControlItem li) PlaceItem(li, container, Scale(p, item.Size), v);
            }
        }

        private void PlaceTabs(TabbedControlGroup tabs, Control container, Point p, bool visible)
        {
            bool created = !_extras.ContainsKey(tabs);
            TabControl tc = (TabControl)Extra(tabs, container, () => new TabControl());
            tc.Bounds = Scale(p, tabs.Size);
            tc.Visible = visible;
            for (int i = 0; i < tabs.TabPages.Count; i++)
            {
                LayoutControlGroup page = tabs.TabPages[i] as LayoutControlGroup;
                if (page == null) continue;
                TabPage tp = (TabPage)Extra(page, tc, () => new TabPage());
                tp.Text = page.Text;
                PlaceGroup(page, tp, Point.Empty, visible, true);
            }
            // The selected page is copied into the TabControl only when it is first made. Setting
            // SelectedTabPageIndex later does not switch the tab, and picking a tab does not
            // update the property, whereas in DevExpress the two stay in step.
            if (created && tabs.SelectedTabPageIndex >= 0 && tabs.SelectedTabPageIndex < tc.TabCount) tc.SelectedIndex = tabs.SelectedTabPageIndex;
        }

        private void PlaceItem(LayoutControlItem item, Control container, Rectangle r, bool visible)
        {
            Control c = item.Control;
            if (c == null) return;
            if (c.Parent != container) container.Controls.Add(c);
            r = Rectangle.FromLTRB(r.Left + item.Padding.Left, r.Top + item.Padding.Top, r.Right - item.Padding.Right, r.Bottom - item.Padding.Bottom);
            if (item.TextVisible && item.Text.Length > 0)
            {
                Label label = (Label)Extra(item, container, () => new Label { AutoSize = false, AutoEllipsis = true });
                label.Text = item.Text;
                label.Visible = visible;
                // Any location other than Top puts the label left of the control here. DevExpress
                // puts it right of or below the control for Right and Bottom.
                if (item.TextLocation == Locations.Top)
                {
                    int h = Math.Max(item.TextSize.Height, 13) + 2;
                    label.Bounds = new Rectangle(r.X, r.Y, r.Width, h);
                    r = Rectangle.FromLTRB(r.Left, r.Top + h + 2, r.Right, r.Bottom);
                }
                else
                {
                    int w = item.TextSize.Width > 0 ? item.TextSize.Width : TextRenderer.MeasureText(item.Text, Font).Width;
                    label.Bounds = new Rectangle(r.X, r.Y + 3, w, Math.Max(item.TextSize.Height, 13) + 2);
                    r = Rectangle.FromLTRB(r.Left + w + item.TextToControlDistance, r.Top, r.Right, r.Bottom);
                }
            }
            else if (_extras.TryGetValue(item, out Control old)) old.Visible = false;
            c.Bounds = r;
            if (!visible) { if (c.Visible || !_hidden.Contains(c)) { _hidden.Add(c); c.Visible = false; } }
            else if (_hidden.Remove(c)) c.Visible = true;
        }

        private void Stack()
        {
            int y = 4;
            foreach (LayoutControlItem item in All(_root).OfType<LayoutControlItem>())
            {
                if (item.Control == null) continue;
                int h = Math.Max(item.Control.Height, 20);
                PlaceItem(item, this, new Rectangle(4, y, Math.Max(50, ClientSize.Width - 8), h), Shown(item));
                if (Shown(item)) y += h + 4;
            }
        }

        private Control Extra(BaseLayoutItem item, Control container, Func<Control> create)
        {
            if (!_extras.TryGetValue(item, out Control c)) _extras[item] = c = create();
            if (c.Parent != container) container.Controls.Add(c);
            return c;
        }

        /// <summary>A list of the items; unticked ones are hidden.</summary>
        public void ShowCustomizationForm()
        {
            // Items can only be shown or hidden from this list. The DevExpress customization form
            // also lets them be dragged to new places.
            Form f = new Form { Text = "Anpassen", Size = new Size(260, 400), FormBorderStyle = FormBorderStyle.SizableToolWindow, StartPosition = FormStartPosition.CenterParent };
            CheckedListBox list = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true };
            List<LayoutControlItem> items = All(_root).OfType<LayoutControlItem>().ToList();
            foreach (LayoutControlItem i in items)
                list.Items.Add(string.IsNullOrEmpty(i.CustomizationFormText) ? (i.Text.Length > 0 ? i.Text : i.Name) : i.CustomizationFormText, Shown(i));
            list.ItemCheck += (s, e) => items[e.Index].Visibility = e.NewValue == CheckState.Checked ? LayoutVisibility.Always : LayoutVisibility.Never;
            f.Controls.Add(list);
            // a dialog of its own, opened once the form shows: Mono passes no input to a window beside an open dialog
            BeginInvoke((Action)(() => { using (f) f.ShowDialog(FindForm()); }));
        }

        /// <summary>Writes name, caption, place and visibility of every item.</summary>
        public void SaveLayoutToXml(string path)
        {
            XmlDocument doc = new XmlDocument();
            XmlElement root = doc.CreateElement("Layout");
            doc.AppendChild(root);
            foreach (BaseLayoutItem i in All(_root))
            {
                XmlElement e = doc.CreateElement("Item");
                e.SetAttribute("Name", i.Name ?? "");
                e.SetAttribute("Text", i.Text);
                e.SetAttribute("Location", i.Location.X + "," + i.Location.Y);
                e.SetAttribute("Size", i.Size.Width + "," + i.Size.Height);
                e.SetAttribute("Visibility", i.Visibility.ToString());
                root.AppendChild(e);
            }
            doc.Save(path);
        }

        /// <summary>
        /// Reads only what SaveLayoutToXml above writes. A layout file saved by DevExpress uses
        /// another format and is not understood here.
        /// </summary>
        public void RestoreLayoutFromXml(string path)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(path);
            Dictionary<string, BaseLayoutItem> byName = new Dictionary<string, BaseLayoutItem>();
            foreach (BaseLayoutItem i in All(_root)) if (i.Name != null) byName[i.Name] = i;
            foreach (XmlElement e in doc.DocumentElement.SelectNodes("Item"))
            {
                if (!byName.TryGetValue(e.GetAttribute("Name"), out BaseLayoutItem i)) continue;
                int[] l = e.GetAttribute("Location").Split(',').Select(int.Parse).ToArray();
                int[] s = e.GetAttribute("Size").Split(',').Select(int.Parse).ToArray();
                i.Text = e.GetAttribute("Text");
                i.Location = new Point(l[0], l[1]);
                i.Size = new Size(s[0], s[1]);
                i.Visibility = (LayoutVisibility)Enum.Parse(typeof(LayoutVisibility), e.GetAttribute("Visibility"));
            }
        }
    }
}
