// Stand-in for the DevExpress controls (not served by any registry here): plain WinForms, written from the project's callers.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    public enum ImageLocation { Default, MiddleLeft }
    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }
    public enum HighlightStyle { Default, Skinned }

    public class PanelControl : Panel, ISupportInitialize
    {
        public new BorderStyles BorderStyle { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A panel with a caption: a group box.</summary>
    public class GroupControl : GroupBox, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class LabelControl : Label
    {
        private LabelAutoSizeMode _autoSizeMode;

        public LabelControl() { AutoSize = true; }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public LabelAutoSizeMode AutoSizeMode
        {
            get { return _autoSizeMode; }
            // Vertical leaves AutoSize off here, so the height stays fixed, while the real
            // LabelControl grows its height to wrap the text.
            set { _autoSizeMode = value; AutoSize = value == LabelAutoSizeMode.Default || value == LabelAutoSizeMode.Horizontal; }
        }

        /// <summary>A label of fixed size shows its text where Appearance.TextOptions.HAlignment puts it.</summary>
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            if (Appearance.TextOptions.HAlignment == HorzAlignment.Far) TextAlign = ContentAlignment.MiddleRight;
            else if (Appearance.TextOptions.HAlignment == HorzAlignment.Center) TextAlign = ContentAlignment.MiddleCenter;
        }
    }

    public class SimpleButton : Button
    {
        private static readonly ToolTip Tips = new ToolTip();
        private string _toolTip;

        public SimpleButton() { TextImageRelation = TextImageRelation.ImageBeforeText; }

        public string ToolTip { get { return _toolTip; } set { _toolTip = value; Tips.SetToolTip(this, value); } }
        public IStyleController StyleController { get; set; }

        /// <summary>
        /// Appearance is stored but never applied to the button.
        /// </summary>
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public ImageLocation ImageLocation { get; set; }
    }

    public class SplitterControl : Splitter
    {
    }
}
