/*
 * An about box whose single label combines the program name, the version, a license line and a
 * text given by the caller; the protected constructor lets derived dialogs supply their own
 * caption and text.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZenmeTix.Common;

namespace ZenmeTix.Presentation
{
    /// <summary>
    /// Über ZenmeTix: Programmname, Version und Lizenzstand wie in der Statuszeile (MainForm.SetFormText).
    /// VersionInfos und ProgramInfo zeigen ihre Angaben in derselben Form.
    /// </summary>
    public class About : XtraForm
    {
        private LabelControl lblInfo;
        private SimpleButton btnOK;

        public About()
            : this("Über " + Globals.strProgramname, Globals.strInternetPath)
        {
        }

        protected About(string caption, string info)
        {
            InitializeComponent();
            Text = caption;
            lblInfo.Text = string.Format("{0}\nVersion: {1}\n{2}\n\n{3}", Globals.strProgramname, Globals.strVersion, GetLizenzText(), info);
        }

        private static string GetLizenzText()
        {
            ZenmeTix.Controller.LANRIDORHelper lanriDorHelper = new ZenmeTix.Controller.LANRIDORHelper();
            // IT chooses between a trial line built from GL and TT and the fixed full-version
            // line.
            if (lanriDorHelper.IT())
            {
                return string.Format("Lizenz: {0} noch {1} Tag(e)", lanriDorHelper.GL(), lanriDorHelper.TT());
            }
            return "Lizenz: Registrierte Vollversion";
        }

        /// <summary>
        /// A MaximumSize of width 350 and height 0 makes the label wrap at 350 pixels with no
        /// height limit. OK is both the accept and the cancel button, so Enter and Esc both close
        /// the box.
        /// </summary>
        private void InitializeComponent()
        {
            lblInfo = new LabelControl { Location = new Point(12, 12), MaximumSize = new Size(350, 0) };
            btnOK = new SimpleButton { Text = "OK", Location = new Point(272, 140), Size = new Size(90, 25), DialogResult = DialogResult.OK };

            Controls.AddRange(new Control[] { lblInfo, btnOK });

            AcceptButton = btnOK;
            CancelButton = btnOK;
            ClientSize = new Size(374, 177);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
        }
    }
}
