// Stand-in for the DevExpress controls (not served by any registry here): plain WinForms, written from the project's callers.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml;

namespace DevExpress.XtraBars.Docking
{
    /// <summary>
    /// Only three sides exist in this stub; DevExpress's DockingStyle also has Top, Bottom and
    /// Float.
    /// </summary>
    public enum DockingStyle { Left, Right, Fill }
    /// <summary>
    /// DevExpress also has AutoHide, which this stub lacks.
    /// </summary>
    public enum DockVisibility { Visible, Hidden }
    public enum TabsPosition { Top }

    public class DockingOptions
    {
        public bool ShowCaptionImage { get; set; }
    }

    /// <summary>
    /// Only ShowCloseButton is read in this stub; its panels cannot be dragged, floated or docked
    /// at another side, so the Allow options and FloatOnDblClick have no effect, unlike DevExpress,
    /// where they govern those moves.
    /// </summary>
    public class DockPanelOptions
    {
        public bool AllowDockBottom { get; set; } = true;
        public bool AllowDockFill { get; set; } = true;
        public bool AllowDockRight { get; set; } = true;
        public bool AllowDockTop { get; set; } = true;
        public bool AllowFloating { get; set; } = true;
        public bool FloatOnDblClick { get; set; } = true;
        public bool ShowCloseButton { get; set; } = true;
        public bool ShowMaximizeButton { get; set; } = true;
    }

    /// <summary>The client area of a dock panel.</summary>
    public class ControlContainer : Panel
    {
        public ControlContainer() { Dock = System.Windows.Forms.DockStyle.Fill; }
    }

    /// <summary>A plain panel with a caption and a close button, docked at the side its Dock names.</summary>
    public class DockPanel : Panel
    {
        private readonly Panel _header = new Panel { Dock = System.Windows.Forms.DockStyle.Top, Height = 22, BackColor = SystemColors.ActiveCaption };
        private readonly Label _caption = new Label { Dock = System.Windows.Forms.DockStyle.Fill, TextAlign = ContentAlignment.MiddleLeft, ForeColor = SystemColors.ActiveCaptionText };
        private readonly Button _close = new Button { Dock = System.Windows.Forms.DockStyle.Right, Width = 22, Text = "×", FlatStyle = FlatStyle.Flat };
        private DockingStyle _dock = DockingStyle.Left;
        private DockVisibility _visibility;

        public DockPanel()
        {
            _close.FlatAppearance.BorderSize = 0;
            _close.Click += (s, e) => Visibility = DockVisibility.Hidden;
            _header.Controls.Add(_caption);
            _header.Controls.Add(_close);
            Controls.Add(_header);
            base.Dock = System.Windows.Forms.DockStyle.Left;
        }

        public new DockingStyle Dock
        {
            get { return _dock; }
            set { _dock = value; base.Dock = ToDockStyle(value); }
        }

        public bool FloatVertical { get; set; }
        public Guid ID { get; set; }
        public Image Image { get; set; }
        public int ImageIndex { get; set; } = -1;
        public DockPanelOptions Options { get; } = new DockPanelOptions();
        public Size OriginalSize { get; set; }
        public DockingStyle SavedDock { get; set; }
        public int SavedIndex { get; set; }
        public DockPanel SavedParent { get; set; }
        public bool SavedTabbed { get; set; }
        public TabsPosition TabsPosition { get; set; }
        internal DockManager Manager { get; set; }

        public ControlContainer ControlContainer { get { return Controls.OfType<ControlContainer>().FirstOrDefault(); } }

        /// <summary>Hidden panels leave the form; a shown panel is docked beside the form's filling control.</summary>
        public DockVisibility Visibility
        {
            get { return _visibility; }
            set
            {
                _visibility = value;
                if (value == DockVisibility.Hidden)
                {
                    Visible = false;
                    return;
                }
                Control form = Manager?.Form;
                if (Parent == null && form != null)
                {
                    form.Controls.Add(this);
                    Control fill = form.Controls.Cast<Control>().FirstOrDefault(c => c != this && c.Dock == System.Windows.Forms.DockStyle.Fill);
                    if (fill != null) form.Controls.SetChildIndex(this, form.Controls.GetChildIndex(fill) + 1);
                }
                // A panel saved as a tab of another panel takes that panel's side.
                DockingStyle side = _dock == DockingStyle.Fill && SavedParent != null ? SavedParent.Dock : _dock;
                base.Dock = ToDockStyle(side);
                if (Width < 40 && OriginalSize.Width > 0) Size = OriginalSize;
                _close.Visible = Options.ShowCloseButton;
                Visible = true;
            }
        }

        public new void Show()
        {
            Visibility = DockVisibility.Visible;
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            _caption.Text = Text;
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control != _header) _header.SendToBack();
        }

        private static System.Windows.Forms.DockStyle ToDockStyle(DockingStyle style)
        {
            return style == DockingStyle.Left ? System.Windows.Forms.DockStyle.Left : style == DockingStyle.Right ? System.Windows.Forms.DockStyle.Right : System.Windows.Forms.DockStyle.Fill;
        }
    }

    public class DockPanelCollection : List<DockPanel>
    {
        private readonly DockManager _manager;
        private readonly bool _hidden;
        internal DockPanelCollection(DockManager manager, bool hidden) { _manager = manager; _hidden = hidden; }

        public void AddRange(DockPanel[] panels)
        {
            foreach (DockPanel panel in panels)
            {
                panel.Manager = _manager;
                if (_hidden) panel.Visibility = DockVisibility.Hidden;
                Add(panel);
            }
        }
    }

    /// <summary>Holds the form's dock panels; the layout file keeps each panel's visibility and size.</summary>
    public class DockManager : Component, ISupportInitialize
    {
        public DockManager() { HiddenPanels = new DockPanelCollection(this, true); RootPanels = new DockPanelCollection(this, false); }
        public DockManager(IContainer container) : this() { container?.Add(this); }

        public BarAndDockingController Controller { get; set; }
        public DockingOptions DockingOptions { get; } = new DockingOptions();
        public ContainerControl Form { get; set; }
        public DockPanelCollection HiddenPanels { get; }
        public DockPanelCollection RootPanels { get; }
        public List<string> TopZIndexControls { get; } = new List<string>();
        public string LayoutVersion { get; set; }

        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>
        /// The file written here holds only each panel's ID, visibility and size; DevExpress's
        /// layout XML also records where each panel is docked and whether it floats.
        /// </summary>
        public void SaveLayoutToXml(string xmlFile)
        {
            XmlDocument document = new XmlDocument();
            XmlElement root = document.CreateElement("DockLayout");
            root.SetAttribute("Version", LayoutVersion ?? "");
            document.AppendChild(root);
            foreach (DockPanel panel in RootPanels.Concat(HiddenPanels))
            {
                XmlElement element = document.CreateElement("Panel");
                element.SetAttribute("ID", panel.ID.ToString());
                element.SetAttribute("Visibility", panel.Visibility.ToString());
                element.SetAttribute("Width", panel.Width.ToString());
                element.SetAttribute("Height", panel.Height.ToString());
                root.AppendChild(element);
            }
            document.Save(xmlFile);
        }

        public void RestoreLayoutFromXml(string xmlFile)
        {
            XmlDocument document = new XmlDocument();
            document.Load(xmlFile);
            foreach (XmlElement element in document.DocumentElement.GetElementsByTagName("Panel"))
            {
                DockPanel panel = RootPanels.Concat(HiddenPanels).FirstOrDefault(p => p.ID.ToString() == element.GetAttribute("ID"));
                if (panel == null) continue;
                panel.Size = new Size(int.Parse(element.GetAttribute("Width")), int.Parse(element.GetAttribute("Height")));
                panel.Visibility = (DockVisibility)Enum.Parse(typeof(DockVisibility), element.GetAttribute("Visibility"));
            }
        }
    }
}
