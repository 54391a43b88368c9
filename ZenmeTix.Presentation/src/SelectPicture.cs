/*
 * Lists the image files of the program's Symbole folder in a read-only grid and previews whichever
 * row gets focus. The constructor fills a one-column table with full paths, the focus handler
 * loads the focused path into the picture box, and the buttons close the dialog through their
 * DialogResult.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using ZenmeTix.Common;

namespace ZenmeTix.Presentation
{
    /// <summary>
    /// Symbol für eine Ressource wählen: die Bilddateien im Ordner "Symbole" des Programms. Der
    /// Aufrufer liest die gewählte Datei (voller Pfad) aus der Spalte "Filename" von grdSymbolView.
    /// </summary>
    public class SelectPicture : XtraForm
    {
        private GridControl grdSymbol;
        public GridView grdSymbolView;
        private GridColumn colFilename;
        private PictureBox picVorschau;
        private SimpleButton btnSpeichern;
        private SimpleButton btnAbbruch;

        public SelectPicture(string currentPicture)
        {
            InitializeComponent();

            DataTable symbole = new DataTable();
            symbole.Columns.Add("Filename", typeof(string));
            string ordner = Path.Combine(Globals.strProgrammRoot, "Symbole");
            // A missing folder leaves the table empty, so the grid shows no rows and nothing is
            // previewed.
            if (Directory.Exists(ordner))
            {
                foreach (string datei in Directory.GetFiles(ordner))
                {
                    // The extension is lowercased before the match, so LOGO.PNG is listed too;
                    // other files are skipped and subfolders are not searched.
                    if (new[] { ".png", ".bmp", ".gif", ".jpg", ".jpeg", ".ico" }.Contains(Path.GetExtension(datei).ToLower()))
                        symbole.Rows.Add(datei);
                }
            }
            grdSymbol.DataSource = symbole;
        }

        private void grdSymbolView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            try
            {
                // Any failure, such as no focused row or a file that is not a readable image,
                // lands in the catch and clears the preview.
                picVorschau.Image = Image.FromFile(grdSymbolView.GetRowCellValue(grdSymbolView.FocusedRowHandle, "Filename").ToString());
            }
            catch
            {
                picVorschau.Image = null;
            }
        }

        private void InitializeComponent()
        {
            grdSymbol = new GridControl();
            grdSymbolView = new GridView();
            colFilename = new GridColumn { Caption = "Datei", FieldName = "Filename", Name = "colFilename", Visible = true, VisibleIndex = 0 };
            picVorschau = new PictureBox { Location = new Point(330, 12), Size = new Size(120, 120), SizeMode = PictureBoxSizeMode.Zoom };
            btnSpeichern = new SimpleButton { Text = "Übernehmen", Location = new Point(264, 265), Size = new Size(90, 25), DialogResult = DialogResult.OK };
            btnAbbruch = new SimpleButton { Text = "Abbrechen", Location = new Point(360, 265), Size = new Size(90, 25), DialogResult = DialogResult.Cancel };

            grdSymbol.Location = new Point(12, 12);
            grdSymbol.Size = new Size(306, 240);
            grdSymbol.MainView = grdSymbolView;
            grdSymbol.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { grdSymbolView });
            grdSymbolView.GridControl = grdSymbol;
            grdSymbolView.Columns.AddRange(new GridColumn[] { colFilename });
            grdSymbolView.OptionsBehavior.Editable = false;
            grdSymbolView.OptionsView.ShowGroupPanel = false;
            grdSymbolView.FocusedRowChanged += grdSymbolView_FocusedRowChanged;

            Controls.Add(grdSymbol);
            Controls.Add(picVorschau);
            Controls.Add(btnSpeichern);
            Controls.Add(btnAbbruch);

            AcceptButton = btnSpeichern;
            CancelButton = btnAbbruch;
            ClientSize = new Size(462, 302);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Symbol wählen";
        }
    }
}
