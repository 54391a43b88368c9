/*
 * A dialog that turns the chosen module, the read-only PC code and the customer's address into a
 * plain order text, then either copies it or copies it and opens the order page. The address
 * fields come from _felder in array order. Each name serves as the resource key for both its label
 * and its line caption, and txtFelder holds the matching editor at the same index. The bank
 * details are shown as fixed labels and are not part of the text.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZenmeTix.Common;

namespace ZenmeTix.Controller
{
    /// <summary>
    /// Bestellung: Modul, Anschrift und PC-Code werden zu einem Bestelltext, der kopiert oder über
    /// die Bestellseite (Globals.strBestellenPath) gesendet wird; dazu die Zahlungsinformationen.
    /// </summary>
    public class OrderMain : XtraForm
    {
        private static readonly string[] _module = { "MODUNIVERSAL", "MODPERSONAL", "MODROOMS", "MODVEHICLES", "MODEQUIPMENT", "MODCOMPUTER", "MODBIKES", "MODBOATS" };
        /// <summary>
        /// Order matters: indexes 1 and 2 (Firstname, Lastname) are reused for the signature line
        /// of the order text.
        /// </summary>
        private static readonly string[] _felder = { "Company", "Firstname", "Lastname", "Street", "ZIP", "City", "Country", "Phone", "EMail" };
        /// <summary>
        /// Each row is a resource key and the value shown beside it; six rows give a group height
        /// of 24 + 20 × 6 = 144 pixels.
        /// </summary>
        private static readonly string[,] _zahlungsinfo = { { "Recipient", "<RECIPIENT_PLACEHOLDER>" }, { "Bank", "<BANK_PLACEHOLDER>" }, { "Bankcode", "<BANKCODE_PLACEHOLDER>" }, { "Account", "<ACCOUNT_PLACEHOLDER>" }, { "IBAN", "<IBAN_PLACEHOLDER>" }, { "SWIFT", "<SWIFT_PLACEHOLDER>" } };

        private ComboBox cmbModul;
        private TextEdit txtPCCode;
        private TextEdit[] txtFelder = new TextEdit[_felder.Length];
        private GroupControl grpZahlungsinfo;
        private SimpleButton btnKopieren;
        private SimpleButton btnBestellen;
        private SimpleButton btnSchliessen;

        public OrderMain()
        {
            InitializeComponent();
            txtPCCode.Text = new LANRIDORHelper().GAPC();
        }

        private string GetOrderText()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(JVHelper.ResourceHandler.GetString("Order"));
            sb.AppendLine();
            sb.AppendLine(string.Format("Modul: {0}", cmbModul.Text));
            sb.AppendLine(string.Format("PC-Code: {0}", txtPCCode.Text));
            for (int i = 0; i < _felder.Length; i++)
            {
                sb.AppendLine(string.Format("{0}: {1}", JVHelper.ResourceHandler.GetString(_felder[i]), txtFelder[i].Text));
            }
            sb.AppendLine();
            sb.AppendLine(JVHelper.ResourceHandler.GetString("Greetings"));
            // Signs with the Firstname and Lastname entries, separated by a space.
            sb.AppendLine(string.Format("{0} {1}", txtFelder[1].Text, txtFelder[2].Text));
            return sb.ToString();
        }

        private void btnKopieren_Click(object sender, EventArgs e)
        {
            Clipboard.SetText(GetOrderText());
        }

        /// <summary>
        /// Der Bestelltext liegt danach in der Zwischenablage, um ihn auf der Bestellseite einzufügen.
        /// </summary>
        private void btnBestellen_Click(object sender, EventArgs e)
        {
            Clipboard.SetText(GetOrderText());
            System.Diagnostics.Process.Start(Globals.strBestellenPath);
        }

        private void InitializeComponent()
        {
            int y = 12;
            Controls.Add(new LabelControl { Text = "Modul:", Location = new Point(12, y + 3) });
            cmbModul = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(130, y), Size = new Size(250, 21) };
            foreach (string modul in _module)
            {
                cmbModul.Items.Add(JVHelper.ResourceHandler.GetString(modul));
            }
            cmbModul.SelectedIndex = 0;
            Controls.Add(cmbModul);
            y += 26;
            Controls.Add(new LabelControl { Text = "PC-Code:", Location = new Point(12, y + 3) });
            txtPCCode = new TextEdit { Location = new Point(130, y), Size = new Size(250, 20), Properties = { ReadOnly = true } };
            Controls.Add(txtPCCode);
            for (int i = 0; i < _felder.Length; i++)
            {
                y += 26;
                Controls.Add(new LabelControl { Text = JVHelper.ResourceHandler.GetString(_felder[i]) + ":", Location = new Point(12, y + 3) });
                txtFelder[i] = new TextEdit { Location = new Point(130, y), Size = new Size(250, 20) };
                Controls.Add(txtFelder[i]);
            }

            y += 34;
            grpZahlungsinfo = new GroupControl { Text = JVHelper.ResourceHandler.GetString("Paymentinfo"), Location = new Point(12, y), Size = new Size(368, 24 + 20 * _zahlungsinfo.GetLength(0)) };
            for (int i = 0; i < _zahlungsinfo.GetLength(0); i++)
            {
                grpZahlungsinfo.Controls.Add(new LabelControl { Text = string.Format("{0}: {1}", JVHelper.ResourceHandler.GetString(_zahlungsinfo[i, 0]), _zahlungsinfo[i, 1]), Location = new Point(10, 20 + 20 * i) });
            }
            Controls.Add(grpZahlungsinfo);

            y += grpZahlungsinfo.Height + 10;
            btnKopieren = new SimpleButton { Text = "Kopieren", Location = new Point(98, y), Size = new Size(90, 25) };
            btnBestellen = new SimpleButton { Text = "Bestellen", Location = new Point(194, y), Size = new Size(90, 25) };
            btnSchliessen = new SimpleButton { Text = "Schließen", Location = new Point(290, y), Size = new Size(90, 25), DialogResult = DialogResult.Cancel };
            btnKopieren.Click += btnKopieren_Click;
            btnBestellen.Click += btnBestellen_Click;
            Controls.Add(btnKopieren);
            Controls.Add(btnBestellen);
            Controls.Add(btnSchliessen);

            CancelButton = btnSchliessen;
            ClientSize = new Size(392, y + 37);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = JVHelper.ResourceHandler.GetString("Order");
        }
    }
}
