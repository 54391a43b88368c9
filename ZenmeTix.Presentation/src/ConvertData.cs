/*
 * A dialog that shows per-area counts from the old database, then converts all areas in one fixed
 * order on the UI thread and fills the error list. _convertBEList holds one row per area and is
 * updated in place during the run. ShowCounters redraws the list view from it after each area. The
 * start button stays disabled after one run, so each dialog instance converts only once.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZenmeTix.ConvertOldData;

namespace ZenmeTix.Presentation
{
    /// <summary>
    /// Datenübernahme aus der alten Installation, deren Datenbank ConvertCheck in
    /// Globals.strOldDbServer/strOldDbFile gefunden hat: zeigt, was sie enthält, übernimmt es und
    /// listet die Einträge, die nicht übernommen werden konnten.
    /// </summary>
    public class ConvertData : XtraForm
    {
        private ConvertDA _convertDA = new ConvertDA();
        private List<ConvertBE> _convertBEList;

        private ListView lvBereiche;
        private Label lblStatus;
        private ProgressBar pbFortschritt;
        private Label lblFehler;
        private ListBox lstFehler;
        private SimpleButton btnStarten;
        private SimpleButton btnSchliessen;

        public ConvertData()
        {
            InitializeComponent();
            // Counts are loaded at construction, so the list shows what will be converted before
            // the user starts.
            _convertBEList = _convertDA.GetConvertCounters();
            ShowCounters();
        }

        private void btnStarten_Click(object sender, EventArgs e)
        {
            btnStarten.Enabled = false;
            btnSchliessen.Enabled = false;
            Cursor = Cursors.WaitCursor;

            // Entfernt zuerst eine frühere Übernahme, liest dann alles ein und übernimmt die
            // Systemeinstellungen.
            ShowStatus("Die Daten werden eingelesen ...");
            _convertDA.ReadOldData();

            // Benutzergruppen vor den Benutzern (die alte Administratorgruppe wird zusammengeführt),
            // Kunden, Pins, ToDo's und Planungseinträge vor den Auswahllisten, die deren Ids umschlüsseln.
            int[] reihenfolge = { 9, 10, 3, 4, 1, 6, 8, 7, 2, 11 };
            // One progress step per area: ten areas give Maximum 10 with Step 1.
            pbFortschritt.Maximum = reihenfolge.Length;
            foreach (int convertType in reihenfolge)
            {
                ConvertBE convertBE = _convertBEList.Find(c => c.ConvertType == convertType);
                ShowStatus(convertBE.AREA + " werden übernommen ...");

                // The error list is cumulative, so an area's errors are the growth during its own
                // conversion: 3 before and 5 after means 2 errors.
                int fehlerVorher = _convertDA.GetConvertError().Count;
                int uebernommen = ConvertArea(convertType);
                int fehler = _convertDA.GetConvertError().Count - fehlerVorher;

                // With errors, the count is derived from the area total instead of the returned
                // value: COUNTER 40 and 2 errors give 38.
                convertBE.CONVERTED = fehler == 0 ? uebernommen : convertBE.COUNTER - fehler;
                // STATE 1 marks a clean area, 2 an area with errors.
                convertBE.STATE = fehler == 0 ? 1 : 2;
                convertBE.NOTE = fehler == 0 ? "OK" : fehler + " Fehler";
                ShowCounters();
                pbFortschritt.PerformStep();
            }
            // Runs once, after every area has been converted.
            _convertDA.ConvertWorkingInfo();

            foreach (ConvertErrorBE convertErrorBE in _convertDA.GetConvertError())
            {
                lstFehler.Items.Add(string.Format("{0}: {1} ({2})", convertErrorBE.AREA, convertErrorBE.LABEL, convertErrorBE.ERRID));
            }
            ShowStatus(lstFehler.Items.Count == 0 ? "Die Daten wurden übernommen." : "Die Daten wurden übernommen, die unten genannten Einträge nicht.");
            Cursor = Cursors.Default;
            btnSchliessen.Enabled = true;
        }

        /// <summary>
        /// Maps an area number to its conversion call and returns the count that call reports; any
        /// number not listed goes to ConvertSelectList.
        /// </summary>
        private int ConvertArea(int convertType)
        {
            switch (convertType)
            {
                case 1: return _convertDA.ConvertSchedule();
                case 2: return _convertDA.ConvertScheduleItem();
                case 3: return _convertDA.ConvertRessourceGroup();
                case 4: return _convertDA.ConvertRessource();
                case 6: return _convertDA.ConvertCustomer();
                case 7: return _convertDA.ConvertToDo();
                case 8: return _convertDA.ConvertPin();
                case 9: return _convertDA.ConvertUserGroup();
                case 10: return _convertDA.ConvertUser();
                default: return _convertDA.ConvertSelectList(); // 11
            }
        }

        private void ShowCounters()
        {
            lvBereiche.Items.Clear();
            foreach (ConvertBE convertBE in _convertBEList)
            {
                lvBereiche.Items.Add(new ListViewItem(new[] { convertBE.AREA, convertBE.COUNTER.ToString(), convertBE.CONVERTED.ToString(), convertBE.NOTE }));
            }
        }

        private void ShowStatus(string text)
        {
            lblStatus.Text = text;
            // The conversion loop keeps the message loop busy, so the status label is repainted
            // here at once instead of after the run.
            Refresh();
        }

        private void InitializeComponent()
        {
            lvBereiche = new ListView { Location = new Point(12, 12), Size = new Size(420, 210), View = View.Details, FullRowSelect = true, HeaderStyle = ColumnHeaderStyle.Nonclickable };
            lvBereiche.Columns.Add("Bereich", 150);
            lvBereiche.Columns.Add("Anzahl", 70, HorizontalAlignment.Right);
            lvBereiche.Columns.Add("Übernommen", 90, HorizontalAlignment.Right);
            lvBereiche.Columns.Add("Hinweis", 100);
            lblStatus = new Label { Location = new Point(12, 230), Size = new Size(420, 18), Text = "Eine frühere Übernahme wird dabei ersetzt." };
            pbFortschritt = new ProgressBar { Location = new Point(12, 250), Size = new Size(420, 18), Step = 1 };
            lblFehler = new Label { Location = new Point(12, 276), Size = new Size(420, 18), Text = "Nicht übernommen:" };
            lstFehler = new ListBox { Location = new Point(12, 294), Size = new Size(420, 95) };
            btnStarten = new SimpleButton { Text = "Übernahme starten", Location = new Point(212, 398), Size = new Size(120, 25) };
            btnSchliessen = new SimpleButton { Text = "Schließen", Location = new Point(342, 398), Size = new Size(90, 25), DialogResult = DialogResult.Cancel };
            btnStarten.Click += btnStarten_Click;

            Controls.Add(lvBereiche);
            Controls.Add(lblStatus);
            Controls.Add(pbFortschritt);
            Controls.Add(lblFehler);
            Controls.Add(lstFehler);
            Controls.Add(btnStarten);
            Controls.Add(btnSchliessen);

            CancelButton = btnSchliessen;
            ClientSize = new Size(444, 435);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Datenübernahme";
        }
    }
}
