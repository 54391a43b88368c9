// Stand-in for the DevExpress controls (not served by any registry here): plain WinForms, written from the project's callers.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Menu;

namespace DevExpress.XtraBars
{
    public enum BarDockStyle { None, Left, Top, Right, Bottom }

    [Flags]
    public enum BarCanDockStyle { Top = 4 }

    /// <summary>Holds the toolbars and items of a form; its dock controls show the toolbars.</summary>
    public class BarManager : Component, ISupportInitialize, IDXMenuManager
    {
        public BarManager() { Items = new BarItems(this); DockControls = new BarDockControls(this); }
        public BarManager(IContainer container) : this() { container?.Add(this); }

        public BarItems Items { get; }
        public List<Bar> Bars { get; } = new List<Bar>();
        public BarDockControls DockControls { get; }
        private Control _form;

        /// <summary>The form whose key presses start the items' shortcuts (keys typed in its controls need its KeyPreview).</summary>
        public Control Form
        {
            get { return _form; }
            set { _form = value; if (value != null) value.KeyDown += Form_KeyDown; }
        }

        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            foreach (BarItem item in Items.Where(i => i.Enabled && i.ItemShortcut != null && i.ItemShortcut.Key == e.KeyData).ToList())
            {
                e.Handled = true;
                item.OnClick(null);
            }
        }
        public Bar MainMenu { get; set; }
        public int MaxItemId { get; set; }
        /// <summary>
        /// These flags are only stored and never read here; DevExpress's BarManager uses them to
        /// offer toolbar customization, moving bars and the toolbars popup, none of which this stub
        /// provides.
        /// </summary>
        public bool AllowCustomization { get; set; }
        public bool AllowMoveBarOnToolbar { get; set; }
        public bool AllowQuickCustomization { get; set; }
        public bool AllowShowToolbarsPopup { get; set; }

        public void BeginInit() { }
        public void EndInit() { BarChanges.Notify(); }
    }

    /// <summary>The dock controls of a manager, added top, bottom, left, right as the designer does.</summary>
    public class BarDockControls : List<BarDockControl>
    {
        private static readonly BarDockStyle[] Sides = { BarDockStyle.Top, BarDockStyle.Bottom, BarDockStyle.Left, BarDockStyle.Right };
        private readonly BarManager _manager;
        internal BarDockControls(BarManager manager) { _manager = manager; }

        public new void Add(BarDockControl control)
        {
            control.Manager = _manager;
            control.DockStyle = Count < Sides.Length ? Sides[Count] : BarDockStyle.None;
            base.Add(control);
        }
    }

    /// <summary>
    /// No option here is read, so every toolbar is drawn as a plain ToolStrip whatever these flags
    /// say.
    /// </summary>
    public class OptionsBar
    {
        public bool AllowQuickCustomization { get; set; }
        public bool DrawBorder { get; set; }
        public bool DrawDragBorder { get; set; }
        public bool MultiLine { get; set; }
        public bool UseWholeRow { get; set; }
    }

    /// <summary>A toolbar: its links are shown as a tool strip in the dock control of its side.</summary>
    public class Bar
    {
        private bool _visible = true;

        public string BarName { get; set; }
        public string Text { get; set; }
        public BarCanDockStyle CanDockStyle { get; set; }
        /// <summary>
        /// DockCol and DockRow are stored but never read: the toolbars of a side are stacked in the
        /// order of Bars, not placed by row and column as in DevExpress.
        /// </summary>
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public BarDockStyle DockStyle { get; set; }
        public LinksInfo LinksPersistInfo { get; } = new LinksInfo();
        public OptionsBar OptionsBar { get; } = new OptionsBar();

        public bool Visible
        {
            get { return _visible; }
            set { _visible = value; BarChanges.Notify(); }
        }
    }

    /// <summary>A strip along one side of the form that shows the manager's toolbars of that side.</summary>
    public class BarDockControl : Panel
    {
        private BarDockStyle _dockStyle;
        private string _shown;

        public BarDockControl()
        {
            Height = 0;
            BarChanges.Watch(this, Rebuild);
        }

        public BarManager Manager { get; set; }

        internal BarDockStyle DockStyle
        {
            get { return _dockStyle; }
            set
            {
                _dockStyle = value;
                Dock = value == BarDockStyle.Top ? System.Windows.Forms.DockStyle.Top : value == BarDockStyle.Bottom ? System.Windows.Forms.DockStyle.Bottom
                    : value == BarDockStyle.Left ? System.Windows.Forms.DockStyle.Left : value == BarDockStyle.Right ? System.Windows.Forms.DockStyle.Right : System.Windows.Forms.DockStyle.None;
            }
        }

        private void Rebuild()
        {
            string state = Manager == null ? "" : string.Concat(Manager.Bars.Where(b => b.DockStyle == _dockStyle && b.Visible).Select(b => BarChanges.State(b.LinksPersistInfo.Links) + "#"));
            if (state == _shown) return;
            _shown = state;
            SuspendLayout();
            while (Controls.Count > 0)
            {
                ToolStrip old = (ToolStrip)Controls[0];
                BarChanges.Clear(old);
                old.Dispose();
            }
            int size = 0;
            if (Manager != null)
            {
                foreach (Bar bar in Manager.Bars)
                {
                    if (bar.DockStyle != _dockStyle || !bar.Visible) continue;
                    ToolStrip strip = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden, Dock = System.Windows.Forms.DockStyle.Top, CanOverflow = true };
                    if (_dockStyle == BarDockStyle.Left || _dockStyle == BarDockStyle.Right) strip.LayoutStyle = ToolStripLayoutStyle.VerticalStackWithOverflow;
                    BarChanges.AddItems(strip.Items, bar.LinksPersistInfo.Links, false);
                    Controls.Add(strip);
                    strip.BringToFront();
                    size += _dockStyle == BarDockStyle.Left || _dockStyle == BarDockStyle.Right ? strip.PreferredSize.Width : strip.PreferredSize.Height;
                }
            }
            if (Dock == System.Windows.Forms.DockStyle.Left || Dock == System.Windows.Forms.DockStyle.Right) Width = size; else Height = size;
            ResumeLayout();
        }
    }

    public class BarAndDockingControllerProperties
    {
        /// <summary>
        /// These sizes are stored and never read here, while DevExpress takes them as the default
        /// image sizes of bar items.
        /// </summary>
        public Size DefaultGlyphSize { get; set; }
        public Size DefaultLargeGlyphSize { get; set; }
    }

    /// <summary>Looks only.</summary>
    public class BarAndDockingController : Component, ISupportInitialize
    {
        public BarAndDockingController(IContainer container) { container?.Add(this); }
        public BarAndDockingControllerProperties PropertiesBar { get; } = new BarAndDockingControllerProperties();
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class PopupMenuAppearance
    {
        public AppearanceObject HeaderItemAppearance { get; } = new AppearanceObject();
    }

    /// <summary>A context menu of item links; CloseUp is raised when it closes.</summary>
    public class PopupMenu : Component, ISupportInitialize
    {
        public PopupMenu(IContainer container) { container?.Add(this); }

        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public string Name { get; set; }
        public string MenuCaption { get; set; }
        public bool ShowCaption { get; set; }
        public MenuDrawMode MenuDrawMode { get; set; }
        public Ribbon.RibbonControl Ribbon { get; set; }
        public PopupMenuAppearance MenuAppearance { get; } = new PopupMenuAppearance();

        public event EventHandler CloseUp;

        public void BeginInit() { }
        public void EndInit() { }

        internal ContextMenuStrip CreateMenu()
        {
            ContextMenuStrip menu = new ContextMenuStrip();
            menu.Opening += (s, e) =>
            {
                menu.Items.Clear();
                if (ShowCaption && !string.IsNullOrEmpty(MenuCaption))
                {
                    menu.Items.Add(new ToolStripLabel(MenuCaption) { Font = new Font(menu.Font, FontStyle.Bold) });
                    menu.Items.Add(new ToolStripSeparator());
                }
                BarChanges.AddItems(menu.Items, ItemLinks, true);
                e.Cancel = false;
            };
            menu.Items.Add(new ToolStripSeparator());
            BarChanges.KeepOpen(menu);
            menu.Closed += (s, e) => CloseUp?.Invoke(this, EventArgs.Empty);
            return menu;
        }
    }
}
