/*
 * A fixed-size dialog that collects a sender's name and e-mail address for an error report.
 * Neither button has a click handler: when the form is shown with ShowDialog, each one closes it
 * through its DialogResult, and Enter and Esc reach them through AcceptButton and CancelButton.
 * The entries stay in the public text boxes for the caller to read afterwards, and nothing here
 * checks them.
 */
using System.Drawing;
using System.Windows.Forms;

namespace ZenmeTix.Common
{
    /// <summary>
    /// Asks for the name and e-mail address of the sender of an error report.
    /// </summary>
    public class ErrorMail : Form
    {
        /// <summary>
        /// Public so the caller can read the name after the dialog closes; it may be empty.
        /// </summary>
        public TextBox txtName;
        public TextBox txtMail;

        public ErrorMail()
        {
            Label lblInfo = new Label { Text = "Bitte geben Sie Ihren Namen und Ihre E-Mail-Adresse an, damit wir Ihnen zum Fehlerbericht antworten können.", Location = new Point(12, 12), Size = new Size(360, 32) };
            Label lblName = new Label { Text = "Name:", Location = new Point(12, 55), Size = new Size(70, 20) };
            Label lblMail = new Label { Text = "E-Mail:", Location = new Point(12, 85), Size = new Size(70, 20) };
            txtName = new TextBox { Location = new Point(90, 52), Size = new Size(282, 20) };
            txtMail = new TextBox { Location = new Point(90, 82), Size = new Size(282, 20) };
            Button btnOK = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(216, 120), Size = new Size(75, 25) };
            Button btnCancel = new Button { Text = "Abbrechen", DialogResult = DialogResult.Cancel, Location = new Point(297, 120), Size = new Size(75, 25) };

            Text = "Fehlerbericht senden";
            ClientSize = new Size(384, 157);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MaximizeBox = false;
            MinimizeBox = false;
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            Controls.AddRange(new Control[] { lblInfo, lblName, txtName, lblMail, txtMail, btnOK, btnCancel });
        }
    }
}
