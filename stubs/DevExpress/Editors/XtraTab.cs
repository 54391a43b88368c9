// Stand-in for the DevExpress controls (not served by any registry here): plain WinForms, written from the project's callers.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraTab
{
    public class TabPageChangedEventArgs : EventArgs
    {
        public TabPageChangedEventArgs(XtraTabPage prevPage, XtraTabPage page) { PrevPage = prevPage; Page = page; }
        public XtraTabPage PrevPage { get; }
        public XtraTabPage Page { get; }
    }
    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);

    public class XtraTabControl : TabControl, ISupportInitialize
    {
        private XtraTabPage _prev;

        private DefaultBoolean _showTabHeader;

        /// <summary>False hides the tab headers; the pages are then chosen by the program (SelectedTabPage).</summary>
        public DefaultBoolean ShowTabHeader
        {
            get { return _showTabHeader; }
            set
            {
                _showTabHeader = value;
                if (value != DefaultBoolean.False) return;
                base.Appearance = TabAppearance.FlatButtons;
                ItemSize = new System.Drawing.Size(0, 1);
                SizeMode = TabSizeMode.Fixed;
            }
        }

        public event TabPageChangedEventHandler SelectedPageChanged;

        private XtraTabPage _pending;

        /// <summary>A page chosen before it is added is selected when it is added.</summary>
        public XtraTabPage SelectedTabPage
        {
            get { return SelectedTab as XtraTabPage; }
            set
            {
                if (value != null && !TabPages.Contains(value)) _pending = value;
                else SelectedTab = value;
            }
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control == _pending) { _pending = null; SelectedTab = (TabPage)e.Control; }
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            XtraTabPage page = SelectedTabPage;
            SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs(_prev, page));
            _prev = page;
        }

        public void BeginInit() { }
        public void EndInit() { _prev = SelectedTabPage; }
    }

    public class XtraTabPage : TabPage
    {
    }
}
