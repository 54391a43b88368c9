/*
 * The constructor loads the customers and the schedule's resources. It fills the combo boxes from
 * those lists and from the scheduler form's type, status and team lists, then copies the item's
 * values into the editors. Each combo box index equals the index in its backing list, and the save
 * handler relies on this to map a selection back to an entity. Saving checks the input, the
 * working time and, if required, conflicts through WorkingTimeHelper, then inserts or updates
 * through ScheduleItemsDA.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraScheduler;
using ZenmeTix.BusinessEntities;
using ZenmeTix.Common;
using ZenmeTix.DataAdapter;

namespace ZenmeTix.Presentation
{
    /// <summary>
    /// Einen Termin anlegen (Globals.ErfassStatus 1) oder ändern (2) und speichern. Typ und Status
    /// sind Indizes in _typesList/_statusesList der Planung; der Aufrufer setzt und liest sie über
    /// cmbPlanungstyp/cmbPlanungsstatus und lädt nach OK neu.
    /// </summary>
    public class EditScheduleItem : XtraForm
    {
        public ComboBox cmbPlanungstyp;
        public ComboBox cmbPlanungsstatus;

        private TextEdit txtBetreff;
        private ComboBox cmbKunde;
        private ComboBox cmbRessource;
        private ComboBox cmbTeam;
        private DateTimePicker dtBeginn;
        private DateTimePicker dtEnde;
        private CheckBox chkGanztaegig;
        private MemoEdit txtBeschreibung;
        private SimpleButton btnSpeichern;
        private SimpleButton btnAbbruch;

        private ScheduleItemBE _scheduleItemBE;
        private ScheduleBE _scheduleBE;
        private Scheduler _schedulerForm;
        private List<EventsAndVacationsBE> _holidaysList;
        private List<CustomerBE> _customerList;
        private List<RessourceBE> _ressourceList;
        private List<SelectListBE> _groupsList;
        private ScheduleItemsDA _scheduleItemsDA = new ScheduleItemsDA();
        private WorkingTimeHelper _workingTimeHelper = new WorkingTimeHelper();

        public EditScheduleItem(ScheduleItemBE scheduleItemBE, SchedulerControl schedulerControl, RessourceGroupBE ressourceGroupBE,
            ScheduleBE scheduleBE, ResSettingsBE resSettingsBE, Scheduler schedulerForm, List<EventsAndVacationsBE> holidaysList)
        {
            InitializeComponent();
            _scheduleItemBE = scheduleItemBE;
            _scheduleBE = scheduleBE;
            _schedulerForm = schedulerForm;
            _holidaysList = holidaysList;
            Text = Globals.ErfassStatus == Globals.Erfassen.Einfuegen ? "Neuer Termin" : "Termin bearbeiten";

            _customerList = new CustomerDA().LoadAll();
            // The empty customer at index 0 is selected when the item has no customer, because a
            // null CUSTID is compared as an empty string.
            _customerList.Insert(0, new CustomerBE { CUSTID = string.Empty, NAME = string.Empty });
            _ressourceList = new SchedResGrpIdDA().LoadAllRessourcesForSchedule(scheduleBE.SCHEDID);
            Fill(cmbKunde, _customerList, "NAME", _customerList.FindIndex(p => p.CUSTID == (scheduleItemBE.CUSTID ?? string.Empty)));
            // Matched on RESSCHEDID. If no resource matches, FindIndex gives -1, nothing is
            // selected and saving is refused until a resource is chosen.
            Fill(cmbRessource, _ressourceList, "TXTFIELD1", _ressourceList.FindIndex(p => p.RESSCHEDID == scheduleItemBE.RESID));
            Fill(cmbPlanungstyp, schedulerForm._typesList, "TEXT", schedulerForm._typesList.FindIndex(p => p.SELID == scheduleItemBE.SCHEDULETYPE));
            Fill(cmbPlanungsstatus, schedulerForm._statusesList, "TEXT", schedulerForm._statusesList.FindIndex(p => p.SELID == scheduleItemBE.SCHEDULESTATE));
            // Copied so that the empty first entry is not inserted into the scheduler form's own
            // list.
            _groupsList = new List<SelectListBE>(schedulerForm._groupsList);
            _groupsList.Insert(0, new SelectListBE { TEXT = string.Empty });
            // An unknown team falls back to the empty entry, while an unknown type or status
            // leaves its combo box unselected.
            Fill(cmbTeam, _groupsList, "TEXT", Math.Max(0, _groupsList.FindIndex(p => p.SELID == scheduleItemBE.SCHEDULEGROUP)));

            txtBetreff.Text = scheduleItemBE.CAPTION;
            chkGanztaegig.Checked = scheduleItemBE.WHOLEDAY == 1;
            // A start at or below the picker's minimum, such as an unset DateTime, is replaced by
            // now, because assigning a smaller value to the picker throws.
            dtBeginn.Value = scheduleItemBE.STARTDATE > DateTimePicker.MinimumDateTime ? scheduleItemBE.STARTDATE : DateTime.Now;
            // Ganztägige Termine enden um 0 Uhr des Folgetags; angezeigt wird der letzte Tag.
            DateTime ende = scheduleItemBE.WHOLEDAY == 1 ? scheduleItemBE.ENDDATE.AddDays(-1) : scheduleItemBE.ENDDATE;
            // The end is raised to the start if it lies before it, so the save check end >= begin
            // holds from the start.
            dtEnde.Value = ende > dtBeginn.Value ? ende : dtBeginn.Value;
            txtBeschreibung.Text = scheduleItemBE.DESCRIPTION;
        }

        /// <summary>
        /// Adds the list's items in order without clearing the combo box, so item i is list[i]. A
        /// selectedIndex of -1 leaves nothing selected.
        /// </summary>
        internal static void Fill<T>(ComboBox comboBox, List<T> list, string displayMember, int selectedIndex)
        {
            comboBox.DisplayMember = displayMember;
            foreach (T item in list) comboBox.Items.Add(item);
            comboBox.SelectedIndex = selectedIndex;
        }

        /// <summary>
        /// DialogResult is reset first so every early return keeps the dialog open. For an all-day
        /// item the start is cut to midnight and the end moves to the midnight after the end day: a
        /// begin of 10:00 on one day and an end of 09:00 the next day give two whole days, ending
        /// at 0:00 on the third.
        /// </summary>
        private void btnSpeichern_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.None;
            if (cmbRessource.SelectedIndex < 0 || dtEnde.Value < dtBeginn.Value) return;

            RessourceBE ressourceBE = _ressourceList[cmbRessource.SelectedIndex];
            CustomerBE customerBE = _customerList[Math.Max(0, cmbKunde.SelectedIndex)];

            _scheduleItemBE.CAPTION = txtBetreff.Text;
            _scheduleItemBE.CUSTID = customerBE.CUSTID;
            _scheduleItemBE.CUSTNAME = customerBE.NAME;
            _scheduleItemBE.RESID = ressourceBE.RESSCHEDID;
            _scheduleItemBE.RESORIGID = ressourceBE.RESID;
            _scheduleItemBE.RESNAME = ressourceBE.TXTFIELD1;
            _scheduleItemBE.WHOLEDAY = chkGanztaegig.Checked ? 1 : 0;
            _scheduleItemBE.STARTDATE = chkGanztaegig.Checked ? dtBeginn.Value.Date : dtBeginn.Value;
            _scheduleItemBE.ENDDATE = chkGanztaegig.Checked ? dtEnde.Value.Date.AddDays(1) : dtEnde.Value;
            // With no selection the item keeps its previous type and status, whereas team and
            // customer fall back to their empty entry.
            if (cmbPlanungstyp.SelectedIndex >= 0)
                _scheduleItemBE.SCHEDULETYPE = _schedulerForm._typesList[cmbPlanungstyp.SelectedIndex].SELID;
            if (cmbPlanungsstatus.SelectedIndex >= 0)
                _scheduleItemBE.SCHEDULESTATE = _schedulerForm._statusesList[cmbPlanungsstatus.SelectedIndex].SELID;
            _scheduleItemBE.SCHEDULEGROUP = _groupsList[Math.Max(0, cmbTeam.SelectedIndex)].SELID;
            _scheduleItemBE.DESCRIPTION = txtBeschreibung.Text;
            _scheduleItemBE.SCHEDID = _scheduleBE.SCHEDID;

            // The working-time check uses the original resource id RESORIGID. The conflict check
            // uses the schedule resource id RESID and the item's own id, which is empty for a new
            // item.
            if (!_workingTimeHelper.IsValidWorkingTime(_scheduleItemBE.STARTDATE, _scheduleItemBE.ENDDATE, _scheduleItemBE.RESORIGID, _scheduleBE, _holidaysList))
            {
                JVHelper.ShowMessageDialog("Der Termin liegt außerhalb der Arbeitszeit oder auf einem Feiertag.", MessageType.mTypeWarning, 1);
                return;
            }
            // Conflicts are checked only when the schedule's settings forbid editing items that
            // conflict.
            if (!_scheduleBE.SETTINGSBE.ActiveScheduleGlobal.AllowEditScheduleItemOnItemConflict
                && _workingTimeHelper.HasRessourceConflicts(_scheduleItemBE.RESID, _scheduleItemBE.STARTDATE, _scheduleItemBE.ENDDATE,
                    _scheduleItemBE.SCHEDITEMID ?? string.Empty, _scheduleItemBE.WHOLEDAY).Rows.Count > 0)
            {
                JVHelper.ShowMessageDialog("Die Ressource ist in diesem Zeitraum bereits verplant.", MessageType.mTypeWarning, 1);
                return;
            }

            // An item without SCHEDITEMID is inserted even in edit status.
            if (Globals.ErfassStatus == Globals.Erfassen.Einfuegen || string.IsNullOrEmpty(_scheduleItemBE.SCHEDITEMID))
                _scheduleItemsDA.InsertScheduleItem(_scheduleItemBE);
            else
                _scheduleItemsDA.UpdateScheduleItem(_scheduleItemBE);
            DialogResult = DialogResult.OK;
        }

        private void AddRow(string text, Control control, int y)
        {
            Controls.Add(new LabelControl { Text = text, Location = new Point(12, y + 3) });
            control.Location = new Point(120, y);
            Controls.Add(control);
        }

        /// <summary>
        /// Only btnAbbruch carries a dialog result, so Speichern closes the form only when
        /// btnSpeichern_Click sets OK.
        /// </summary>
        private void InitializeComponent()
        {
            txtBetreff = new TextEdit { Size = new Size(340, 20) };
            cmbKunde = new ComboBox { Size = new Size(340, 20), DropDownStyle = ComboBoxStyle.DropDownList };
            cmbRessource = new ComboBox { Size = new Size(340, 20), DropDownStyle = ComboBoxStyle.DropDownList };
            dtBeginn = new DateTimePicker { Size = new Size(150, 20), Format = DateTimePickerFormat.Custom, CustomFormat = "dd.MM.yyyy HH:mm" };
            dtEnde = new DateTimePicker { Size = new Size(150, 20), Format = DateTimePickerFormat.Custom, CustomFormat = "dd.MM.yyyy HH:mm" };
            cmbTeam = new ComboBox { Size = new Size(200, 20), DropDownStyle = ComboBoxStyle.DropDownList };
            chkGanztaegig = new CheckBox { Text = "Ganztägig", Location = new Point(290, 180), AutoSize = true };
            cmbPlanungstyp = new ComboBox { Size = new Size(200, 20), DropDownStyle = ComboBoxStyle.DropDownList };
            cmbPlanungsstatus = new ComboBox { Size = new Size(200, 20), DropDownStyle = ComboBoxStyle.DropDownList };
            txtBeschreibung = new MemoEdit { Size = new Size(340, 90) };
            btnSpeichern = new SimpleButton { Text = "Speichern", Location = new Point(274, 338), Size = new Size(90, 25) };
            btnAbbruch = new SimpleButton { Text = "Abbrechen", Location = new Point(370, 338), Size = new Size(90, 25), DialogResult = DialogResult.Cancel };
            btnSpeichern.Click += btnSpeichern_Click;

            AddRow("Betreff", txtBetreff, 12);
            AddRow("Kunde", cmbKunde, 40);
            AddRow("Ressource", cmbRessource, 68);
            AddRow("Typ", cmbPlanungstyp, 96);
            AddRow("Status", cmbPlanungsstatus, 124);
            AddRow("Team", cmbTeam, 152);
            AddRow("Beginn", dtBeginn, 180);
            AddRow("Ende", dtEnde, 208);
            Controls.Add(chkGanztaegig);
            AddRow("Beschreibung", txtBeschreibung, 236);
            Controls.Add(btnSpeichern);
            Controls.Add(btnAbbruch);

            CancelButton = btnAbbruch;
            ClientSize = new Size(472, 375);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
        }
    }
}
