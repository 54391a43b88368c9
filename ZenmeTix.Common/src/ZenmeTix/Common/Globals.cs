/*
 * Holds process-wide settings in static fields that any form can read and overwrite. Two helpers
 * derive a help-file path and a two-letter UI language from them. No field is guarded, so the last
 * writer wins, and the database fields start empty.
 */
using System.Globalization;
using System.Windows.Forms;

namespace ZenmeTix.Common
{
    /// <summary>
    /// Process-wide settings: database, INI file, program folder, addresses and the edit mode of the open dialog.
    /// </summary>
    public static class Globals
    {
        public static string strDbServer = "";
        public static string strDbFile = "";
        public static string strOldDbServer = "";
        public static string strOldDbFile = "";
        public static string strIniFile = "ZenmeTix.ini";
        /// <summary>
        /// Read once, when the class is first used, from the folder of the running executable.
        /// </summary>
        public static string strProgrammRoot = Application.StartupPath;
        public static string strProgramname = "ZenmeTix";
        public static string strVersion = "1.0";
        public static string strInternetPath = "<INTERNET_PATH_PLACEHOLDER>";
        public static string strBestellenPath = "<ORDER_PATH_PLACEHOLDER>";
        public static string strSupportPath = "<SUPPORT_PATH_PLACEHOLDER>";
        public static string strFAQPath = "<FAQ_PATH_PLACEHOLDER>";
        public static string strS = "<ENCRYPTED_S_PLACEHOLDER>";
        public static string strE = "<ENCRYPTED_E_PLACEHOLDER>";
        public static string strPE = "<ENCRYPTED_PE_PLACEHOLDER>";
        public static string LastForm;

        /// <summary>
        /// 1 = new, 2 = edit (see ErfassStatusTypes).
        /// </summary>
        public static int ErfassStatus;

        public enum ErfassStatusTypes
        {
            New = 1,
            Update = 2,
            View = 3
        }

        /// <summary>
        /// Integer constants with the same values as New and Update, usable where a const int is
        /// needed, such as a switch on ErfassStatus.
        /// </summary>
        public struct Erfassen
        {
            public const int Einfuegen = 1;
            public const int Aendern = 2;
        }

        /// <summary>
        /// German unless the user interface is English.
        /// </summary>
        public static string GetCulture()
        {
            // Any language other than English falls back to German, so a French UI returns "de".
            return CultureInfo.CurrentUICulture.TwoLetterISOLanguageName == "en" ? "en" : "de";
        }

        public static string GetHelpFile()
        {
            // Joins with a backslash, so a root R gives R\ZenmeTix.chm; the file name follows
            // strProgramname.
            return strProgrammRoot + "\\" + strProgramname + ".chm";
        }
    }
}
