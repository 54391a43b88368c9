using System.Drawing;
using DevExpress.XtraEditors;

namespace ZenmeTix.Presentation
{
    /// <summary>
    /// Wartefenster des SplashScreenManagers (MainForm.ShowSplashScreen, Status).
    /// </summary>
    public class WaitForm1 : DevExpress.XtraWaitForm.WaitForm
    {
        public WaitForm1()
        {
            Controls.Add(new LabelControl { Text = "Bitte warten ...", Location = new Point(20, 20) });
            ClientSize = new Size(246, 60);
            Text = "Bitte warten";
        }
    }
}
