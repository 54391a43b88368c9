// Stand-in for the DevExpress controls (not served by any registry here): plain WinForms, written from the project's callers.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Ribbon
{
    public enum BackstageViewStyle { Default, Office2013 }

    public delegate void BackstageViewItemEventHandler(object sender, BackstageViewItemEventArgs e);

    public class BackstageViewItemEventArgs : EventArgs
    {
        public BackstageViewItemEventArgs(BackstageViewItemBase item) { Item = item; }
        public BackstageViewItemBase Item { get; }
    }

    public class BackstageViewItemBase : Component
    {
        private string _caption = "";
        public string Name { get; set; }
        public string Caption { get { return _caption; } set { _caption = value ?? ""; BarChanges.Notify(); } }
        public Image Glyph { get; set; }
        internal BackstageViewControl Owner { get; set; }
    }

    public class BackstageViewButtonItem : BackstageViewItemBase
    {
        public event BackstageViewItemEventHandler ItemClick;
        internal void OnClick() { ItemClick?.Invoke(this, new BackstageViewItemEventArgs(this)); }
    }

    public class BackstageViewTabItem : BackstageViewItemBase
    {
        public BackstageViewClientControl ContentControl { get; set; }

        public bool Selected
        {
            get { return Owner != null && Owner.SelectedTab == this; }
            set { if (value && Owner != null) Owner.SelectedTab = this; }
        }
    }

    public class BackstageViewItemSeparator : BackstageViewItemBase
    {
    }

    public class BackstageViewClientControl : Panel
    {
    }

    public class BackstageViewItemCollection : List<BackstageViewItemBase>
    {
        private readonly BackstageViewControl _owner;
        internal BackstageViewItemCollection(BackstageViewControl owner) { _owner = owner; }

        public new void Add(BackstageViewItemBase item)
        {
            item.Owner = _owner;
            base.Add(item);
            BarChanges.Notify();
        }
    }

    /// <summary>
    /// The application menu: a list of its items on the left, the selected tab's content on the
    /// right. The ribbon's application button shows it in a window over the form.
    /// </summary>
    public class BackstageViewControl : Control, ISupportInitialize
    {
        private readonly FlowLayoutPanel _menu = new FlowLayoutPanel { Dock = DockStyle.Left, Width = 180, FlowDirection = FlowDirection.TopDown, WrapContents = false, BackColor = SystemColors.ControlDark };
        private BackstageViewTabItem _selectedTab;
        private Form _host;
        private Control _home;

        public BackstageViewControl()
        {
            Items = new BackstageViewItemCollection(this);
            Controls.Add(_menu);
            Visible = false;
            BarChanges.Watch(this, Rebuild);
        }

        public BackstageViewItemCollection Items { get; }
        public BarAndDockingController Controller { get; set; }
        public RibbonControl OwnerControl { get; set; }
        public BackstageViewStyle Style { get; set; }

        public BackstageViewTabItem SelectedTab
        {
            get { return _selectedTab; }
            set { _selectedTab = value; BarChanges.Notify(); }
        }

        public int SelectedTabIndex
        {
            get { return _selectedTab == null ? -1 : Items.IndexOf(_selectedTab); }
            set { if (value >= 0 && value < Items.Count && Items[value] is BackstageViewTabItem) SelectedTab = (BackstageViewTabItem)Items[value]; }
        }

        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>Moves the view into a window over the owner form until it is closed.</summary>
        internal void ShowView(Form owner)
        {
            if (_host != null) { _host.Activate(); return; }
            _home = Parent;
            _host = new Form { StartPosition = FormStartPosition.Manual, ShowInTaskbar = false, MinimizeBox = false, KeyPreview = true };
            if (owner != null) { _host.Text = owner.Text; _host.Bounds = owner.Bounds; _host.Icon = owner.Icon; }
            _host.KeyDown += (s, e) => { if (e.KeyCode == Keys.Escape) _host.Close(); };
            _host.FormClosed += (s, e) =>
            {
                _host = null;
                Visible = false;
                Parent = _home;
            };
            Parent = _host;
            Dock = DockStyle.Fill;
            Visible = true;
            _host.Show(owner);
        }

        internal void CloseView()
        {
            _host?.Close();
        }

        private void Rebuild()
        {
            _menu.SuspendLayout();
            while (_menu.Controls.Count > 0) _menu.Controls[0].Dispose();
            foreach (BackstageViewItemBase item in Items)
            {
                if (item is BackstageViewItemSeparator)
                {
                    _menu.Controls.Add(new Label { Width = 170, Height = 2, BorderStyle = BorderStyle.Fixed3D, Margin = new Padding(5, 6, 5, 6) });
                    continue;
                }
                Button button = new Button
                {
                    Text = item.Caption, Image = item.Glyph, Width = 170, Height = 36, FlatStyle = FlatStyle.Flat,
                    TextAlign = ContentAlignment.MiddleLeft, ImageAlign = ContentAlignment.MiddleLeft, TextImageRelation = TextImageRelation.ImageBeforeText
                };
                button.FlatAppearance.BorderSize = 0;
                BackstageViewItemBase clicked = item;
                if (item == _selectedTab) button.BackColor = SystemColors.Highlight;
                button.Click += (s, e) =>
                {
                    if (clicked is BackstageViewTabItem) SelectedTab = (BackstageViewTabItem)clicked;
                    else ((BackstageViewButtonItem)clicked).OnClick();
                };
                _menu.Controls.Add(button);
            }
            _menu.ResumeLayout();
            foreach (Control control in Controls)
            {
                if (control == _menu) continue;
                control.Dock = DockStyle.Fill;
                control.Visible = _selectedTab != null && _selectedTab.ContentControl == control;
            }
            _menu.SendToBack();
        }
    }
}
