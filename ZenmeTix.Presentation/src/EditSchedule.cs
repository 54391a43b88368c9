/*
 * The constructor copies the schedule entity into three editors, and the save handler copies them
 * back, trims the name and writes through ScheduleDA. The controls are created and placed in code
 * by InitializeComponent and AddRow.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZenmeTix.BusinessEntities;
using ZenmeTix.Common;
using ZenmeTix.DataAdapter;

namespace ZenmeTix.Presentation
{
    /// <summary>
    /// Neue Planung (Globals.ErfassStatus 1) oder aktuelle Planung bearbeiten (2). Speichert selbst
    /// und merkt sich die Planung als zuletzt geöffnete.
    /// </summary>
    public class EditSchedule : XtraForm
    {
        private TextEdit txtName;
        private MemoEdit txtBeschreibung;
        private MemoEdit txtNotiz;
        private SimpleButton btnSpeichern;
        private SimpleButton btnAbbruch;

        private ScheduleBE _scheduleBE;
        private ScheduleDA _scheduleDA = new ScheduleDA();
        private ResSettingsDA _resSettingsDA = new ResSettingsDA();

        public EditSchedule(ScheduleBE scheduleBE, ResSettingsBE resSettingsBE)
        {
            InitializeComponent();
            _scheduleBE = scheduleBE;
            Text = Globals.ErfassStatus == Globals.Erfassen.Einfuegen ? "Neue Planung" : "Planung bearbeiten";
            txtName.Text = scheduleBE.NAME;
            txtBeschreibung.Text = scheduleBE.DESCRIPTION;
            txtNotiz.Text = scheduleBE.NOTE;
        }

        /// <summary>
        /// An empty or whitespace-only name keeps the dialog open without a message. For a new
        /// schedule, the id returned by InsertSchedule is stored on the entity before the resource
        /// settings are created for it, because that call and the user settings both need the id.
        /// </summary>
        private void btnSpeichern_Click(object sender, EventArgs e)
        {
            if (txtName.Text.Trim().Length == 0)
            {
                DialogResult = DialogResult.None;
                return;
            }
            _scheduleBE.NAME = txtName.Text.Trim();
            _scheduleBE.DESCRIPTION = txtBeschreibung.Text;
            _scheduleBE.NOTE = txtNotiz.Text;

            if (Globals.ErfassStatus == Globals.Erfassen.Einfuegen)
            {
                _scheduleBE.SCHEDID = _scheduleDA.InsertSchedule(_scheduleBE);
                _resSettingsDA.InsertOrUpdateResSettingsForScheduler(_scheduleBE.SCHEDID);
            }
            else
            {
                _scheduleDA.UpdateSchedule(_scheduleBE);
            }

            ActiveUserBE.Create.UserSettingsBE.UsrGenerell.LastScheduleID = _scheduleBE.SCHEDID;
            ActiveUserBE.Create.UserSettingsBE.UsrGenerell.LastScheduleName = _scheduleBE.NAME;
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Places a label at x 12 and the control at x 120 on the same row; the label sits 3 pixels
        /// lower so it lines up with the editor's text.
        /// </summary>
        private void AddRow(string text, Control control, int y)
        {
            Controls.Add(new LabelControl { Text = text, Location = new Point(12, y + 3) });
            control.Location = new Point(120, y);
            Controls.Add(control);
        }

        private void InitializeComponent()
        {
            txtName = new TextEdit { Size = new Size(340, 20) };
            txtBeschreibung = new MemoEdit { Size = new Size(340, 60) };
            txtNotiz = new MemoEdit { Size = new Size(340, 60) };
            btnSpeichern = new SimpleButton { Text = "Speichern", Location = new Point(274, 185), Size = new Size(90, 25) };
            btnAbbruch = new SimpleButton { Text = "Abbrechen", Location = new Point(370, 185), Size = new Size(90, 25), DialogResult = DialogResult.Cancel };
            btnSpeichern.Click += btnSpeichern_Click;

            AddRow("Name", txtName, 12);
            AddRow("Beschreibung", txtBeschreibung, 42);
            AddRow("Notiz", txtNotiz, 112);
            Controls.Add(btnSpeichern);
            Controls.Add(btnAbbruch);

            CancelButton = btnAbbruch;
            ClientSize = new Size(472, 222);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
        }
    }
}
