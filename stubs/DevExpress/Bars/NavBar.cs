// Stand-in for the DevExpress controls (not served by any registry here): plain WinForms, written from the project's callers.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;

namespace DevExpress.XtraNavBar
{
    public enum NavBarGroupStyle { Default, ControlContainer }

    public delegate void NavBarLinkEventHandler(object sender, NavBarLinkEventArgs e);

    public class NavBarLinkEventArgs : EventArgs
    {
        public NavBarLinkEventArgs(NavBarItemLink link) { Link = link; }
        public NavBarItemLink Link { get; }
    }

    public class ComponentCollectionItem : Component
    {
        public string Name { get; set; }
    }

    public class NavElement : ComponentCollectionItem
    {
        private string _caption = "";
        private bool _visible = true;

        public string Caption { get { return _caption; } set { _caption = value ?? ""; BarChanges.Notify(); } }
        public bool Visible { get { return _visible; } set { _visible = value; BarChanges.Notify(); } }
        public Image SmallImage { get; set; }
    }

    public class NavBarItem : NavElement
    {
        public event NavBarLinkEventHandler LinkClicked;
        internal void OnLinkClicked(NavBarItemLink link) { LinkClicked?.Invoke(this, new NavBarLinkEventArgs(link)); }
    }

    public class NavBarItemLink
    {
        public NavBarItemLink(NavBarItem item) { Item = item; }
        public NavBarItem Item { get; }
    }

    public class NavBarItemLinkCollection : List<NavBarItemLink>
    {
        public void AddRange(NavBarItemLink[] links) { base.AddRange(links); BarChanges.Notify(); }
    }

    public class NavBarGroupControlContainer : Panel
    {
    }

    public class NavBarGroup : NavElement
    {
        private bool _expanded;

        public NavBarItemLinkCollection ItemLinks { get; } = new NavBarItemLinkCollection();
        public bool Expanded { get { return _expanded; } set { _expanded = value; BarChanges.Notify(); } }
        public NavBarGroupStyle GroupStyle { get; set; }
        public NavBarGroupControlContainer ControlContainer { get; set; }
        public int GroupClientHeight { get; set; }
    }

    public class NavBarGroupCollection : List<NavBarGroup>
    {
        public void AddRange(NavBarGroup[] groups) { base.AddRange(groups); BarChanges.Notify(); }
    }

    public class NavBarAppearances
    {
        public AppearanceObject NavigationPaneHeader { get; } = new AppearanceObject();
    }

    public class NavPaneOptions
    {
        public int CollapsedWidth { get; set; }
        public int ExpandedWidth { get; set; }
        public bool ShowGroupImageInHeader { get; set; }
    }

    /// <summary>
    /// The groups one below the other: a header button that opens or closes the group, then its
    /// visible items as links (or its control container). A link click raises the item's LinkClicked.
    /// </summary>
    public class NavBarControl : Panel, ISupportInitialize
    {
        private readonly List<Control> _views = new List<Control>();
        private NavBarGroup _activeGroup;
        private string _shown;

        public NavBarControl()
        {
            AutoScroll = true;
            BarChanges.Watch(this, Rebuild);
        }

        public NavBarGroupCollection Groups { get; } = new NavBarGroupCollection();
        public List<NavBarItem> Items { get; } = new List<NavBarItem>();
        public NavBarAppearances Appearance { get; } = new NavBarAppearances();
        public NavPaneOptions OptionsNavPane { get; } = new NavPaneOptions();
        public string ContentButtonHint { get; set; }
        public object LargeImages { get; set; }
        public object SmallImages { get; set; }
        /// <summary>
        /// View is stored and never read. Whatever view it names, Rebuild stacks every visible
        /// group under its own header and lets each one open and close on its own. A real
        /// navigation pane shows only the active group's content. LargeImages, SmallImages,
        /// ContentButtonHint, Appearance and OptionsNavPane are never read here either.
        /// </summary>
        public object View { get; set; }

        /// <summary>The active group is opened.</summary>
        public NavBarGroup ActiveGroup
        {
            get { return _activeGroup; }
            set { _activeGroup = value; if (value != null) value.Expanded = true; }
        }

        public void BeginInit() { }
        public void EndInit() { }

        protected override void OnResize(EventArgs eventargs)
        {
            base.OnResize(eventargs);
            if (IsHandleCreated) Rebuild();
        }

        private void Rebuild()
        {
            StringBuilder state = new StringBuilder(ClientSize.Width.ToString());
            foreach (NavBarGroup group in Groups)
            {
                state.Append('|').Append(group.Caption).Append(group.Visible).Append(group.Expanded);
                foreach (NavBarItemLink link in group.ItemLinks) state.Append('/').Append(link.Item == null ? 0 : System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(link.Item)).Append(link.Item?.Caption).Append(link.Item?.Visible);
            }
            if (state.ToString() == _shown) return;
            _shown = state.ToString();
            SuspendLayout();
            foreach (Control view in _views) view.Dispose();
            _views.Clear();
            int width = ClientSize.Width;
            int y = AutoScrollPosition.Y;
            foreach (NavBarGroup group in Groups)
            {
                if (group.ControlContainer != null) group.ControlContainer.Visible = false;
                if (!group.Visible) continue;
                NavBarGroup target = group;
                Button header = new Button
                {
                    Text = group.Caption, Image = group.SmallImage, TextImageRelation = TextImageRelation.ImageBeforeText, TextAlign = ContentAlignment.MiddleLeft,
                    ImageAlign = ContentAlignment.MiddleLeft, FlatStyle = FlatStyle.Flat, Font = new Font(Font, FontStyle.Bold), Bounds = new Rectangle(0, y, width, 28)
                };
                header.Click += (s, e) => target.Expanded = !target.Expanded;
                AddView(header);
                y += header.Height;
                if (!group.Expanded) continue;
                if (group.GroupStyle == NavBarGroupStyle.ControlContainer && group.ControlContainer != null)
                {
                    NavBarGroupControlContainer container = group.ControlContainer;
                    if (container.Parent != this) Controls.Add(container);
                    container.Bounds = new Rectangle(0, y, width, group.GroupClientHeight > 0 ? group.GroupClientHeight : container.Height);
                    container.Visible = true;
                    y += container.Height;
                    continue;
                }
                foreach (NavBarItemLink link in group.ItemLinks)
                {
                    if (link.Item == null || !link.Item.Visible) continue;
                    NavBarItemLink clicked = link;
                    LinkLabel label = new LinkLabel { Text = link.Item.Caption, Bounds = new Rectangle(20, y, width - 20, 24), TextAlign = ContentAlignment.MiddleLeft };
                    label.LinkClicked += (s, e) => clicked.Item.OnLinkClicked(clicked);
                    AddView(label);
                    y += label.Height;
                }
            }
            AutoScrollMinSize = new Size(0, y - AutoScrollPosition.Y);
            ResumeLayout();
        }

        private void AddView(Control view)
        {
            view.Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right;
            _views.Add(view);
            Controls.Add(view);
        }
    }
}

namespace DevExpress.XtraNavBar.ViewInfo
{
    /// <summary>Looks only.</summary>
    public class SkinNavigationPaneViewInfoRegistrator
    {
    }
}
