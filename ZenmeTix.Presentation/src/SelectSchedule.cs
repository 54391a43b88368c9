/*
 * Lists all schedules by NAME and, on Öffnen or a double-click, writes the chosen schedule's ID
 * and name into the active user's general settings before closing with OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZenmeTix.BusinessEntities;
using ZenmeTix.DataAdapter;

namespace ZenmeTix.Presentation
{
    /// <summary>
    /// Planung wählen; die Wahl steht danach in UsrGenerell.LastScheduleID/LastScheduleName (wie im
    /// Backstage "Planung öffnen").
    /// </summary>
    public class SelectSchedule : XtraForm
    {
        private ListBox lstPlanungen;
        private SimpleButton btnOeffnen;
        private SimpleButton btnAbbruch;

        public SelectSchedule()
        {
            InitializeComponent();
            lstPlanungen.DisplayMember = "NAME";
            lstPlanungen.DataSource = new ScheduleDA().LoadAll();
        }

        private void btnOeffnen_Click(object sender, EventArgs e)
        {
            ScheduleBE scheduleBE = lstPlanungen.SelectedItem as ScheduleBE;
            // With nothing selected the handler returns and the dialog stays open, so the settings
            // keep their previous schedule.
            if (scheduleBE == null) return;

            ActiveUserBE.Create.UserSettingsBE.UsrGenerell.LastScheduleID = scheduleBE.SCHEDID;
            ActiveUserBE.Create.UserSettingsBE.UsrGenerell.LastScheduleName = scheduleBE.NAME;
            DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            lstPlanungen = new ListBox { Location = new Point(12, 12), Size = new Size(300, 200) };
            btnOeffnen = new SimpleButton { Text = "Öffnen", Location = new Point(126, 220), Size = new Size(90, 25) };
            btnAbbruch = new SimpleButton { Text = "Abbrechen", Location = new Point(222, 220), Size = new Size(90, 25), DialogResult = DialogResult.Cancel };
            btnOeffnen.Click += btnOeffnen_Click;
            lstPlanungen.DoubleClick += btnOeffnen_Click;

            Controls.Add(lstPlanungen);
            Controls.Add(btnOeffnen);
            Controls.Add(btnAbbruch);

            AcceptButton = btnOeffnen;
            CancelButton = btnAbbruch;
            ClientSize = new Size(324, 257);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Planung öffnen";
        }
    }
}
