using System;
using System.Diagnostics;
using System.Net;
using System.Windows.Forms;
using ZenmeTix.Common;

namespace ZenmeTix.Presentation
{
    /// <summary>
    /// Online-Updateprüfung: fragt unter Globals.strInternetPath die neueste Version ab und vergleicht
    /// sie mit Globals.strVersion. Heruntergeladen wird über die Internetseite, nicht hier.
    /// </summary>
    public class UpdateHelper
    {
        public void CheckUpdate()
        {
            bool blnNewVersion;
            try
            {
                using (WebClient webClient = new WebClient())
                {
                    blnNewVersion = new Version(webClient.DownloadString(Globals.strInternetPath + "/version.txt").Trim()) > new Version(Globals.strVersion);
                }
            }
            catch (Exception)
            {
                // Unreachable address or unreadable answer: nothing was found.
                JVHelper.ShowMessageDialog(GetText("UpdateError", "UpdateErrorLongText"), MessageType.mTypeError, 1);
                return;
            }
            if (!blnNewVersion)
            {
                JVHelper.ShowMessageDialog(GetText("AlreadyUpToDate", "AlreadyUpToDateLongText"), MessageType.mTypeInformation, 1);
            }
            else if (JVHelper.ShowMessageDialog(GetText("UpdateAvailable", "UpdateAvailableLongText"), MessageType.mTypeQuestion, 4) == DialogResult.OK)
            {
                Process.Start(Globals.strInternetPath);
            }
        }

        private string GetText(string strTitle, string strText)
        {
            return string.Format("{0}{1}{1}{2}", JVHelper.ResourceHandler.GetString(strTitle), Environment.NewLine, JVHelper.ResourceHandler.GetString(strText));
        }
    }
}
