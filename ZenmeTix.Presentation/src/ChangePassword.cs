/*
 * A dialog that checks the current password, checks that the new one was typed the same way twice,
 * and stores it encrypted both in the database and in the active user object.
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
    /// Kennwort des angemeldeten Benutzers ändern; verschlüsselt wie InitDBDA das KEYWORD speichert.
    /// </summary>
    public class ChangePassword : XtraForm
    {
        private ActiveUserBE _activeUserBE = ActiveUserBE.Create;
        private LabelControl lblAltesKennwort;
        private TextBox txtAltesKennwort;
        private LabelControl lblNeuesKennwort;
        private TextBox txtNeuesKennwort;
        private LabelControl lblKennwortWiederholen;
        private TextBox txtKennwortWiederholen;
        private SimpleButton btnOK;
        private SimpleButton btnAbbruch;

        public ChangePassword()
        {
            InitializeComponent();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // The entered old password is encrypted with the same key and compared with the stored
            // KEYWORD, so the stored value is never decrypted; this check runs before the match
            // check.
            if (_activeUserBE.UserBE.KEYWORD != ZenmeTix.Common.Common.Crypt(txtAltesKennwort.Text, "<CRYPT_KEY>", true))
            {
                JVHelper.ShowMessageDialog("Das alte Kennwort ist falsch.", MessageType.mTypeError, 1);
                return;
            }
            if (txtNeuesKennwort.Text != txtKennwortWiederholen.Text)
            {
                JVHelper.ShowMessageDialog("Die neuen Kennwörter stimmen nicht überein.", MessageType.mTypeError, 1);
                return;
            }
            string keyword = ZenmeTix.Common.Common.Crypt(txtNeuesKennwort.Text, "<CRYPT_KEY>", true);
            new ActiveUserDA().UpdateUserPW(_activeUserBE.UserBE.USRID, keyword);
            // Updating the in-memory user as well keeps later checks in this session in line with
            // the database.
            _activeUserBE.UserBE.KEYWORD = keyword;
            // Reached only when both checks pass; any error leaves the dialog open.
            DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            lblAltesKennwort = new LabelControl { Text = "Altes Kennwort:", Location = new Point(12, 15) };
            txtAltesKennwort = new TextBox { Location = new Point(140, 12), Size = new Size(170, 20), UseSystemPasswordChar = true };
            lblNeuesKennwort = new LabelControl { Text = "Neues Kennwort:", Location = new Point(12, 41) };
            txtNeuesKennwort = new TextBox { Location = new Point(140, 38), Size = new Size(170, 20), UseSystemPasswordChar = true };
            lblKennwortWiederholen = new LabelControl { Text = "Kennwort wiederholen:", Location = new Point(12, 67) };
            txtKennwortWiederholen = new TextBox { Location = new Point(140, 64), Size = new Size(170, 20), UseSystemPasswordChar = true };
            btnOK = new SimpleButton { Text = "OK", Location = new Point(124, 98), Size = new Size(90, 25) };
            btnAbbruch = new SimpleButton { Text = "Abbrechen", Location = new Point(220, 98), Size = new Size(90, 25), DialogResult = DialogResult.Cancel };
            btnOK.Click += btnOK_Click;

            Controls.AddRange(new Control[] { lblAltesKennwort, txtAltesKennwort, lblNeuesKennwort, txtNeuesKennwort, lblKennwortWiederholen, txtKennwortWiederholen, btnOK, btnAbbruch });

            AcceptButton = btnOK;
            CancelButton = btnAbbruch;
            ClientSize = new Size(322, 135);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Kennwort ändern";
        }
    }
}
