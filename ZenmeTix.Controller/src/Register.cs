/*
 * A small dialog that hands a trimmed license key to LANRIDORHelper.SI and closes with OK only
 * when that call returns true.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace ZenmeTix.Controller
{
    /// <summary>
    /// Lizenzschlüssel eingeben. LANRIDORHelper.SI prüft und speichert ihn und zeigt selbst die
    /// Meldungen; ein abgelehnter Schlüssel lässt den Dialog offen.
    /// </summary>
    public class Register : XtraForm
    {
        private LabelControl lblLizenzschluessel;
        private TextEdit txtLizenzschluessel;
        private SimpleButton btnOK;
        private SimpleButton btnAbbruch;

        public Register()
        {
            InitializeComponent();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (new LANRIDORHelper().SI(txtLizenzschluessel.Text.Trim()))
            {
                DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// btnOK has no DialogResult, unlike Abbrechen, so pressing Enter (AcceptButton) runs
        /// btnOK_Click instead of closing the form directly.
        /// </summary>
        private void InitializeComponent()
        {
            lblLizenzschluessel = new LabelControl { Text = "Lizenzschlüssel:", Location = new Point(12, 15) };
            txtLizenzschluessel = new TextEdit { Location = new Point(110, 12), Size = new Size(300, 20) };
            btnOK = new SimpleButton { Text = "OK", Location = new Point(224, 45), Size = new Size(90, 25) };
            btnAbbruch = new SimpleButton { Text = "Abbrechen", Location = new Point(320, 45), Size = new Size(90, 25), DialogResult = DialogResult.Cancel };
            btnOK.Click += btnOK_Click;

            Controls.Add(lblLizenzschluessel);
            Controls.Add(txtLizenzschluessel);
            Controls.Add(btnOK);
            Controls.Add(btnAbbruch);

            AcceptButton = btnOK;
            CancelButton = btnAbbruch;
            ClientSize = new Size(422, 82);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Lizenzschlüssel eingeben";
        }
    }
}
