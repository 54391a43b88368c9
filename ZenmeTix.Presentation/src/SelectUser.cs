/*
 * Maintains user records in one dialog: the list picks the user whose fields are edited, Neu
 * switches to an empty record, and save and delete write through UserDA and then reload the list.
 * The field _userBE holds the record being edited, either the list's selected object or a fresh
 * UserBE whose empty USRID marks it as new.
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
    /// Benutzer anlegen, ändern und löschen. Die Liste zeigt wie UserDA.LoadAll nur Benutzer mit
    /// ISADMIN '0'; neue Benutzer bekommen '0', ihre Rechte kommen aus der Gruppe.
    /// </summary>
    public class SelectUser : XtraForm
    {
        private UserDA _userDA = new UserDA();
        private UserBE _userBE = new UserBE();
        private ListBox lstBenutzer;
        private LabelControl lblBenutzername;
        private TextBox txtBenutzername;
        private LabelControl lblVorname;
        private TextBox txtVorname;
        private LabelControl lblNachname;
        private TextBox txtNachname;
        private LabelControl lblGruppe;
        private ComboBox cmbGruppe;
        private LabelControl lblKennwort;
        private TextBox txtKennwort;
        private SimpleButton btnNeu;
        private SimpleButton btnSpeichern;
        private SimpleButton btnLoeschen;
        private SimpleButton btnSchliessen;

        public SelectUser()
        {
            InitializeComponent();
            cmbGruppe.DisplayMember = "GROUPNAME";
            cmbGruppe.ValueMember = "USRGRPID";
            cmbGruppe.DataSource = new UserGroupDA().LoadAll();
            lstBenutzer.DisplayMember = "USRNAME";
            LoadData();
        }

        private void LoadData()
        {
            lstBenutzer.DataSource = _userDA.LoadAll();
            // An empty list switches the form straight into new-user mode, so the first save
            // inserts a user.
            if (lstBenutzer.Items.Count == 0)
            {
                btnNeu_Click(this, EventArgs.Empty);
            }
        }

        private void lstBenutzer_SelectedIndexChanged(object sender, EventArgs e)
        {
            // ClearSelected in btnNeu_Click raises this event with no selected item; returning
            // keeps the fields just cleared.
            if (lstBenutzer.SelectedItem == null) return;
            _userBE = (UserBE)lstBenutzer.SelectedItem;
            txtBenutzername.Text = _userBE.USRNAME;
            txtVorname.Text = _userBE.FIRSTNAME;
            txtNachname.Text = _userBE.LASTNAME;
            cmbGruppe.SelectedValue = _userBE.USRGRPID ?? string.Empty;
            // The stored password is never shown, so the field starts empty for every selected
            // user.
            txtKennwort.Text = string.Empty;
        }

        private void btnNeu_Click(object sender, EventArgs e)
        {
            // The group combo box keeps its current choice, so a new user starts with the group
            // last shown.
            lstBenutzer.ClearSelected();
            _userBE = new UserBE();
            txtBenutzername.Text = string.Empty;
            txtVorname.Text = string.Empty;
            txtNachname.Text = string.Empty;
            txtKennwort.Text = string.Empty;
            txtBenutzername.Focus();
        }

        /// <summary>
        /// An empty password field keeps the stored password of an existing user.
        /// </summary>
        private void btnSpeichern_Click(object sender, EventArgs e)
        {
            // Without a name or a chosen group the click does nothing and shows no message.
            if (txtBenutzername.Text.Length == 0 || cmbGruppe.SelectedValue == null) return;
            // The existence check runs only when the name differs, ignoring case, from the
            // record's current name, so renaming meier to Meier skips it.
            if (!string.Equals(_userBE.USRNAME, txtBenutzername.Text, StringComparison.OrdinalIgnoreCase) && _userDA.CheckUserExists(txtBenutzername.Text))
            {
                JVHelper.ShowMessageDialog("Ein Benutzer mit diesem Namen ist bereits vorhanden.", MessageType.mTypeError, 1);
                return;
            }
            _userBE.USRNAME = txtBenutzername.Text;
            _userBE.FIRSTNAME = txtVorname.Text;
            _userBE.LASTNAME = txtNachname.Text;
            _userBE.USRGRPID = cmbGruppe.SelectedValue.ToString();
            // A new record always gets an encrypted password here, even from an empty field.
            if (string.IsNullOrEmpty(_userBE.USRID) || txtKennwort.Text.Length > 0)
            {
                _userBE.KEYWORD = ZenmeTix.Common.Common.Crypt(txtKennwort.Text, "<CRYPT_KEY>", true);
            }
            if (string.IsNullOrEmpty(_userBE.USRID))
            {
                _userBE.ISADMIN = "0";
                _userDA.InsertUser(_userBE);
            }
            else
            {
                _userDA.UpdateUser(_userBE);
            }
            // The ID is kept before the reload because LoadData replaces the list's objects; the
            // loop then reselects the entry with that ID, which refills the fields.
            string usrId = _userBE.USRID;
            LoadData();
            foreach (UserBE userBE in lstBenutzer.Items)
            {
                if (userBE.USRID == usrId) lstBenutzer.SelectedItem = userBE;
            }
        }

        private void btnLoeschen_Click(object sender, EventArgs e)
        {
            if (lstBenutzer.SelectedItem == null) return;
            if (JVHelper.ShowMessageDialog(JVHelper.ResourceHandler.GetMessage("msg1003"), MessageType.mTypeQuestion, 4) == DialogResult.OK)
            {
                // _userBE is the selected list item here, since selecting sets it and the null
                // check above rules out new-record mode.
                _userDA.DeleteUser(_userBE.USRID);
                LoadData();
            }
        }

        private void InitializeComponent()
        {
            lstBenutzer = new ListBox { Location = new Point(12, 12), Size = new Size(180, 186) };
            lblBenutzername = new LabelControl { Text = "Benutzername:", Location = new Point(204, 15) };
            txtBenutzername = new TextBox { Location = new Point(300, 12), Size = new Size(180, 20) };
            lblVorname = new LabelControl { Text = "Vorname:", Location = new Point(204, 41) };
            txtVorname = new TextBox { Location = new Point(300, 38), Size = new Size(180, 20) };
            lblNachname = new LabelControl { Text = "Nachname:", Location = new Point(204, 67) };
            txtNachname = new TextBox { Location = new Point(300, 64), Size = new Size(180, 20) };
            lblGruppe = new LabelControl { Text = "Gruppe:", Location = new Point(204, 93) };
            cmbGruppe = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(300, 90), Size = new Size(180, 21) };
            lblKennwort = new LabelControl { Text = "Kennwort:", Location = new Point(204, 119) };
            txtKennwort = new TextBox { Location = new Point(300, 116), Size = new Size(180, 20), UseSystemPasswordChar = true };
            btnNeu = new SimpleButton { Text = "Neu", Location = new Point(12, 210), Size = new Size(90, 25) };
            btnLoeschen = new SimpleButton { Text = "Löschen", Location = new Point(108, 210), Size = new Size(90, 25) };
            btnSpeichern = new SimpleButton { Text = "Speichern", Location = new Point(294, 210), Size = new Size(90, 25) };
            btnSchliessen = new SimpleButton { Text = "Schließen", Location = new Point(390, 210), Size = new Size(90, 25), DialogResult = DialogResult.Cancel };
            lstBenutzer.SelectedIndexChanged += lstBenutzer_SelectedIndexChanged;
            btnNeu.Click += btnNeu_Click;
            btnSpeichern.Click += btnSpeichern_Click;
            btnLoeschen.Click += btnLoeschen_Click;

            Controls.AddRange(new Control[] { lstBenutzer, lblBenutzername, txtBenutzername, lblVorname, txtVorname, lblNachname, txtNachname, lblGruppe, cmbGruppe, lblKennwort, txtKennwort, btnNeu, btnLoeschen, btnSpeichern, btnSchliessen });

            CancelButton = btnSchliessen;
            ClientSize = new Size(492, 247);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Benutzer";
        }
    }
}
