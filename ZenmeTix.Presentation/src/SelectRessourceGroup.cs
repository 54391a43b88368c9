/*
 * Offers the resource groups not yet linked to one schedule as a checklist and links the checked
 * ones on save. The constructor and the save handler share the schedule ID and one
 * SchedResGrpIdDA.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZenmeTix.BusinessEntities;
using ZenmeTix.DataAdapter;

namespace ZenmeTix.Presentation
{
    /// <summary>
    /// Vorhandene Ressourcengruppen der Planung zuordnen; angeboten werden nur die noch nicht
    /// zugeordneten.
    /// </summary>
    public class SelectRessourceGroup : XtraForm
    {
        private CheckedListBox chkLstGruppen;
        private SimpleButton btnSpeichern;
        private SimpleButton btnAbbruch;

        private string _scheduleID;
        private SchedResGrpIdDA _schedResGrpIdDA = new SchedResGrpIdDA();

        public SelectRessourceGroup(string scheduleID)
        {
            InitializeComponent();
            _scheduleID = scheduleID;

            // The IDs of groups already linked are collected first, so only groups with other
            // RESGRPID values enter the checklist.
            var zugeordnet = _schedResGrpIdDA.LoadAllRessourceGroupsForSchedule(scheduleID).Select(p => p.RESGRPID).ToList();
            chkLstGruppen.DisplayMember = "GROUPNAME";
            foreach (RessourceGroupBE gruppe in new RessourceGroupDA().LoadAll())
            {
                if (!zugeordnet.Contains(gruppe.RESGRPID))
                    chkLstGruppen.Items.Add(gruppe);
            }
        }

        private void btnSpeichern_Click(object sender, EventArgs e)
        {
            foreach (RessourceGroupBE gruppe in chkLstGruppen.CheckedItems)
            {
                _schedResGrpIdDA.InsertRessourceGroupForSchedule(_scheduleID, gruppe.RESGRPID, 0);
            }
            // The dialog closes with OK only here, after all inserts and even when nothing was
            // checked, because btnSpeichern has no DialogResult of its own.
            DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            chkLstGruppen = new CheckedListBox { Location = new Point(12, 12), Size = new Size(300, 200), CheckOnClick = true };
            btnSpeichern = new SimpleButton { Text = "Übernehmen", Location = new Point(126, 220), Size = new Size(90, 25) };
            btnAbbruch = new SimpleButton { Text = "Abbrechen", Location = new Point(222, 220), Size = new Size(90, 25), DialogResult = DialogResult.Cancel };
            btnSpeichern.Click += btnSpeichern_Click;

            Controls.Add(chkLstGruppen);
            Controls.Add(btnSpeichern);
            Controls.Add(btnAbbruch);

            AcceptButton = btnSpeichern;
            CancelButton = btnAbbruch;
            ClientSize = new Size(324, 257);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Ressourcengruppen zuordnen";
        }
    }
}
