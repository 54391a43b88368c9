/*
 * The constructor reads an existing series' id and settings from the appointment's custom fields,
 * or falls back to default settings, and copies them into the editors. On save, the editors are
 * written back into _settings, GetOccurrences turns the pattern into a list of days, and one item
 * is inserted for each day and each checked resource. The old items are deleted before the new
 * ones are inserted under the same SERIESID.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraScheduler;
using ZenmeTix.BusinessEntities;
using ZenmeTix.Common;
using ZenmeTix.DataAdapter;

namespace ZenmeTix.Presentation
{
    /// <summary>
    /// Serientermin anlegen (appointment null) oder die Serie eines Termins ändern. Die Serie wird als
    /// einzelne Termine mit gemeinsamer SERIESID gespeichert; jeder trägt die Einstellungen
    /// (ScheduleItemSeriesSettingsBE) als SERIESINFO. Beim Ändern werden die alten Termine ersetzt.
    /// </summary>
    public class EditScheduleItemSeries : XtraForm
    {
        public ComboBox cmbPlanungstyp;
        public ComboBox cmbPlanungsstatus;

        private TextEdit txtBetreff;
        private ComboBox cmbKunde;
        private ComboBox cmbTeam;
        private CheckedListBox chkLstRessourcen;
        private DateTimePicker dtZeitVon;
        private DateTimePicker dtZeitBis;
        private CheckBox chkGanztaegig;
        private ComboBox cmbMuster;
        private NumericUpDown spIntervall;
        /// <summary>
        /// Indexed by DayOfWeek, so bit i of Pattern.Weekdays belongs to chkWochentage[i].
        /// </summary>
        private CheckBox[] chkWochentage = new CheckBox[7];
        private NumericUpDown spTag;
        private DateTimePicker dtSerienBeginn;
        private RadioButton rbAnzahl;
        private NumericUpDown spAnzahl;
        private RadioButton rbEndeAm;
        private DateTimePicker dtSerienEnde;
        private SimpleButton btnSpeichern;
        private SimpleButton btnAbbruch;

        private ScheduleBE _scheduleBE;
        /// <summary>
        /// Null for a new series until the first save assigns a GUID.
        /// </summary>
        private string _seriesID;
        private ScheduleItemSeriesSettingsBE _settings = new ScheduleItemSeriesSettingsBE();
        private List<SelectListBE> _typesList;
        private List<SelectListBE> _statusesList;
        private List<SelectListBE> _groupsList;
        private List<CustomerBE> _customerList;
        private List<RessourceBE> _ressourceList;
        private ScheduleItemsDA _scheduleItemsDA = new ScheduleItemsDA();

        public EditScheduleItemSeries(Appointment appointment, SchedulerControl schedulerControl, RessourceGroupBE ressourceGroupBE,
            ScheduleBE scheduleBE, ResSettingsBE resSettingsBE)
        {
            InitializeComponent();
            _scheduleBE = scheduleBE;
            Text = appointment == null ? "Neuer Serientermin" : "Serie bearbeiten";

            // A new series defaults to 08:00 to 09:00 today.
            DateTime zeitVon = DateTime.Today.AddHours(8), zeitBis = DateTime.Today.AddHours(9);
            if (appointment != null)
            {
                _seriesID = appointment.CustomFields["SERIESID"]?.ToString();
                // _settings is replaced by what FillSettings reads from the appointment's
                // SERIESINFO.
                _settings = _scheduleItemsDA.FillSettings(new ScheduleItemBE { SERIESINFO = appointment.CustomFields["SERIESINFO"]?.ToString() }, _settings);
                zeitVon = appointment.Start;
                zeitBis = appointment.End;
            }
            // A start below the picker's minimum, such as an unset DateTime, means there are no
            // stored settings. The defaults are then a weekly series on today's weekday with 10
            // occurrences; for example, a Wednesday gives Weekdays 1 << 3 = 8.
            if (_settings._scheduleDuration.Start < DateTimePicker.MinimumDateTime)
            {
                _settings._scheduleDuration.Start = DateTime.Today;
                _settings._scheduleDuration.End = DateTime.Today.AddMonths(3);
                _settings._scheduleDuration.Range = 1;
                _settings._scheduleDuration.OccurenceCount = 10;
                _settings._pattern.Type = 1;
                _settings._pattern.Weekdays = 1 << (int)DateTime.Today.DayOfWeek;
                _settings._pattern.DayNumber = DateTime.Today.Day;
            }

            SelectListDA selectListDA = new SelectListDA();
            _typesList = selectListDA.LoadSelectListByID(AuswahllistenId.SCHEDTYPE.ToString(), scheduleBE.SCHEDID);
            _statusesList = selectListDA.LoadSelectListByID(AuswahllistenId.SCHEDSTATE.ToString(), scheduleBE.SCHEDID);
            // The teams as the planning loads them into its _groupsList, with an empty first entry.
            _groupsList = selectListDA.LoadSelectListByID(AuswahllistenId.SCHEDGROUP.ToString(), "");
            _groupsList.Insert(0, new SelectListBE { TEXT = string.Empty });
            _customerList = new CustomerDA().LoadAll();
            _customerList.Insert(0, new CustomerBE { CUSTID = string.Empty, NAME = string.Empty });
            _ressourceList = new SchedResGrpIdDA().LoadAllRessourcesForSchedule(scheduleBE.SCHEDID);
            // Type, status and team are stored as strings and matched against SELID.ToString();
            // the customer is matched by CUSTID.
            EditScheduleItem.Fill(cmbPlanungstyp, _typesList, "TEXT", _typesList.FindIndex(p => p.SELID.ToString() == _settings._scheduleSettings.Type));
            EditScheduleItem.Fill(cmbPlanungsstatus, _statusesList, "TEXT", _statusesList.FindIndex(p => p.SELID.ToString() == _settings._scheduleSettings.Status));
            EditScheduleItem.Fill(cmbKunde, _customerList, "NAME", Math.Max(0, _customerList.FindIndex(p => p.CUSTID == _settings._scheduleSettings.Customer)));
            EditScheduleItem.Fill(cmbTeam, _groupsList, "TEXT", Math.Max(0, _groupsList.FindIndex(p => p.SELID.ToString() == _settings._scheduleSettings.Group)));
            chkLstRessourcen.DisplayMember = "TXTFIELD1";
            foreach (RessourceBE ressourceBE in _ressourceList)
                chkLstRessourcen.Items.Add(ressourceBE, _settings._scheduleRessources.Any(p => p.Ressource == ressourceBE.RESID));

            txtBetreff.Text = appointment != null ? appointment.Subject : _settings._scheduleSettings.Label;
            dtZeitVon.Value = zeitVon;
            dtZeitBis.Value = zeitBis;
            chkGanztaegig.Checked = _settings._scheduleDuration.AllDay == 1;
            // The clamps keep values inside the combo box and NumericUpDown ranges set in
            // InitializeComponent, because an out-of-range value throws
            // ArgumentOutOfRangeException. For example, a stored Periodicity of 0 shows as 1.
            cmbMuster.SelectedIndex = Math.Max(0, Math.Min(3, _settings._pattern.Type));
            spIntervall.Value = Math.Max(1, Math.Min(99, _settings._pattern.Periodicity));
            for (int i = 0; i < 7; i++)
                chkWochentage[i].Checked = (_settings._pattern.Weekdays & (1 << i)) != 0;
            spTag.Value = Math.Max(1, Math.Min(31, _settings._pattern.DayNumber));
            dtSerienBeginn.Value = _settings._scheduleDuration.Start.Date;
            // Range 2 selects the end date; any other value selects the occurrence count.
            rbEndeAm.Checked = _settings._scheduleDuration.Range == 2;
            rbAnzahl.Checked = !rbEndeAm.Checked;
            spAnzahl.Value = Math.Max(1, Math.Min(999, _settings._scheduleDuration.OccurenceCount));
            // The series end is raised to the series start if it lies before it.
            dtSerienEnde.Value = _settings._scheduleDuration.End > dtSerienBeginn.Value ? _settings._scheduleDuration.End.Date : dtSerienBeginn.Value;
        }

        /// <summary>
        /// Die Tage der Serie ab Start: Pattern.Type 0 täglich, 1 wöchentlich an den Tagen in Weekdays
        /// (Bit 1 &lt;&lt; DayOfWeek), 2 monatlich am DayNumber, 3 jährlich am DayNumber im Monat des
        /// Starts; jeweils alle Periodicity Tage/Wochen/Monate/Jahre. Range 1 endet nach
        /// OccurenceCount Terminen, 2 am Tag von End.
        /// </summary>
        public static List<DateTime> GetOccurrences(ScheduleItemSeriesSettingsBE settings)
        {
            List<DateTime> tage = new List<DateTime>();
            DateTime beginn = settings._scheduleDuration.Start.Date;
            // Without an end date the walk is capped at ten years after the start, so a pattern
            // that never matches, such as weekly with no weekday set, ends with an empty list.
            DateTime ende = settings._scheduleDuration.Range == 2 ? settings._scheduleDuration.End.Date : beginn.AddYears(10);
            // This is the Monday of the start's week: (DayOfWeek + 6) % 7 counts days since
            // Monday, so Sunday (0) gives 6 and Monday (1) gives 0.
            DateTime wochenBeginn = beginn.AddDays(-(((int)beginn.DayOfWeek + 6) % 7));
            // A Periodicity below 1 is treated as 1, so the modulo below never divides by zero.
            int intervall = Math.Max(1, settings._pattern.Periodicity);

            // Walks forward one day at a time. With Range 1 the walk stops once OccurenceCount
            // days have been collected; with Range 2 it stops after the end day.
            for (DateTime tag = beginn; tag <= ende && (settings._scheduleDuration.Range == 2 || tage.Count < settings._scheduleDuration.OccurenceCount); tag = tag.AddDays(1))
            {
                // Counts whole months between the start's month and this day, ignoring the day of
                // the month.
                int monate = (tag.Year - beginn.Year) * 12 + tag.Month - beginn.Month;
                bool treffer;
                switch (settings._pattern.Type)
                {
                    case 0: treffer = (tag - beginn).Days % intervall == 0; break;
                    // Weeks are counted from that Monday. With Periodicity 2, Weekdays Monday and
                    // Friday and a Wednesday start, the first Friday matches, the next week is
                    // skipped and the Monday after it matches.
                    case 1: treffer = (settings._pattern.Weekdays & (1 << (int)tag.DayOfWeek)) != 0 && (tag - wochenBeginn).Days / 7 % intervall == 0; break;
                    // A DayNumber larger than a month's length never matches, so with 31 a 30-day
                    // month has no occurrence.
                    case 2: treffer = tag.Day == settings._pattern.DayNumber && monate % intervall == 0; break;
                    // The month difference must be a multiple of 12 * Periodicity, so only the
                    // start's month in every Periodicity-th year matches.
                    default: treffer = tag.Day == settings._pattern.DayNumber && monate % (12 * intervall) == 0; break;
                }
                if (treffer) tage.Add(tag);
            }
            return tage;
        }

        /// <summary>
        /// DialogResult is reset so the early return keeps the dialog open. At least one resource
        /// must be checked and, unless the series is all-day, the end time must be later than the
        /// start time; only the times of day are compared.
        /// </summary>
        private void btnSpeichern_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.None;
            if (chkLstRessourcen.CheckedIndices.Count == 0 || (!chkGanztaegig.Checked && dtZeitBis.Value.TimeOfDay <= dtZeitVon.Value.TimeOfDay)) return;

            CustomerBE customerBE = _customerList[Math.Max(0, cmbKunde.SelectedIndex)];
            int typ = cmbPlanungstyp.SelectedIndex >= 0 ? _typesList[cmbPlanungstyp.SelectedIndex].SELID : 0;
            int status = cmbPlanungsstatus.SelectedIndex >= 0 ? _statusesList[cmbPlanungsstatus.SelectedIndex].SELID : 0;
            // The team is stored as its SELID string and parsed back for the items; a failed parse
            // leaves gruppe at 0.
            _settings._scheduleSettings.Group = _groupsList[Math.Max(0, cmbTeam.SelectedIndex)].SELID.ToString();
            int gruppe;
            int.TryParse(_settings._scheduleSettings.Group, out gruppe);

            _settings._scheduleSettings.Customer = customerBE.CUSTID;
            _settings._scheduleSettings.Label = txtBetreff.Text;
            _settings._scheduleSettings.Type = typ.ToString();
            _settings._scheduleSettings.Status = status.ToString();
            // The resource list is rebuilt from the checked entries, not merged with the old one.
            _settings._scheduleRessources.Clear();
            foreach (int i in chkLstRessourcen.CheckedIndices)
                _settings._scheduleRessources.Add(new ScheduleItemSeriesSettingsBE.ScheduleRessources { Ressource = _ressourceList[i].RESID });
            // Start and End join the series dates with the times of day.
            _settings._scheduleDuration.Start = dtSerienBeginn.Value.Date + dtZeitVon.Value.TimeOfDay;
            _settings._scheduleDuration.End = dtSerienEnde.Value.Date + dtZeitBis.Value.TimeOfDay;
            _settings._scheduleDuration.Range = rbEndeAm.Checked ? 2 : 1;
            _settings._scheduleDuration.OccurenceCount = (int)spAnzahl.Value;
            _settings._scheduleDuration.AllDay = chkGanztaegig.Checked ? 1 : 0;
            _settings._pattern.Type = cmbMuster.SelectedIndex;
            _settings._pattern.Periodicity = (int)spIntervall.Value;
            _settings._pattern.DayNumber = (int)spTag.Value;
            _settings._pattern.Weekdays = 0;
            for (int i = 0; i < 7; i++)
                if (chkWochentage[i].Checked) _settings._pattern.Weekdays |= 1 << i;

            // An existing series loses all its stored items before the regenerated ones are
            // inserted.
            if (string.IsNullOrEmpty(_seriesID))
                _seriesID = Guid.NewGuid().ToString();
            else
                _scheduleItemsDA.DeleteScheduleItemsOfSerie(_seriesID);

            // The settings are serialised once, and the same string goes on every item.
            string seriesInfo = _scheduleItemsDA.SaveSettings(_settings);
            // One item for each day and each checked resource, so 10 days with 2 resources insert
            // 20 items. All-day items run from midnight to the next midnight.
            foreach (DateTime tag in GetOccurrences(_settings))
            {
                foreach (int i in chkLstRessourcen.CheckedIndices)
                {
                    RessourceBE ressourceBE = _ressourceList[i];
                    _scheduleItemsDA.InsertScheduleItem(new ScheduleItemBE
                    {
                        SCHEDID = _scheduleBE.SCHEDID, RESID = ressourceBE.RESSCHEDID, RESORIGID = ressourceBE.RESID, RESNAME = ressourceBE.TXTFIELD1,
                        CUSTID = customerBE.CUSTID, CUSTNAME = customerBE.NAME, CAPTION = txtBetreff.Text,
                        WHOLEDAY = _settings._scheduleDuration.AllDay,
                        STARTDATE = chkGanztaegig.Checked ? tag : tag + dtZeitVon.Value.TimeOfDay,
                        ENDDATE = chkGanztaegig.Checked ? tag.AddDays(1) : tag + dtZeitBis.Value.TimeOfDay,
                        SCHEDULETYPE = typ, SCHEDULESTATE = status, SCHEDULEGROUP = gruppe,
                        SERIESID = _seriesID, SERIESINFO = seriesInfo
                    });
                }
            }
            DialogResult = DialogResult.OK;
        }

        private void AddAt(Control control, int x, int y)
        {
            control.Location = new Point(x, y);
            Controls.Add(control);
        }

        /// <summary>
        /// The label sits at x 12, 3 pixels lower than the control at x 120.
        /// </summary>
        private void AddRow(string text, Control control, int y)
        {
            AddAt(new LabelControl { Text = text }, 12, y + 3);
            AddAt(control, 120, y);
        }

        /// <summary>
        /// The order of cmbMuster's items matches Pattern.Type 0 to 3. The weekday boxes are placed
        /// at 120 + ((i + 6) % 7) * 48, so Monday (1) lands at 120 and Sunday (0) at 408.
        /// </summary>
        private void InitializeComponent()
        {
            txtBetreff = new TextEdit { Size = new Size(340, 20) };
            cmbKunde = new ComboBox { Size = new Size(340, 20), DropDownStyle = ComboBoxStyle.DropDownList };
            cmbPlanungstyp = new ComboBox { Size = new Size(200, 20), DropDownStyle = ComboBoxStyle.DropDownList };
            cmbPlanungsstatus = new ComboBox { Size = new Size(200, 20), DropDownStyle = ComboBoxStyle.DropDownList };
            cmbTeam = new ComboBox { Size = new Size(200, 20), DropDownStyle = ComboBoxStyle.DropDownList };
            chkLstRessourcen = new CheckedListBox { Size = new Size(340, 52), CheckOnClick = true };
            dtZeitVon = new DateTimePicker { Size = new Size(70, 20), Format = DateTimePickerFormat.Custom, CustomFormat = "HH:mm", ShowUpDown = true };
            dtZeitBis = new DateTimePicker { Size = new Size(70, 20), Format = DateTimePickerFormat.Custom, CustomFormat = "HH:mm", ShowUpDown = true };
            chkGanztaegig = new CheckBox { Text = "Ganztägig", AutoSize = true };
            cmbMuster = new ComboBox { Size = new Size(120, 20), DropDownStyle = ComboBoxStyle.DropDownList };
            cmbMuster.Items.AddRange(new object[] { "Täglich", "Wöchentlich", "Monatlich", "Jährlich" });
            spIntervall = new NumericUpDown { Size = new Size(50, 20), Minimum = 1, Maximum = 99 };
            spTag = new NumericUpDown { Size = new Size(50, 20), Minimum = 1, Maximum = 31 };
            dtSerienBeginn = new DateTimePicker { Size = new Size(100, 20), Format = DateTimePickerFormat.Short };
            rbAnzahl = new RadioButton { Text = "Ende nach", AutoSize = true };
            spAnzahl = new NumericUpDown { Size = new Size(60, 20), Minimum = 1, Maximum = 999 };
            rbEndeAm = new RadioButton { Text = "Ende am", AutoSize = true };
            dtSerienEnde = new DateTimePicker { Size = new Size(100, 20), Format = DateTimePickerFormat.Short };
            btnSpeichern = new SimpleButton { Text = "Speichern", Size = new Size(90, 25) };
            btnAbbruch = new SimpleButton { Text = "Abbrechen", Size = new Size(90, 25), DialogResult = DialogResult.Cancel };
            btnSpeichern.Click += btnSpeichern_Click;

            AddRow("Betreff", txtBetreff, 12);
            AddRow("Kunde", cmbKunde, 40);
            AddRow("Typ", cmbPlanungstyp, 68);
            AddRow("Status", cmbPlanungsstatus, 96);
            AddRow("Team", cmbTeam, 124);
            AddRow("Ressourcen", chkLstRessourcen, 152);
            AddRow("Uhrzeit von", dtZeitVon, 212);
            AddAt(new LabelControl { Text = "bis" }, 200, 215);
            AddAt(dtZeitBis, 230, 212);
            AddAt(chkGanztaegig, 320, 213);
            AddRow("Wiederholung", cmbMuster, 240);
            AddAt(new LabelControl { Text = "alle" }, 250, 243);
            AddAt(spIntervall, 280, 240);
            AddAt(new LabelControl { Text = "Tage/Wochen/Monate/Jahre", AutoSize = true }, 335, 243);
            string[] wochentage = { "So", "Mo", "Di", "Mi", "Do", "Fr", "Sa" };
            for (int i = 0; i < 7; i++)
            {
                // Index = DayOfWeek (0 = Sonntag), angezeigt ab Montag.
                chkWochentage[i] = new CheckBox { Text = wochentage[i], AutoSize = true };
                AddAt(chkWochentage[i], 120 + (i + 6) % 7 * 48, 268);
            }
            AddAt(new LabelControl { Text = "Wochentage" }, 12, 271);
            AddRow("Tag im Monat", spTag, 296);
            AddRow("Serienbeginn", dtSerienBeginn, 324);
            AddAt(rbAnzahl, 120, 353);
            AddAt(spAnzahl, 230, 352);
            AddAt(new LabelControl { Text = "Terminen" }, 295, 355);
            AddAt(rbEndeAm, 120, 381);
            AddAt(dtSerienEnde, 230, 380);
            AddAt(btnSpeichern, 274, 415);
            AddAt(btnAbbruch, 370, 415);

            CancelButton = btnAbbruch;
            ClientSize = new Size(500, 452);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
        }
    }
}
