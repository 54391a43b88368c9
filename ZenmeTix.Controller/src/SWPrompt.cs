/*
 * Modal prompt shown by LANRIDORHelper.GI that localizes itself and loads a read-only RTF notice
 * when shown. Its buttons set the DialogResult the caller checks: OK lets the caller continue,
 * anything else makes it exit.
 */
using System;

using System.Windows.Forms;
using DevExpress.XtraRichEdit;

namespace ZenmeTix.Controller
{
    public partial class SWPrompt : DevExpress.XtraEditors.XtraForm
    {
        private Register fRegister;
        private OrderMain fOrderMain;

        public SWPrompt()
        {
            // Set before InitializeComponent so ApplyResources picks localized resources through
            // CurrentUICulture; the change stays on the calling thread after the form closes.
            System.Globalization.CultureInfo ci = System.Globalization.CultureInfo.CreateSpecificCulture(ZenmeTix.Common.Globals.GetCulture());
            System.Threading.Thread.CurrentThread.CurrentCulture = ci;
            System.Threading.Thread.CurrentThread.CurrentUICulture = ci;

            InitializeComponent();
        }

        private void SWPrompt_Shown(object sender, EventArgs e)
        {
            if (ZenmeTix.Common.Globals.GetCulture() == "de")
            {
                // Resolved against the process working directory; only culture "de" gets this
                // file, every other culture the "en" one.
                richEditControl1.LoadDocument(System.Environment.CurrentDirectory + "\\reginfosde.rtf", DocumentFormat.Rtf);
            }
            else
            {
                richEditControl1.LoadDocument(System.Environment.CurrentDirectory + "\\reginfosen.rtf", DocumentFormat.Rtf);
            }
        }

        private void btnTest_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Cancel is set whatever happens in Register, so the LANRIDORHelper callers exit.
        /// </summary>
        private void btnInputLicense_Click(object sender, EventArgs e)
        {
            fRegister = new Register();
            fRegister.ShowDialog();

            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Sets no DialogResult, so the prompt stays open after the order form closes.
        /// </summary>
        private void btnOrder_Click(object sender, EventArgs e)
        {
            fOrderMain = new OrderMain();
            fOrderMain.ShowDialog();
        }
    }
}
