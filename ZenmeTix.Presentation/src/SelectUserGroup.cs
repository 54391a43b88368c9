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
    /// Benutzergruppen außer der Administratorgruppe; Neu und Bearbeiten öffnen EditUserGroups
    /// (Globals.ErfassStatus 1 = neu, 2 = ändern), das selbst speichert.
    /// </summary>
    public class SelectUserGroup : XtraForm
    {
        private UserGroupDA _userGroupDA = new UserGroupDA();
        private ListBox lstGruppen;
        private SimpleButton btnNeu;
        private SimpleButton btnBearbeiten;
        private SimpleButton btnLoeschen;
        private SimpleButton btnSchliessen;

        public SelectUserGroup()
        {
            InitializeComponent();
            lstGruppen.DisplayMember = "GROUPNAME";
            LoadData();
        }

        private void LoadData()
        {
            lstGruppen.DataSource = _userGroupDA.LoadAllForEdit();
        }

        private void EditUserGroup(int erfassStatus, UserGroupBE userGroupBE)
        {
            Globals.ErfassStatus = erfassStatus;
            using (EditUserGroups editUserGroups = new EditUserGroups(userGroupBE))
            {
                editUserGroups.ShowDialog();
            }
            LoadData();
        }

        private void btnNeu_Click(object sender, EventArgs e)
        {
            EditUserGroup(1, new UserGroupBE());
        }

        private void btnBearbeiten_Click(object sender, EventArgs e)
        {
            if (lstGruppen.SelectedItem == null) return;
            EditUserGroup(2, _userGroupDA.LoadUserGroupByID(((UserGroupBE)lstGruppen.SelectedItem).USRGRPID));
        }

        private void btnLoeschen_Click(object sender, EventArgs e)
        {
            if (lstGruppen.SelectedItem == null) return;
            if (JVHelper.ShowMessageDialog(JVHelper.ResourceHandler.GetMessage("msg1003"), MessageType.mTypeQuestion, 4) == DialogResult.OK)
            {
                _userGroupDA.DeleteUserGroup(((UserGroupBE)lstGruppen.SelectedItem).USRGRPID);
                LoadData();
            }
        }

        private void InitializeComponent()
        {
            lstGruppen = new ListBox { Location = new Point(12, 12), Size = new Size(200, 186) };
            btnNeu = new SimpleButton { Text = "Neu", Location = new Point(224, 12), Size = new Size(90, 25) };
            btnBearbeiten = new SimpleButton { Text = "Bearbeiten", Location = new Point(224, 43), Size = new Size(90, 25) };
            btnLoeschen = new SimpleButton { Text = "Löschen", Location = new Point(224, 74), Size = new Size(90, 25) };
            btnSchliessen = new SimpleButton { Text = "Schließen", Location = new Point(224, 173), Size = new Size(90, 25), DialogResult = DialogResult.Cancel };
            btnNeu.Click += btnNeu_Click;
            btnBearbeiten.Click += btnBearbeiten_Click;
            lstGruppen.DoubleClick += btnBearbeiten_Click;
            btnLoeschen.Click += btnLoeschen_Click;

            Controls.AddRange(new Control[] { lstGruppen, btnNeu, btnBearbeiten, btnLoeschen, btnSchliessen });

            CancelButton = btnSchliessen;
            ClientSize = new Size(326, 210);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Benutzergruppen";
        }
    }
}
