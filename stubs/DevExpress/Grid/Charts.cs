// Stand-in for the DevExpress controls (not served by any registry here): plain WinForms, written from the project's callers.
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraCharts
{
    public enum ViewType { Bar, Line, Pie }

    /// <summary>A chart shown plainly: one line per series point (series, argument, values).</summary>
    public class ChartControl : Control
    {
        private readonly ListView _list = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true };

        public ChartControl()
        {
            _list.Columns.Add("Reihe", 150);
            _list.Columns.Add("Argument", 200);
            _list.Columns.Add("Wert", 150);
            Controls.Add(_list);
        }

        public List<Series> Series { get; } = new List<Series>();

        /// <summary>Reads the points of the series bound to a data source and shows all points.</summary>
        public void RefreshData()
        {
            _list.Items.Clear();
            foreach (Series series in Series)
            {
                IList rows = ListBindingHelper.GetList(series.DataSource) as IList;
                if (rows != null && !string.IsNullOrEmpty(series.ArgumentDataMember))
                {
                    series.Points.Clear();
                    foreach (object row in rows)
                    {
                        PropertyDescriptorCollection properties = TypeDescriptor.GetProperties(row);
                        series.Points.Add(new SeriesPoint(properties[series.ArgumentDataMember]?.GetValue(row),
                            series.ValueDataMembers.Select(m => properties[m]?.GetValue(row)).ToArray()));
                    }
                }
            }
            foreach (string[] row in Rows()) _list.Items.Add(new ListViewItem(row));
        }

        /// <summary>Series, argument and values of every point, as texts.</summary>
        internal IEnumerable<string[]> Rows()
        {
            return Series.SelectMany(s => s.Points.Select(p => new[] { s.Name, System.Convert.ToString(p.Argument),
                string.Join("; ", p.Values.Select(v => System.Convert.ToString(v))) }));
        }
    }

    public class Series
    {
        public Series(string name, ViewType viewType) { Name = name; View = viewType; }
        public string Name { get; set; }
        public ViewType View { get; set; }
        public object DataSource { get; set; }
        public string ArgumentDataMember { get; set; }
        public List<string> ValueDataMembers { get; } = new List<string>();
        public List<SeriesPoint> Points { get; } = new List<SeriesPoint>();
    }

    public class SeriesPoint
    {
        public SeriesPoint(object argument, params object[] values) { Argument = argument; Values = values; }
        public object Argument { get; }
        public object[] Values { get; }
    }
}
