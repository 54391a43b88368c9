/*
 * Builds the Firebird connection string from an ini file, app settings and fixed values, checks
 * and stores the connection, and handles database errors for the data adapters. Every read of
 * ConnectionString first calls SetDataBase, which refreshes Globals.strDbServer and
 * Globals.strDbFile from the ini file. CheckDatabase tests that string and, on success, writes the
 * same Globals values back with WriteDBConnection. HandleDatabaseError shows localized messages,
 * offers an error-report dialog that sends the details by SMTP and then ends the process; it
 * returns to its caller only when the sender address cannot be parsed.
 */
using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Mail;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using ZenmeTix.Common;

namespace ZenmeTix.DataAdapter
{
    /// <summary>
    /// Allgemeine Klasse 
    /// </summary>
    public class Common
    {
        #region Variables

        /// <summary>
        /// Hold the most recent error-report dialog and mail; both are replaced on each
        /// HandleDatabaseError call that reaches them.
        /// </summary>
        private static ErrorMail _errorMail;
        private static MailMessage _message;

        #endregion

        #region Public

        /// <summary>
        /// Connectionstring der Connection für alle gängigen Zugriffe
        /// </summary>
        public static string ConnectionString
        {
            get
            {
                SetDataBase();
                // DBUser and DBPassword come from the app config and server and file from Globals,
                // port 3050 is fixed, and fbclient.dll is loaded from the current working
                // directory, which is not necessarily the executable's folder.
                var connectionStringBuilder = new FbConnectionStringBuilder
                {
                    DataSource = Globals.strDbServer,
                    Database = Globals.strDbFile,
                    UserID = ConfigurationManager.AppSettings["DBUser"],
                    Password = ConfigurationManager.AppSettings["DBPassword"],
                    Port = 3050,
                    ClientLibrary = Environment.CurrentDirectory + "\\fbclient.dll",
                    ServerType = FbServerType.Default
                };
                return connectionStringBuilder.ToString();
            }
        }

        /// <summary>
        /// Methode zum lesen der Connectionstring im Verzeichnis
        /// </summary>
        public static void SetDataBase()
        {
            var fiConfigFile = new FileInfo(Environment.CurrentDirectory + "\\" + Globals.strIniFile);
            // Without the ini file, Globals keeps whatever server and file it already held.
            if (fiConfigFile.Exists)
            {
                var configFile = new IniFile(fiConfigFile.FullName);
                Globals.strDbServer = configFile.IniReadValue("DBInfo", "DBServer");
                Globals.strDbFile = configFile.IniReadValue("DBInfo", "DBFile");
                // Only a server entry of exactly 'localhost' (a case-sensitive comparison) clears
                // both server and file to empty strings.
                if (Globals.strDbServer == "localhost")
                {
                    Globals.strDbServer = "";
                    Globals.strDbFile = "";
                }
            }
        }

        /// <summary>
        /// Insgesamt der Datenkankcheck
        /// </summary>
        /// <returns></returns>
        public static bool CheckDatabase()
        {
            using (var conn = new FbConnection())
            {
                try
                {
                    conn.ConnectionString = ConnectionString;
                    conn.Open();

                    // Reached only after Open succeeded. Example: with DBServer=localhost in the
                    // ini, SetDataBase blanks both values, the connection opens, and this call
                    // writes the blank values back, replacing the localhost entry.
                    WriteDBConnection();

                    return true;
                }
                catch (Exception)
                {
                    // Any exception, not only FbException, counts as a failed check, and the ini
                    // file is then left unwritten.
                    return false;
                }
                finally
                {
                    conn.Close();
                }
            }
        }

        /// <summary>
        /// Schreibt die neue DB-Verbindung in die Inidatei    
        /// </summary>
        public static void WriteDBConnection()
        {
            var configFile = new IniFile(string.Format("{0}\\{1}", Environment.CurrentDirectory, Globals.strIniFile));
            configFile.IniWriteValue("DBInfo", "DBServer", Globals.strDbServer);
            configFile.IniWriteValue("DBInfo", "DBFile", Globals.strDbFile);
        }

        /// <summary>
        /// Methode für die interne Fehlerbehandlung
        /// </summary>
        /// <param name="e">Die aufgetretene FbException</param>
        /// <param name="strMessage">Message der Exception</param>
        /// <param name="strStackTrace">StackTrace der Exception</param>
        public static void HandleDatabaseError(FbException e, string strMessage, string strStackTrace)
        {
            string strCompleteMess = string.Empty;

            // This one error code skips the report dialog: the user sees msg10007 and the process
            // exits with -1.
            if (e.ErrorCode == 335544344)
            {
                JVHelper.ShowMessageDialog(JVHelper.ResourceHandler.GetMessage("msg10007"), MessageType.mTypeError, 1);
                Environment.Exit(-1);
                return;
            }

            var trace = new StackTrace();
            // Frame 1 is the method that called HandleDatabaseError, e.g. ExecuteChange in BaseDA,
            // and its method and class names go into the report.
            var strMethodName = trace.GetFrame(1).GetMethod().Name;
            var strClassName = trace.GetFrame(1).GetMethod().ReflectedType.Name;

            JVHelper.ShowMessageDialog(JVHelper.ResourceHandler.GetMessage("msg1037"), MessageType.mTypeError, 1);
            _errorMail = new ErrorMail();
            // The report is built only if the user confirms the dialog; cancelling shows msg1039
            // and falls through to the exit.
            if (_errorMail.ShowDialog() == DialogResult.OK)
            {
                strCompleteMess += string.Format("Gesendet von Name: {0}\r\n\r\n", _errorMail.txtName.Text);
                strCompleteMess += string.Format("Gesendet von EMail: {0}\r\n\r\n", _errorMail.txtMail.Text);
                strCompleteMess += string.Format("Klasse: {0}\r\n\r\n", strClassName);
                strCompleteMess += string.Format("Methode: {0}\r\n\r\n", strMethodName);
                strCompleteMess += string.Format("Message: {0}\r\n\r\n", strMessage);
                strCompleteMess += string.Format("StackTrace: {0}\r\n\r\n", strStackTrace);

                // A report that cannot be sent (the server named in Globals not readable or not
                // reachable) is not sent: the user is told so and the process ends as below.
                try
                {
                    // Host, login name and password come from Globals.strS, Globals.strE and
                    // Globals.strPE after Crypt with the same key; port 587 with SSL is fixed.
                    var smtpClient = new SmtpClient(ZenmeTix.Common.Common.Crypt(Globals.strS, "<CRYPT_KEY>", false));
                    smtpClient.Port = 587;
                    smtpClient.EnableSsl = true;
                    smtpClient.Credentials = new NetworkCredential(ZenmeTix.Common.Common.Crypt(Globals.strE, "<CRYPT_KEY>", false), ZenmeTix.Common.Common.Crypt(Globals.strPE, "<CRYPT_KEY>", false));

                    try
                    {
                        // MailAddress throws on text it cannot parse, e.g. an empty txtMail field.
                        // That case shows msg1035 and returns to the caller without the process
                        // exit below; the recipient is the same address used as the login name.
                        var from = new MailAddress(_errorMail.txtMail.Text);
                        var to = new MailAddress(ZenmeTix.Common.Common.Crypt(Globals.strE, "<CRYPT_KEY>", false));
                        _message = new MailMessage(from, to);
                    }
                    catch
                    {
                        JVHelper.ShowMessageDialog(JVHelper.ResourceHandler.GetMessage("msg1035"), MessageType.mTypeError, 1);
                        return;
                    }

                    _message.Subject = "!! Error !!";
                    _message.Body = strCompleteMess;
                    // Any failure while sending lands in the outer catch and shows msg1039; either
                    // way the process then exits.
                    smtpClient.Send(_message);
                    JVHelper.ShowMessageDialog(JVHelper.ResourceHandler.GetMessage("msg1038"), MessageType.mTypeError, 1);
                }
                catch (Exception)
                {
                    JVHelper.ShowMessageDialog(JVHelper.ResourceHandler.GetMessage("msg1039"), MessageType.mTypeError, 1);
                }
            }
            else
            {
                JVHelper.ShowMessageDialog(JVHelper.ResourceHandler.GetMessage("msg1039"), MessageType.mTypeError, 1);
            }

            // Reached after a sent report, a failed send or a cancelled dialog.
            Environment.Exit(-1);
        }

        /// <summary>
        /// Methode zum Überprüfen der Datenbankversion
        /// </summary>
        public static void CheckDBVersion()
        {
        }

        #endregion
    }
}
