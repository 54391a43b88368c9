// Stand-in for the DevExpress controls (not served by any registry here): plain WinForms, written from the project's callers.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum ToolTipIconType { None, Information }
    public enum ToolTipType { Default, Standard }

    public class ToolTipControlInfo
    {
        public ToolTipControlInfo(object @object, string text) { Object = @object; Text = text; }
        public object Object { get; set; }
        public string Text { get; set; }
        public string Title { get; set; }
    }

    public class ToolTipControllerGetActiveObjectInfoEventArgs : EventArgs
    {
        public ToolTipControllerGetActiveObjectInfoEventArgs(Control control, Point position) { SelectedControl = control; ControlMousePosition = position; }
        public Control SelectedControl { get; }
        public Point ControlMousePosition { get; }
        public ToolTipControlInfo Info { get; set; }
    }
    public delegate void ToolTipControllerGetActiveObjectInfoEventHandler(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e);

    public class ToolTipControllerShowEventArgs : EventArgs
    {
        public string ToolTip { get; set; }
        public string Title { get; set; }
        public ToolTipIconType IconType { get; set; }
        public Control SelectedControl { get; set; }
        public object SelectedObject { get; set; }
    }
    public delegate void ToolTipControllerBeforeShowEventHandler(object sender, ToolTipControllerShowEventArgs e);

    /// <summary>Shows tips with a plain ToolTip: fixed texts per control, and per mouse position for the
    /// controls attached to it (they are asked through GetActiveObjectInfo).</summary>
    public class ToolTipController : Component
    {
        private readonly ToolTip _tip = new ToolTip();
        private readonly Dictionary<Control, string> _titles = new Dictionary<Control, string>();

        public ToolTipController(IContainer container) { container?.Add(this); }

        /// <summary>
        /// Rounded, ShowBeak and ToolTipType are only held here; the plain ToolTip looks the same
        /// whatever they are, unlike DevExpress, which draws its tips by them.
        /// </summary>
        public bool Rounded { get; set; }
        public bool ShowBeak { get; set; }
        public ToolTipType ToolTipType { get; set; }
        public object ActiveObject { get; private set; }

        public event ToolTipControllerGetActiveObjectInfoEventHandler GetActiveObjectInfo;
        public event ToolTipControllerBeforeShowEventHandler BeforeShow;

        public void SetToolTip(Control control, string text) { _tip.SetToolTip(control, text); }
        /// <summary>
        /// Titles are stored per control, but the fixed tips set through SetToolTip never show them
        /// here, unlike DevExpress, which shows the title above that control's tip.
        /// </summary>
        public void SetTitle(Control control, string title) { _titles[control] = title; }
        /// <summary>
        /// This call and SetAllowHtmlText ignore their arguments here, so no icon or HTML
        /// formatting appears, unlike DevExpress, which applies them to the control's tip.
        /// </summary>
        public void SetToolTipIconType(Control control, ToolTipIconType type) { }
        public void SetAllowHtmlText(Control control, DefaultBoolean allow) { }

        /// <summary>Asks for the tip under the mouse whenever it moves over the control.</summary>
        internal void Attach(Control control)
        {
            control.MouseMove += (s, e) =>
            {
                ToolTipControllerGetActiveObjectInfoEventArgs a = new ToolTipControllerGetActiveObjectInfoEventArgs(control, e.Location);
                GetActiveObjectInfo?.Invoke(this, a);
                if (a.Info == null) HideHint(control);
                else if (!Equals(a.Info.Object, ActiveObject)) ShowHint(control, e.Location, a.Info.Object, a.Info.Text, a.Info.Title);
            };
            control.MouseLeave += (s, e) => HideHint(control);
        }

        /// <summary>Shows a tip for an object under the mouse (after BeforeShow).</summary>
        internal void ShowHint(Control control, Point position, object activeObject, string text, string title)
        {
            ActiveObject = activeObject;
            ToolTipControllerShowEventArgs e = new ToolTipControllerShowEventArgs { ToolTip = text, Title = title, SelectedControl = control, SelectedObject = activeObject };
            BeforeShow?.Invoke(this, e);
            _tip.ToolTipTitle = e.Title ?? "";
            if (string.IsNullOrEmpty(e.ToolTip)) _tip.Hide(control);
            else _tip.Show(e.ToolTip, control, position.X + 12, position.Y + 16);
        }

        internal void HideHint(Control control)
        {
            ActiveObject = null;
            _tip.Hide(control);
        }
    }
}
