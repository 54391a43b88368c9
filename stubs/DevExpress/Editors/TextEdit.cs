// Stand-in for the DevExpress controls (not served by any registry here): plain WinForms, written from the project's callers.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>A text box whose EditValue and Text go together.</summary>
    public class TextEdit : TextBox, ISupportInitialize
    {
        private RepositoryItem _properties;
        private object _editValue;
        private bool _setting;

        public TextEdit() { SetProperties(CreateRepositoryItem()); }

        /// <summary>Takes the settings it is built from (its own, or a grid/bar cell's).</summary>
        internal void SetProperties(RepositoryItem properties)
        {
            if (_properties != null) _properties.Changed -= PropertiesChanged;
            _properties = properties;
            _properties.Changed += PropertiesChanged;
            ApplyProperties();
        }

        private void PropertiesChanged(object sender, EventArgs e) { ApplyProperties(); }

        protected virtual RepositoryItem CreateRepositoryItem() { return new RepositoryItemTextEdit(); }

        public RepositoryItemTextEdit Properties { get { return (RepositoryItemTextEdit)_properties; } }
        public DevExpress.Utils.Menu.IDXMenuManager MenuManager { get; set; }

        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;
        public event CustomDisplayTextEventHandler CustomDisplayText;
        public IStyleController StyleController { get; set; }

        protected virtual void ApplyProperties()
        {
            RepositoryItemTextEdit p = Properties;
            ReadOnly = p.ReadOnly;
            // A MaxLength of zero or less becomes 32767 characters here, while in DevExpress zero
            // means the text has no length limit.
            MaxLength = p.MaxLength > 0 ? p.MaxLength : 32767;
            PasswordChar = p.PasswordChar;
        }

        public virtual object EditValue
        {
            get { return _editValue; }
            set
            {
                if (Equals(_editValue, value)) return;
                ChangingEventArgs e = new ChangingEventArgs(_editValue, value);
                EditValueChanging?.Invoke(this, e);
                if (e.Cancel || !_properties.RaiseEditValueChanging(this, e)) return;
                _editValue = value;
                ShowText(GetDisplayText(value));
                OnEditValueChanged(EventArgs.Empty);
            }
        }

        private string GetDisplayText(object value)
        {
            CustomDisplayTextEventArgs e = new CustomDisplayTextEventArgs(value, _properties.GetDisplayText(value));
            CustomDisplayText?.Invoke(this, e);
            return e.DisplayText;
        }

        /// <summary>Shows a text without taking it as the value.</summary>
        protected void ShowText(string text)
        {
            _setting = true;
            try { Text = text; }
            finally { _setting = false; }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (_setting) return;
            _editValue = Text;
            OnEditValueChanged(EventArgs.Empty);
        }

        protected virtual void OnEditValueChanged(EventArgs e)
        {
            EditValueChanged?.Invoke(this, e);
            _properties.RaiseEditValueChanged(this);
        }

        public void BeginInit() { }
        public void EndInit() { ApplyProperties(); }
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit()
        {
            Multiline = true;
            AcceptsReturn = true;
            ScrollBars = ScrollBars.Vertical;
        }

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemMemoEdit(); }
        public new RepositoryItemMemoEdit Properties { get { return (RepositoryItemMemoEdit)base.Properties; } }
    }

    /// <summary>A link: shows its caption, a click opens the address in EditValue.</summary>
    public class HyperLinkEdit : TextEdit
    {
        public HyperLinkEdit() { ReadOnly = true; Cursor = Cursors.Hand; ForeColor = System.Drawing.Color.Blue; }

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemHyperLinkEdit(); }
        public new RepositoryItemHyperLinkEdit Properties { get { return (RepositoryItemHyperLinkEdit)base.Properties; } }

        protected override void ApplyProperties() { base.ApplyProperties(); ReadOnly = true; ShowText(Properties.GetDisplayText(EditValue));  }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            string link = Convert.ToString(EditValue);
            if (!string.IsNullOrEmpty(link)) System.Diagnostics.Process.Start(link);
        }
    }
}
