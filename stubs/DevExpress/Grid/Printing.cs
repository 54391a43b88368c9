// Stand-in for the DevExpress controls (not served by any registry here): plain WinForms, written from the project's callers.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using DevExpress.XtraGrid;

namespace DevExpress.XtraPrinting
{
    [Flags]
    public enum BorderSide { None = 0 }

    public class BrickStringFormat
    {
        public BrickStringFormat(StringAlignment alignment) { Alignment = alignment; }
        public StringAlignment Alignment { get; }
    }

    /// <summary>Collects the texts drawn into a report area.</summary>
    public class BrickGraphics
    {
        internal readonly List<string> Lines = new List<string>();
        public BrickStringFormat StringFormat { get; set; }
        public Font Font { get; set; }
        /// <summary>
        /// Here the page size is fixed, whatever PaperKind, Landscape or margins are set. In
        /// DevExpress the client page size follows the page settings.
        /// </summary>
        public SizeF ClientPageSize { get; } = new SizeF(718, 1046);
        /// <summary>
        /// Only the text is kept here. The color, rectangle and border sides, and the Font and
        /// StringFormat set above, are ignored, unlike DevExpress, which places a text brick with
        /// them.
        /// </summary>
        public void DrawString(string text, Color foreColor, RectangleF rect, BorderSide sides) { Lines.Add(text); }
    }

    public class CreateAreaEventArgs : EventArgs
    {
        public CreateAreaEventArgs(BrickGraphics graph) { Graph = graph; }
        public BrickGraphics Graph { get; }
    }
    public delegate void CreateAreaEventHandler(object sender, CreateAreaEventArgs e);

    public class PageWatermark
    {
        /// <summary>
        /// Never shown in the document here, unlike DevExpress, which prints the watermark text on
        /// its pages.
        /// </summary>
        public string Text { get; set; }
    }

    public class PrintingSystemBase : Component, ISupportInitialize
    {
        public List<object> Links { get; } = new List<object>();
        public PageWatermark Watermark { get; } = new PageWatermark();
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class PrintingSystem : PrintingSystemBase
    {
        public PrintingSystem() { }
        public PrintingSystem(IContainer container) { container.Add(this); }
    }

    /// <summary>
    /// Builds a plain text document of its Component (a grid: its shown columns and rows) between the
    /// report header and footer its handlers draw. No printer is used: print and preview show the document.
    /// </summary>
    public class PrintableComponentLink : Component
    {
        private List<string> _document;

        public PrintableComponentLink(IContainer container) { container.Add(this); }
        public PrintableComponentLink(PrintingSystemBase printingSystem) { PrintingSystemBase = printingSystem; }

        public object Component { get; set; }
        public PrintingSystemBase PrintingSystemBase { get; set; }
        public PaperKind PaperKind { get; set; }
        public bool Landscape { get; set; }

        public event CreateAreaEventHandler CreateReportHeaderArea;
        public event CreateAreaEventHandler CreateReportFooterArea;

        public void CreateDocument()
        {
            BrickGraphics header = new BrickGraphics(), footer = new BrickGraphics();
            CreateReportHeaderArea?.Invoke(this, new CreateAreaEventArgs(header));
            _document = new List<string>(header.Lines);
            DataGridView grid = (Component as GridControl)?.Grid;
            if (grid != null)
            {
                List<DataGridViewColumn> columns = grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).ToList();
                _document.Add(string.Join("\t", columns.Select(c => c.HeaderText)));
                foreach (DataGridViewRow row in grid.Rows)
                    if (row.Visible) _document.Add(string.Join("\t", columns.Select(c => Convert.ToString(row.Cells[c.Index].FormattedValue))));
            }
            else if (Component is ChartControl chart)
                _document.AddRange(chart.Rows().Select(r => string.Join("\t", r)));
            CreateReportFooterArea?.Invoke(this, new CreateAreaEventArgs(footer));
            _document.AddRange(footer.Lines);
        }

        public void ClearDocument() { _document = null; }

        public void ShowPreview() { ShowDocument("Druckvorschau"); }

        public void PrintDlg() { ShowDocument("Drucken (kein Drucker angeschlossen)"); }

        private void ShowDocument(string title)
        {
            if (_document == null) CreateDocument();
            using (Form form = new Form { Text = title, Size = new Size(800, 600), StartPosition = FormStartPosition.CenterParent })
            {
                form.Controls.Add(new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, WordWrap = false, Dock = DockStyle.Fill,
                    Font = new Font(FontFamily.GenericMonospace, 9), Lines = _document.ToArray() });
                form.ShowDialog();
            }
        }
    }
}
