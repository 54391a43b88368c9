// Stand-in for the DevExpress controls (not served by any registry here): plain WinForms, written from the project's callers.
using System;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class NavigatorButton
    {
        internal readonly Button Button;
        internal NavigatorButton(string text, EventHandler click)
        {
            Button = new Button { Text = text, Width = 28, Dock = DockStyle.Left, FlatStyle = FlatStyle.Flat };
            Button.Click += click;
        }
        public bool Visible { get { return Button.Visible; } set { Button.Visible = value; } }
    }

    /// <summary>
    /// Holds eight buttons; the DevExpress navigator also has PrevPage and NextPage buttons, which
    /// this stub lacks.
    /// </summary>
    public class NavigatorButtons
    {
        private readonly DataNavigator _owner;

        internal NavigatorButtons(DataNavigator owner)
        {
            _owner = owner;
            First = new NavigatorButton("|<", (s, e) => Move(m => m.Position = 0));
            Prev = new NavigatorButton("<", (s, e) => Move(m => m.Position--));
            Next = new NavigatorButton(">", (s, e) => Move(m => m.Position++));
            Last = new NavigatorButton(">|", (s, e) => Move(m => m.Position = m.Count - 1));
            Append = new NavigatorButton("+", (s, e) => Move(m => m.AddNew()));
            Remove = new NavigatorButton("-", (s, e) => Move(m => { if (m.Count > 0) m.RemoveAt(m.Position); }));
            EndEdit = new NavigatorButton("✓", (s, e) => Move(m => m.EndCurrentEdit()));
            CancelEdit = new NavigatorButton("x", (s, e) => Move(m => m.CancelCurrentEdit()));
        }

        private void Move(Action<CurrencyManager> action)
        {
            CurrencyManager m = _owner.Manager;
            if (m != null) action(m);
        }

        public NavigatorButton First { get; }
        public NavigatorButton Prev { get; }
        public NavigatorButton Next { get; }
        public NavigatorButton Last { get; }
        public NavigatorButton Append { get; }
        public NavigatorButton Remove { get; }
        public NavigatorButton EndEdit { get; }
        public NavigatorButton CancelEdit { get; }

        internal NavigatorButton[] All { get { return new[] { First, Prev, Next, Last, Append, Remove, EndEdit, CancelEdit }; } }
    }

    /// <summary>Buttons that move through its DataSource, and the position "n von m".</summary>
    public class DataNavigator : Panel
    {
        private readonly Label _position = new Label { Dock = DockStyle.Fill, TextAlign = System.Drawing.ContentAlignment.MiddleLeft };
        private object _dataSource;
        private CurrencyManager _manager;

        public DataNavigator()
        {
            Buttons = new NavigatorButtons(this);
            Controls.Add(_position);
            NavigatorButton[] all = Buttons.All;
            for (int i = all.Length - 1; i >= 0; i--) Controls.Add(all[i].Button);
            Height = 24;
        }

        public NavigatorButtons Buttons { get; }
        public IStyleController StyleController { get; set; }

        public object DataSource
        {
            get { return _dataSource; }
            set { _dataSource = value; _manager = null; ShowPosition(); }
        }

        internal CurrencyManager Manager
        {
            get
            {
                if (_manager == null && _dataSource != null && BindingContext != null)
                {
                    _manager = (CurrencyManager)BindingContext[_dataSource];
                    _manager.PositionChanged += (s, e) => ShowPosition();
                    _manager.ListChanged += (s, e) => ShowPosition();
                }
                return _manager;
            }
        }

        protected override void OnBindingContextChanged(EventArgs e) { base.OnBindingContextChanged(e); _manager = null; ShowPosition(); }

        private void ShowPosition()
        {
            CurrencyManager m = Manager;
            // The text is always built in this fixed "n von m" form. DevExpress formats it from
            // the navigator's TextStringFormat instead.
            _position.Text = m == null || m.Count == 0 ? "" : string.Format("{0} von {1}", m.Position + 1, m.Count);
        }
    }
}
