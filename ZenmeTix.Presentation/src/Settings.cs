using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZenmeTix.BusinessEntities;
using ZenmeTix.DataAdapter;

namespace ZenmeTix.Presentation
{
    /// <summary>
    /// Globale Einstellungen; OK speichert sie über SystemDA.UpdateGlobalSettings in das übergebene Objekt.
    /// </summary>
    public class Settings : XtraForm
    {
        private SystemSettingsBE _systemSettingsBE;
        private CheckEdit chkUserAccountActive;
        private CheckEdit chkAutomaticUpdateCheck;
        private LabelControl lblUpdateCheckDayIntervall;
        private SpinEdit spnUpdateCheckDayIntervall;
        private SimpleButton btnOK;
        private SimpleButton btnAbbruch;

        public Settings(SystemSettingsBE systemSettingsBE)
        {
            _systemSettingsBE = systemSettingsBE;
            InitializeComponent();
            chkUserAccountActive.Checked = _systemSettingsBE.SetGenerell.UserAccountActive == 1;
            chkAutomaticUpdateCheck.Checked = _systemSettingsBE.SetGenerell.AutomaticUpdateCheck == 1;
            spnUpdateCheckDayIntervall.Value = _systemSettingsBE.SetGenerell.UpdateCheckDayIntervall;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            _systemSettingsBE.SetGenerell.UserAccountActive = chkUserAccountActive.Checked ? 1 : 0;
            _systemSettingsBE.SetGenerell.AutomaticUpdateCheck = chkAutomaticUpdateCheck.Checked ? 1 : 0;
            _systemSettingsBE.SetGenerell.UpdateCheckDayIntervall = Convert.ToInt32(spnUpdateCheckDayIntervall.Value);
            new SystemDA().UpdateGlobalSettings(_systemSettingsBE);
            DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            chkUserAccountActive = new CheckEdit { Location = new Point(12, 12), Size = new Size(300, 20), Properties = { Caption = "Benutzerverwaltung einschalten" } };
            chkAutomaticUpdateCheck = new CheckEdit { Location = new Point(12, 38), Size = new Size(300, 20), Properties = { Caption = "Automatisch nach Updates suchen" } };
            lblUpdateCheckDayIntervall = new LabelControl { Text = "Alle (Tage):", Location = new Point(32, 67) };
            spnUpdateCheckDayIntervall = new SpinEdit { Location = new Point(110, 64), Size = new Size(70, 20), Properties = { IsFloatValue = false, MinValue = 0, MaxValue = 365 } };
            btnOK = new SimpleButton { Text = "OK", Location = new Point(126, 100), Size = new Size(90, 25) };
            btnAbbruch = new SimpleButton { Text = "Abbrechen", Location = new Point(222, 100), Size = new Size(90, 25), DialogResult = DialogResult.Cancel };
            btnOK.Click += btnOK_Click;

            Controls.AddRange(new Control[] { chkUserAccountActive, chkAutomaticUpdateCheck, lblUpdateCheckDayIntervall, spnUpdateCheckDayIntervall, btnOK, btnAbbruch });

            AcceptButton = btnOK;
            CancelButton = btnAbbruch;
            ClientSize = new Size(324, 137);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Einstellungen";
        }
    }
}
