using System;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using ZenmeTix.Common;

namespace ZenmeTix.Presentation
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            // One culture from the start, the one the forms switch to when they open.
            CultureInfo culture = CultureInfo.CreateSpecificCulture(Globals.GetCulture());
            Thread.CurrentThread.CurrentCulture = culture;
            Thread.CurrentThread.CurrentUICulture = culture;
            Application.EnableVisualStyles();
            Application.Run(new MainForm());
        }
    }
}
