// Stand-in for the DevExpress controls (not served by any registry here): plain WinForms, written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    public enum ColumnGroupInterval { Default, Date }

    /// <summary>A grid: a DataGridView bound to the DataSource that shows the MainView's visible columns.</summary>
    public class GridControl : Control, ISupportInitialize
    {
        internal const int InvalidRowHandle = int.MinValue;

        internal readonly DataGridView Grid = new DataGridView();
        internal readonly TextBox FindBox = new TextBox();
        private object _dataSource;
        private BaseView _mainView;
        private bool _initializing;
        private ToolTipController _toolTipController;

        public GridControl()
        {
            Grid.Dock = DockStyle.Fill;
            Grid.AutoGenerateColumns = false;
            Grid.AllowUserToAddRows = false;
            Grid.AllowUserToDeleteRows = false;
            Grid.BackgroundColor = SystemColors.Window;
            Grid.DataError += (s, e) => e.ThrowException = false;
            FindBox.Dock = DockStyle.Top;
            FindBox.Visible = false;
            Controls.Add(Grid);
            Controls.Add(FindBox);
            // the mouse over the rows counts as over the grid (tool tips ask the grid)
            Grid.MouseMove += (s, e) => OnMouseMove(new MouseEventArgs(e.Button, e.Clicks, e.X + Grid.Left, e.Y + Grid.Top, e.Delta));
            Grid.MouseLeave += (s, e) => OnMouseLeave(e);
        }

        /// <summary>Room for rows before the first layout: Mono's grid fails to scroll to a row while it shows none.</summary>
        protected override Size DefaultSize { get { return new Size(400, 200); } }

        public object DataSource
        {
            get { return _dataSource; }
            set
            {
                if (_dataSource is BindingSource old)
                {
                    old.DataSourceChanged -= BindingSourceChanged;
                    old.CurrencyManager.MetaDataChanged -= ListReplaced;
                }
                _dataSource = value;
                if (value is BindingSource source)
                {
                    source.DataSourceChanged += BindingSourceChanged;
                    source.CurrencyManager.MetaDataChanged += ListReplaced;
                }
                Grid.DataSource = null;
                Rebind();
            }
        }

        /// <summary>Mono's grid keeps the columns of the binding source's first list: a new list is bound again.</summary>
        private void BindingSourceChanged(object sender, EventArgs e)
        {
            Grid.DataSource = null;
            Rebind();
        }

        /// <summary>A binding source's new list is announced before the grid and the bound editors read the position.</summary>
        private void ListReplaced(object sender, EventArgs e)
        {
            ClampPosition(((BindingSource)_dataSource).CurrencyManager);
        }

        /// <summary>Mono's currency manager keeps a position past the end of a list that shrank and fails on it.</summary>
        private static void ClampPosition(CurrencyManager manager)
        {
            if (manager != null && manager.Position >= manager.Count)
                typeof(CurrencyManager).GetField("listposition", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(manager, manager.Count - 1);
        }

        public BaseView MainView
        {
            get { return _mainView; }
            set
            {
                _mainView = value;
                if (value != null)
                {
                    value.GridControl = this;
                    if (!ViewCollection.Contains(value)) ViewCollection.Add(value);
                }
                Rebind();
            }
        }

        public List<BaseView> ViewCollection { get; } = new List<BaseView>();
        public List<BaseView> Views { get { return ViewCollection; } }
        public List<RepositoryItem> RepositoryItems { get; } = new List<RepositoryItem>();
        /// <summary>
        /// No part of this stub reads the level tree, so no detail views are ever shown, unlike
        /// DevExpress, which builds master-detail levels from these nodes.
        /// </summary>
        public GridLevelTree LevelTree { get; } = new GridLevelTree();
        public GridControlNavigator EmbeddedNavigator { get; } = new GridControlNavigator();
        /// <summary>
        /// No navigator appears whether this is true or false in this stub, unlike DevExpress,
        /// which shows the embedded navigator when it is true.
        /// </summary>
        public bool UseEmbeddedNavigator { get; set; }
        public object MenuManager { get; set; }
        public ToolTipController ToolTipController
        {
            get { return _toolTipController; }
            set { _toolTipController = value; value?.Attach(this); }
        }

        /// <summary>The rows of the DataSource (a DataTable gives its DataView's rows).</summary>
        internal IList List { get { return _dataSource == null ? null : ListBindingHelper.GetList(_dataSource) as IList; } }

        /// <summary>
        /// This stub always returns the MainView and ignores the point, unlike DevExpress, which
        /// returns the view under that point, a detail view included.
        /// </summary>
        public BaseView GetViewAt(Point pt) { return _mainView; }

        public void RefreshDataSource()
        {
            if (_dataSource != null && Grid.DataSource != null && Grid.BindingContext != null)
            {
                CurrencyManager manager = Grid.BindingContext[_dataSource] as CurrencyManager;
                ClampPosition(manager);
                manager?.Refresh();
                (_mainView as GridView)?.UpdateFindPanel();
            }
            else
                Rebind();
        }

        public void ForceInitialize() { Rebind(); }

        internal void Rebind()
        {
            GridView view = _mainView as GridView;
            if (_initializing || view == null) return;
            view.BuildColumns();
            if (Grid.DataSource != _dataSource) Grid.DataSource = _dataSource;
        }

        public void BeginInit() { _initializing = true; }
        public void EndInit() { _initializing = false; Rebind(); }
    }

    public class GridLevelTree
    {
        public List<GridLevelNode> Nodes { get; } = new List<GridLevelNode>();
    }

    public class GridLevelNode
    {
        public string RelationName { get; set; }
        public BaseView LevelTemplate { get; set; }
    }

    /// <summary>Looks only: the grid shows no navigator.</summary>
    public class GridControlNavigator
    {
        public string AccessibleDescription { get; set; }
        public string AccessibleName { get; set; }
        public DefaultBoolean AllowHtmlTextInToolTip { get; set; }
        public AnchorStyles Anchor { get; set; }
        public Image BackgroundImage { get; set; }
        public ImageLayout BackgroundImageLayout { get; set; }
        public ImeMode ImeMode { get; set; }
        public Size MaximumSize { get; set; }
        public Padding Margin { get; set; }
        public XtraEditors.NavigatorButtonsTextLocation TextLocation { get; set; }
        public string ToolTip { get; set; }
        public ToolTipIconType ToolTipIconType { get; set; }
        public string ToolTipTitle { get; set; }
        public GridNavigatorButtons Buttons { get; } = new GridNavigatorButtons();
    }

    public class GridNavigatorButtons
    {
        public GridNavigatorButton Append { get; } = new GridNavigatorButton();
        public GridNavigatorButton CancelEdit { get; } = new GridNavigatorButton();
        public GridNavigatorButton Edit { get; } = new GridNavigatorButton();
        public GridNavigatorButton EndEdit { get; } = new GridNavigatorButton();
        public GridNavigatorButton Remove { get; } = new GridNavigatorButton();
    }

    public class GridNavigatorButton
    {
        public bool Visible { get; set; } = true;
    }

    public class GridSummaryItem
    {
    }

    public class GridColumnSummaryItem : GridSummaryItem
    {
    }
}
