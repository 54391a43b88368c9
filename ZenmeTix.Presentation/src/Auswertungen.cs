/*
 * Counts the planning items of one schedule that start within a date range, grouped by type, state
 * or resource name. The counts appear either in a read-only grid or as a single chart series.
 * OpenDatasets fills the schedule list, restores the saved filter and chart type, and runs
 * LoadStatistik; the Auswerten button runs it again. LoadStatistik writes the filter controls back
 * into the user settings and rebuilds _chartList. The grid, the chart and printing all read that
 * list, and the chart buttons and printing reuse it without querying again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using ZenmeTix.BusinessEntities;
using ZenmeTix.Common;
using ZenmeTix.DataAdapter;

namespace ZenmeTix.Presentation
{
    /// <summary>
    /// Arbeitsbereich Auswertungen: zählt die Termine einer Planung in einem Zeitraum je Planungstyp,
    /// Planungsstatus oder Ressource, als Liste (Statistik) oder als Diagramm (Chart). MainForm hängt
    /// MainPanel und die Ribbon-Gruppen in sein eigenes Fenster um. Filter und Diagrammtyp stehen in
    /// den Benutzereinstellungen, die MainForm beim Schließen speichert.
    /// </summary>
    public class Auswertungen : XtraForm
    {
        #region private Felder

        /// <summary>
        /// Replaced by the constructor's argument; filter and chart settings are read from and
        /// written into its UserSettingsBE.
        /// </summary>
        private ActiveUserBE _activeUserBE = ActiveUserBE.Create;
        /// <summary>
        /// Set by InitReportingType; it decides which control is visible, which one is printed, the
        /// header title and the page orientation.
        /// </summary>
        private ReportingType _reportingType = ReportingType.Statistics;
        private StatistikDA _statistikDA = new StatistikDA();
        /// <summary>
        /// Kept in the same order as the items of cmbPlanung, so a combo index is also an index
        /// into this list.
        /// </summary>
        private List<ScheduleBE> _scheduleList = new List<ScheduleBE>();

        /// <summary>
        /// Je Wert der gewählten Einteilung eine Zeile: Argument = Typ, Status oder Ressource, Value =
        /// Anzahl der Termine. Liste und Diagramm zeigen dieselben Zeilen.
        /// </summary>
        private List<ChartBE> _chartList = new List<ChartBE>();

        /// <summary>
        /// Built once when the form is created, from the program name, the version and the internet
        /// path, and printed as the report footer.
        /// </summary>
        private string _strReportFooter = string.Concat("Erstellt mit: " +
          Globals.strProgramname + " " + Globals.strVersion + ", " + Globals.strInternetPath);

        #endregion

        #region Konstruktoren

        /// <summary>
        /// Eine übergebene Planung (die im Planer geöffnete) wird die Planung des Filters.
        /// </summary>
        public Auswertungen(ActiveUserBE activeUserBE, SystemSettingsBE systemSettingsBE, ScheduleBE scheduleBE, MainForm mainForm)
        {
            InitializeComponent();

            this._activeUserBE = activeUserBE;
            // An empty SCHEDID leaves the saved schedule unchanged.
            if (!string.IsNullOrEmpty(scheduleBE.SCHEDID))
                this._activeUserBE.UserSettingsBE.UsrLastReportFilterSettings.LastScheduleID = scheduleBE.SCHEDID;
        }

        #endregion

        #region public Methoden

        /// <summary>
        /// Statistik zeigt die Liste, Chart das Diagramm.
        /// </summary>
        public void InitReportingType(ReportingType reportingType)
        {
            this._reportingType = reportingType;
            this.grdStatistik.Visible = reportingType != ReportingType.Chart;
            this.chartStatistik.Visible = reportingType == ReportingType.Chart;
        }

        /// <summary>
        /// Stellt den letzten Filter und Diagrammtyp wieder her und wertet aus.
        /// </summary>
        public void OpenDatasets()
        {
            UserSettingsBE.UserLastReportFilterSettings filter = this._activeUserBE.UserSettingsBE.UsrLastReportFilterSettings;

            this._scheduleList = new ScheduleDA().LoadAll();
            this.cmbPlanung.Items.Clear();
            this.cmbPlanung.Items.AddRange(this._scheduleList.ToArray());
            // FindIndex returns -1 when no loaded schedule has the saved ID.
            int index = this._scheduleList.FindIndex(p => p.SCHEDID == filter.LastScheduleID);
            // A missing ID selects the first schedule; with no schedules at all the index stays -1
            // and the combo stays empty.
            this.cmbPlanung.SelectedIndex = index < 0 && this._scheduleList.Count > 0 ? 0 : index;

            // Ohne gespeicherten Zeitraum gilt der laufende Monat.
            DateTime monthStart = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            // An unset value (DateTime.MinValue) is not above this limit and would be out of the
            // picker's range, so the start of the month is used instead.
            this.dtVon.Value = filter.LastStartDate > DateTimePicker.MinimumDateTime ? filter.LastStartDate : monthStart;
            // The end defaults to the last day of the month, the first of the next month minus one
            // day: day 30 in a 30-day month.
            this.dtBis.Value = filter.LastEndDate > DateTimePicker.MinimumDateTime ? filter.LastEndDate : monthStart.AddMonths(1).AddDays(-1);
            this.cmbAuswertungNach.SelectedIndex = filter.LastAreaIndex;

            // The stored integer is cast straight to ViewType; a value other than Bar, Line or Pie
            // leaves all three buttons up but still sets the series type.
            ViewType viewType = (ViewType)this._activeUserBE.UserSettingsBE.UsrLastReportChartSettings.LastViewTypeID;
            this.btnBar.Down = viewType == ViewType.Bar;
            this.btnLine.Down = viewType == ViewType.Line;
            this.btnPie.Down = viewType == ViewType.Pie;

            this.LoadStatistik();
        }

        #endregion

        #region private Methoden

        /// <summary>
        /// Merkt sich den Filter und zählt die Termine der Planung, die im Zeitraum beginnen.
        /// </summary>
        private void LoadStatistik()
        {
            this.Cursor = Cursors.WaitCursor;

            UserSettingsBE.UserLastReportFilterSettings filter = this._activeUserBE.UserSettingsBE.UsrLastReportFilterSettings;
            // The list is indexed by the combo position; with no selection, null is stored as the
            // schedule ID.
            filter.LastScheduleID = this.cmbPlanung.SelectedIndex < 0 ? null : this._scheduleList[this.cmbPlanung.SelectedIndex].SCHEDID;
            filter.LastStartDate = this.dtVon.Value.Date;
            // Only the date part is kept. The query below accepts starts before the day after Bis,
            // so the whole end day counts: with Von = Bis, one day is covered from 00:00 up to the
            // next midnight.
            filter.LastEndDate = this.dtBis.Value.Date;
            // Index 0 groups by SCHEDULETYPE, 1 by SCHEDULESTATE and any other value by RESNAME;
            // items with a null key are counted under "(ohne)", and rows are sorted by that text.
            filter.LastAreaIndex = this.cmbAuswertungNach.SelectedIndex;

            // StatistikDA liefert einen Termin je Ressourcengruppe seiner Ressource, daher wird je
            // SCHEDITEMID nur eine Zeile gezählt.
            this._chartList = this._statistikDA.LoadAll()
                .Where(p => p.SCHEDID == filter.LastScheduleID && p.STARTDATE >= filter.LastStartDate && p.STARTDATE < filter.LastEndDate.AddDays(1))
                .GroupBy(p => p.SCHEDITEMID).Select(g => g.First())
                .GroupBy(p => filter.LastAreaIndex == 0 ? p.SCHEDULETYPE : filter.LastAreaIndex == 1 ? p.SCHEDULESTATE : p.RESNAME)
                .Select(g => new ChartBE { Argument = g.Key ?? "(ohne)", Value = g.Count() })
                .OrderBy(p => p.Argument).ToList();

            this.colArgument.Caption = this.cmbAuswertungNach.Text;
            this.grdStatistik.DataSource = this._chartList;
            // The chart is rebuilt even while hidden, so switching to Chart shows current data.
            this.ShowChart();

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Zeichnet die Zeilen als eine Reihe im gewählten Diagrammtyp.
        /// </summary>
        private void ShowChart()
        {
            // A new series is created each time from the stored chart type, so a changed
            // LastViewTypeID takes effect here.
            Series series = new Series("Anzahl", (ViewType)this._activeUserBE.UserSettingsBE.UsrLastReportChartSettings.LastViewTypeID);
            // "Argument" and "Value" name properties of ChartBE; the chart binds to them by name.
            series.ArgumentDataMember = "Argument";
            series.ValueDataMembers.AddRange(new[] { "Value" });
            series.DataSource = this._chartList;
            this.chartStatistik.Series.Clear();
            this.chartStatistik.Series.Add(series);
            this.chartStatistik.RefreshData();
        }

        #endregion

        #region Control-Events

        private void btnAuswerten_Click(object sender, EventArgs e)
        {
            this.LoadStatistik();
        }

        /// <summary>
        /// Diagrammtyp wählen; der Typ steht im Tag der Schaltfläche.
        /// </summary>
        private void btnViewType_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The ID is saved before redrawing, because ShowChart reads the type from the
            // settings, not from the button.
            this._activeUserBE.UserSettingsBE.UsrLastReportChartSettings.LastViewTypeID = (int)(ViewType)e.Item.Tag;
            this.ShowChart();
        }

        /// <summary>
        /// Druckt die Liste oder das Diagramm.
        /// </summary>
        private void btnPrint_ItemClick(object sender, ItemClickEventArgs e)
        {
            using (PrintableComponentLink link = new PrintableComponentLink(new PrintingSystem()))
            {
                // Only the visible control is printed: the chart for Chart, otherwise the grid.
                link.Component = this._reportingType == ReportingType.Chart ? (IComponent)this.chartStatistik : this.grdStatistik;
                link.CreateReportFooterArea += new CreateAreaEventHandler(link_CreateReportFooterArea);
                link.CreateReportHeaderArea += new CreateAreaEventHandler(link_CreateReportHeaderArea);
                // Charts print in landscape and the grid in portrait, both on A4.
                link.Landscape = this._reportingType == ReportingType.Chart;
                link.PaperKind = PaperKind.A4;
                link.PrintDlg();
            }
        }

        void link_CreateReportFooterArea(object sender, CreateAreaEventArgs e)
        {
            e.Graph.StringFormat = new BrickStringFormat(StringAlignment.Near);
            e.Graph.Font = new Font("Arial", 8, FontStyle.Regular);
            RectangleF rec = new RectangleF(0, 0, e.Graph.ClientPageSize.Width, 20);
            e.Graph.DrawString(_strReportFooter, Color.Black, rec, BorderSide.None);
        }

        void link_CreateReportHeaderArea(object sender, CreateAreaEventArgs e)
        {
            e.Graph.StringFormat = new BrickStringFormat(StringAlignment.Near);
            e.Graph.Font = new Font("Arial", 10, FontStyle.Bold);
            RectangleF rec = new RectangleF(0, 0, e.Graph.ClientPageSize.Width, 20);
            // The title holds the report kind, the displayed schedule name and both picker dates
            // in short date format.
            string title = string.Format("{0} {1}: {2:d} - {3:d}", this._reportingType == ReportingType.Chart ? "Chartauswertung" : "Statistische Auswertung",
                this.cmbPlanung.Text, this.dtVon.Value, this.dtBis.Value);
            e.Graph.DrawString(title, Color.Black, rec, BorderSide.None);
        }

        #endregion

        #region InitializeComponent

        public PanelControl MainPanel;
        public RibbonPageGroup rpgChartdruck;
        public RibbonPageGroup chartAppearanceRibbonPageGroup1;
        private RibbonControl rbcAuswertungen;
        private RibbonPage rpAuswertungen;
        private BarButtonItem btnPrint;
        private BarButtonItem btnBar;
        private BarButtonItem btnLine;
        private BarButtonItem btnPie;
        private FlowLayoutPanel pnlFilter;
        private ComboBox cmbPlanung;
        private DateTimePicker dtVon;
        private DateTimePicker dtBis;
        private ComboBox cmbAuswertungNach;
        private SimpleButton btnAuswerten;
        private GridControl grdStatistik;
        private GridView grdStatistikView;
        private GridColumn colArgument;
        private ChartControl chartStatistik;

        private BarButtonItem NewViewTypeButton(string caption, ViewType viewType)
        {
            // The check buttons share GroupIndex 1, so Bar, Line and Pie act as one choice; Tag
            // carries the ViewType that btnViewType_ItemClick reads back.
            BarButtonItem item = new BarButtonItem { Caption = caption, Tag = viewType, ButtonStyle = BarButtonStyle.Check, GroupIndex = 1 };
            item.ItemClick += this.btnViewType_ItemClick;
            this.rbcAuswertungen.Items.Add(item);
            return item;
        }

        /// <summary>
        /// Reiht Beschriftung und Feld als ein Paar in die Leiste; ist das Fenster zu schmal, bricht
        /// die Leiste um, damit alle Felder samt Schaltfläche sichtbar bleiben.
        /// </summary>
        private void AddFilter(string text, Control control, int width)
        {
            // The inner panel does not wrap, so a label never gets separated from its field when
            // the outer panel breaks the line.
            FlowLayoutPanel pair = new FlowLayoutPanel { AutoSize = true, WrapContents = false, Margin = new Padding(8, 8, 8, 0) };
            pair.Controls.Add(new LabelControl { Text = text, AutoSize = true, Margin = new Padding(0, 5, 6, 0) });
            control.Width = width;
            pair.Controls.Add(control);
            this.pnlFilter.Controls.Add(pair);
        }

        /// <summary>
        /// pnlFilter is added to MainPanel after the grid and the chart, so it docks first and
        /// takes the top strip while grid and chart fill the rest. The chart starts hidden until
        /// InitReportingType selects Chart.
        /// </summary>
        private void InitializeComponent()
        {
            this.rbcAuswertungen = new RibbonControl();
            this.rpAuswertungen = new RibbonPage { Text = "Auswertungen" };
            this.rbcAuswertungen.Pages.Add(this.rpAuswertungen);
            this.btnPrint = new BarButtonItem { Caption = "Drucken" };
            this.btnPrint.ItemClick += this.btnPrint_ItemClick;
            this.rbcAuswertungen.Items.Add(this.btnPrint);
            this.btnBar = this.NewViewTypeButton("Balken", ViewType.Bar);
            this.btnLine = this.NewViewTypeButton("Linien", ViewType.Line);
            this.btnPie = this.NewViewTypeButton("Torte", ViewType.Pie);
            this.rpgChartdruck = new RibbonPageGroup { Text = "Chartdruck", ShowCaptionButton = false };
            this.rpgChartdruck.ItemLinks.Add(this.btnPrint);
            this.chartAppearanceRibbonPageGroup1 = new RibbonPageGroup { Text = "Diagramm", ShowCaptionButton = false };
            this.chartAppearanceRibbonPageGroup1.ItemLinks.Add(this.btnBar);
            this.chartAppearanceRibbonPageGroup1.ItemLinks.Add(this.btnLine);
            this.chartAppearanceRibbonPageGroup1.ItemLinks.Add(this.btnPie);
            this.rpAuswertungen.Groups.AddRange(new[] { this.rpgChartdruck, this.chartAppearanceRibbonPageGroup1 });

            this.pnlFilter = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true, Padding = new Padding(0, 0, 0, 6) };
            this.cmbPlanung = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, DisplayMember = "NAME" };
            this.dtVon = new DateTimePicker { Format = DateTimePickerFormat.Short };
            this.dtBis = new DateTimePicker { Format = DateTimePickerFormat.Short };
            this.cmbAuswertungNach = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
            this.cmbAuswertungNach.Items.AddRange(new object[] { "Planungstyp", "Planungsstatus", "Ressource" });
            this.AddFilter("Planung", this.cmbPlanung, 200);
            this.AddFilter("Von", this.dtVon, 100);
            this.AddFilter("Bis", this.dtBis, 100);
            this.AddFilter("Auswertung nach", this.cmbAuswertungNach, 180);
            this.btnAuswerten = new SimpleButton { Text = "Auswerten", Margin = new Padding(8, 6, 8, 0), Size = new Size(90, 25) };
            this.btnAuswerten.Click += this.btnAuswerten_Click;
            this.pnlFilter.Controls.Add(this.btnAuswerten);

            this.grdStatistik = new GridControl { Dock = DockStyle.Fill };
            this.grdStatistikView = new GridView { GridControl = this.grdStatistik };
            this.grdStatistikView.OptionsBehavior.Editable = false;
            this.colArgument = new GridColumn { FieldName = "Argument", Visible = true, VisibleIndex = 0 };
            this.grdStatistikView.Columns.AddRange(new[] { this.colArgument, new GridColumn { FieldName = "Value", Caption = "Anzahl", Visible = true, VisibleIndex = 1 } });
            this.grdStatistik.MainView = this.grdStatistikView;
            this.chartStatistik = new ChartControl { Dock = DockStyle.Fill, Visible = false };

            this.MainPanel = new PanelControl { Dock = DockStyle.Fill };
            this.MainPanel.Controls.Add(this.grdStatistik);
            this.MainPanel.Controls.Add(this.chartStatistik);
            this.MainPanel.Controls.Add(this.pnlFilter);

            this.Controls.Add(this.MainPanel);
            this.Controls.Add(this.rbcAuswertungen);
            this.ClientSize = new Size(1130, 600);
            this.Name = "Auswertungen";
            this.ShowInTaskbar = false;
            this.Text = "Auswertungen";
        }

        #endregion
    }
}
