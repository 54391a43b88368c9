// Stand-in for the DevExpress controls (not served by any registry here): plain WinForms, written from the project's callers.
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    /// <summary>A grid view whose columns stand in bands: shown band by band, the band's caption before the column's.</summary>
    public class BandedGridView : GridView
    {
        public List<GridBand> Bands { get; } = new List<GridBand>();

        internal override IEnumerable<GridColumn> ShownColumns()
        {
            return Bands.Where(b => b.VisibleIndex >= 0).OrderBy(b => b.VisibleIndex).SelectMany(b => b.Columns.Where(c => c.Visible));
        }

        internal override string HeaderText(GridColumn column)
        {
            GridBand band = Bands.FirstOrDefault(b => b.Columns.Contains(column));
            return band != null && band.OptionsBand.ShowCaption ? band.Caption + " " + base.HeaderText(column) : base.HeaderText(column);
        }
    }

    public class BandedGridColumn : GridColumn
    {
    }

    public class GridBand : Component
    {
        public string Name { get; set; }
        public string Caption { get; set; }
        public int VisibleIndex { get; set; }
        public int Width { get; set; }
        public int MinWidth { get; set; }
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public GridBandOptions OptionsBand { get; } = new GridBandOptions();
        public List<BandedGridColumn> Columns { get; } = new List<BandedGridColumn>();
    }

    public class GridBandOptions
    {
        public bool ShowCaption { get; set; } = true;
    }
}
