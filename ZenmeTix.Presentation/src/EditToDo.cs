using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZenmeTix.BusinessEntities;
using ZenmeTix.Common;
using ZenmeTix.DataAdapter;

namespace ZenmeTix.Presentation
{
    /// <summary>
    /// Aufgabe bearbeiten. Schreibt nur in m_toDoBE; speichern tut der Aufrufer (ToDo.cs), der danach
    /// die Erinnerungen (REMINDER/REMINDTIME) neu lädt.
    /// </summary>
    public class EditToDo : XtraForm
    {
        public ToDoBE m_toDoBE;

        private TextEdit txtBetreff;
        private DateTimePicker dtFaellig;
        private ComboBox cmbTyp;
        private ComboBox cmbPrioritaet;
        private TextEdit txtOrt;
        private NumericUpDown spFortschritt;
        private CheckBox chkErledigt;
        private CheckBox chkErinnerung;
        private DateTimePicker dtErinnerung;
        private MemoEdit txtNotiz;
        private SimpleButton btnSpeichern;
        private SimpleButton btnAbbruch;

        private List<SelectListBE> _toDoTypesList;
        private List<SelectListBE> _toDoPriosList;

        public EditToDo(ToDoBE toDoBE)
        {
            InitializeComponent();
            m_toDoBE = toDoBE;
            Text = Globals.ErfassStatus == Globals.Erfassen.Einfuegen ? "Neue Aufgabe" : "Aufgabe bearbeiten";

            SelectListDA selectListDA = new SelectListDA();
            _toDoTypesList = selectListDA.LoadSelectListByID(AuswahllistenId.TODOTYPE.ToString(), null);
            _toDoPriosList = selectListDA.LoadSelectListByID(AuswahllistenId.TODOPRIO.ToString(), null);
            cmbTyp.DisplayMember = "TEXT";
            cmbTyp.Items.AddRange(_toDoTypesList.ToArray());
            cmbTyp.SelectedIndex = _toDoTypesList.FindIndex(p => p.SELID == toDoBE.TODOTYPE);
            cmbPrioritaet.DisplayMember = "TEXT";
            cmbPrioritaet.Items.AddRange(_toDoPriosList.ToArray());
            cmbPrioritaet.SelectedIndex = _toDoPriosList.FindIndex(p => p.SELID == toDoBE.PRIORITY);

            txtBetreff.Text = toDoBE.CAPTION;
            dtFaellig.Value = toDoBE.DUE > DateTimePicker.MinimumDateTime ? toDoBE.DUE : DateTime.Today;
            txtOrt.Text = toDoBE.LOCATION;
            spFortschritt.Value = Math.Max(0, Math.Min(100, toDoBE.PROGRESS));
            chkErledigt.Checked = toDoBE.FINISHED == 1;
            chkErinnerung.Checked = toDoBE.REMINDER == 1;
            dtErinnerung.Value = toDoBE.REMINDTIME > DateTimePicker.MinimumDateTime ? toDoBE.REMINDTIME : DateTime.Now;
            txtNotiz.Text = toDoBE.NOTE;
        }

        private void btnSpeichern_Click(object sender, EventArgs e)
        {
            m_toDoBE.CAPTION = txtBetreff.Text;
            m_toDoBE.DUE = dtFaellig.Value.Date;
            if (cmbTyp.SelectedIndex >= 0)
                m_toDoBE.TODOTYPE = _toDoTypesList[cmbTyp.SelectedIndex].SELID;
            if (cmbPrioritaet.SelectedIndex >= 0)
                m_toDoBE.PRIORITY = _toDoPriosList[cmbPrioritaet.SelectedIndex].SELID;
            m_toDoBE.LOCATION = txtOrt.Text;
            m_toDoBE.PROGRESS = (int)spFortschritt.Value;
            m_toDoBE.FINISHED = chkErledigt.Checked ? 1 : 0;
            m_toDoBE.REMINDER = chkErinnerung.Checked ? 1 : 0;
            m_toDoBE.REMINDTIME = dtErinnerung.Value;
            m_toDoBE.NOTE = txtNotiz.Text;
            DialogResult = DialogResult.OK;
        }

        private void AddRow(string text, Control control, int y)
        {
            Controls.Add(new LabelControl { Text = text, Location = new Point(12, y + 3) });
            control.Location = new Point(120, y);
            Controls.Add(control);
        }

        private void InitializeComponent()
        {
            txtBetreff = new TextEdit { Size = new Size(340, 20) };
            dtFaellig = new DateTimePicker { Size = new Size(150, 20), Format = DateTimePickerFormat.Short };
            cmbTyp = new ComboBox { Size = new Size(200, 20), DropDownStyle = ComboBoxStyle.DropDownList };
            cmbPrioritaet = new ComboBox { Size = new Size(200, 20), DropDownStyle = ComboBoxStyle.DropDownList };
            txtOrt = new TextEdit { Size = new Size(340, 20) };
            spFortschritt = new NumericUpDown { Size = new Size(60, 20), Minimum = 0, Maximum = 100, Increment = 10 };
            chkErledigt = new CheckBox { Text = "Erledigt", Location = new Point(200, 153), AutoSize = true };
            chkErinnerung = new CheckBox { Text = "Erinnern am", Location = new Point(12, 181), AutoSize = true };
            dtErinnerung = new DateTimePicker { Location = new Point(120, 180), Size = new Size(150, 20), Format = DateTimePickerFormat.Custom, CustomFormat = "dd.MM.yyyy HH:mm" };
            txtNotiz = new MemoEdit { Size = new Size(340, 90) };
            btnSpeichern = new SimpleButton { Text = "Speichern", Location = new Point(274, 310), Size = new Size(90, 25) };
            btnAbbruch = new SimpleButton { Text = "Abbrechen", Location = new Point(370, 310), Size = new Size(90, 25), DialogResult = DialogResult.Cancel };
            btnSpeichern.Click += btnSpeichern_Click;

            AddRow("Betreff", txtBetreff, 12);
            AddRow("Fällig am", dtFaellig, 40);
            AddRow("Typ", cmbTyp, 68);
            AddRow("Priorität", cmbPrioritaet, 96);
            AddRow("Ort", txtOrt, 124);
            AddRow("Fortschritt (%)", spFortschritt, 152);
            Controls.Add(chkErledigt);
            Controls.Add(chkErinnerung);
            Controls.Add(dtErinnerung);
            AddRow("Notiz", txtNotiz, 208);
            Controls.Add(btnSpeichern);
            Controls.Add(btnAbbruch);

            CancelButton = btnAbbruch;
            ClientSize = new Size(472, 347);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
        }
    }
}
