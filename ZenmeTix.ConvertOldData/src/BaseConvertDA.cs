/*
 * Runs SQL against the old Firebird database and sends each FbException to one error handler. Each
 * execute method opens a new connection from OldConnectionString, does its work and closes it in a
 * finally block, so no connection is kept between calls. OldConnectionString reads the server and
 * file from Globals on every access, so those must be set before any query runs.
 * HandleDatabaseError shows dialogs, may send a report mail and usually ends the process; the
 * fallback values the execute methods return reach a caller only on the one path where it returns
 * instead.
 */
using System;
using System.Configuration;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Net.Mail;
using System.Windows.Forms;
using Dapper;
using FirebirdSql.Data.FirebirdClient;
using ZenmeTix.Common;

namespace ZenmeTix.ConvertOldData {
    public class BaseConvertDA {
        #region Error-Handling

        /// <summary>
        /// Static, so it is shared across all instances; each error report replaces it with a new
        /// dialog.
        /// </summary>
        private static ErrorMail _errorMail;
        /// <summary>
        /// Static and replaced on each report that gets as far as building the sender and recipient
        /// addresses.
        /// </summary>
        private static MailMessage message;

        /// <summary>
        /// Hands an open connection and queryName to func and returns its result. The connection is
        /// closed as soon as func returns, so func must finish reading all data first. Only
        /// FbException is caught; any other exception from func propagates after the connection is
        /// closed.
        /// </summary>
        public TResult ExecuteSelect<TResult>(string queryName, Func<FbConnection, string, TResult> func) {
            var conn = new FbConnection(this.OldConnectionString);
            var returnValue = default(TResult);

            try {
                conn.Open();
                returnValue = func(conn, queryName);
            } catch (FbException fir) {
                // If HandleDatabaseError returns instead of exiting, the caller gets a new TResult
                // from its parameterless constructor rather than default; for a List<T> that means
                // an empty list, not null.
                returnValue = Activator.CreateInstance<TResult>();
                HandleDatabaseError(fir, fir.Message, fir.StackTrace);
            } finally {
                conn.Close();
            }

            return returnValue;
        }

        /// <summary>
        /// Ausführen einer Selectabfrage
        /// </summary>
        /// <param name="strSql">ProzedurName</param>
        /// <param name="paramCollection">DatbankParameter</param>
        /// <returns>Select-Ergebnis</returns>
        public DataTable ExecuteSelectTable(string strSql,
            System.Collections.Generic.IEnumerable<FbParameter> paramCollection = null) {
            var conn = new FbConnection(this.OldConnectionString);
            var dataTableReturn = new DataTable();
            var dbcommand = new FbCommand();

            try {
                conn.Open();
                dbcommand.CommandText = strSql;
                dbcommand.Connection = conn;

                // Count() enumerates the sequence once and AddRange enumerates it again; a null or
                // empty sequence leaves the command without parameters.
                if (paramCollection != null && paramCollection.Count() > 0) {
                    dbcommand.Parameters.AddRange(paramCollection);
                }

                var fda = new FbDataAdapter(dbcommand);
                // If the query fails, the table is returned in whatever state Fill left it,
                // usually empty.
                fda.Fill(dataTableReturn);
            } catch (FbException fir) {
                HandleDatabaseError(fir, fir.Message, fir.StackTrace);
            } finally {
                conn.Close();
            }

            return dataTableReturn;
        }

        /// <summary>
        /// Ausführen einer Datenänderung ( INSERT, UPDATE, DELETE)
        /// </summary>
        /// <param name="strSQL">ProzedurName</param>
        /// <param name="dynPar">DatenbankParameter</param>
        /// <returns>True=Datenänderung durchgeführt, False = keine Änderung</returns>
        public bool ExecuteChange(string strSQL, DynamicParameters dynPar) {
            // Stays -1 when the statement fails, so the method then returns false.
            var result = -1;
            var conn = new FbConnection(this.OldConnectionString);

            try {
                conn.Open();
                result = conn.Execute(strSQL, dynPar);
            } catch (FbException fir) {
                HandleDatabaseError(fir, fir.Message, fir.StackTrace);
            } finally {
                conn.Close();
            }

            // True only when exactly one row changed: an UPDATE touching 3 rows returns 3 here and
            // gives false, and so does a statement touching none.
            return result == 1;
        }

        /// <summary>
        /// Counts the users currently attached to the old database, using Firebird database info on
        /// this connection. Returns -1 when the query fails and the error handler returns.
        /// </summary>
        public int GetUCCount() {
            FbConnection conn = new FbConnection(this.OldConnectionString);
            FbDatabaseInfo info = new FbDatabaseInfo(conn);

            try {
                conn.Open();
                // The finally block still closes the connection after this count is taken.
                return info.GetActiveUsers().Count;
            } catch (FbException fir) {
                HandleDatabaseError(fir, fir.Message, fir.StackTrace);
            } finally {
                conn.Close();
            }

            return -1;
        }

        /// <summary>
        /// Built again on every read from Globals.strOldDbServer, Globals.strOldDbFile and the
        /// DBUser and DBPassword app settings, so changing those Globals retargets every later
        /// call. The client library is loaded from the process's current directory, not from the
        /// executable's folder.
        /// </summary>
        public string OldConnectionString {
        get {
            var b = new FbConnectionStringBuilder {
                DataSource = Globals.strOldDbServer,
                Database = Globals.strOldDbFile,
                UserID = ConfigurationManager.AppSettings["DBUser"],
                Password = ConfigurationManager.AppSettings["DBPassword"],
                Port = 3050,
                ClientLibrary = Environment.CurrentDirectory + "\\fbclient.dll",
                ServerType = FbServerType.Default
            };

            return b.ToString();
        }
    }

        /// <summary>
        /// Tells the user about a database error and ends the process with exit code -1. The
        /// connection failure code exits at once. Otherwise the user can fill in the ErrorMail
        /// dialog to send the message and stack trace by mail. Only when the sender or recipient
        /// address cannot be built does it return to the caller without exiting.
        /// </summary>
        public static void HandleDatabaseError(FbException e, string strMessage, string strStackTrace) {
            var sErrorMessage = "";

            // Connection couldn't established
            if (e.ErrorCode == 335544344) {
                JVHelper.ShowMessageDialog(JVHelper.ResourceHandler.GetMessage("msg10007"),
                    MessageType.mTypeError, 1);
                Environment.Exit(-1);
                return;
            }

            // Frame 1 is the method that called this one, such as ExecuteSelectTable, so the
            // report names that method and its class, not the code that called the execute method.
            StackTrace stackTrace = new StackTrace();
            string errorMessageSendTrace = stackTrace.GetFrame(1).GetMethod().Name;
            string errorClassSendTrace = stackTrace.GetFrame(1).GetMethod().ReflectedType.Name;
            JVHelper.ShowMessageDialog(JVHelper.ResourceHandler.GetMessage("msg1037"),
                MessageType.mTypeError, 1);

            _errorMail = new ErrorMail();
            // Cancelling the dialog skips the mail and falls through to the exit at the end.
            if (_errorMail.ShowDialog() == DialogResult.OK) {
                sErrorMessage += String.Format("Gesendet von Name: {0}\r\n\r\n", _errorMail.txtName.Text);
                sErrorMessage += String.Format("Gesendet von EMail: {0}\r\n\r\n", _errorMail.txtMail.Text);
                sErrorMessage += String.Format("Klasse: {0}\r\n\r\n", errorClassSendTrace);
                sErrorMessage += String.Format("Methode: {0}\r\n\r\n", errorMessageSendTrace);

                sErrorMessage += String.Format("Message: {0}\r\n\r\n", strMessage);
                sErrorMessage += String.Format("StackTrace: {0}\r\n\r\n", strStackTrace);

                // A report that cannot be made (the server named in Globals not readable) is not
                // sent: the user is told so and the process ends as below.
                try {
                    // The mail server, account and password are decrypted from Globals on each
                    // report; an exception while building the client or credentials goes to the
                    // outer catch.
                    SmtpClient smtp = new SmtpClient(Common.Common.Crypt(ZenmeTix.Common.Globals.strS,
                        "<CRYPT_KEY>", false));
                    smtp.Port = 587;
                    smtp.EnableSsl = true;
                    smtp.Credentials = new System.Net.NetworkCredential(Common.Common.Crypt(ZenmeTix.Common.Globals.strE,
                            "<CRYPT_KEY>", false),
                        Common.Common.Crypt(ZenmeTix.Common.Globals.strPE, "<CRYPT_KEY>", false));

                    try {
                        // The address the user typed becomes the sender; an empty or malformed
                        // address throws here.
                        MailAddress fromMail = new MailAddress(_errorMail.txtMail.Text);
                        MailAddress toMail = new MailAddress(Common.Common.Crypt(ZenmeTix.Common.Globals.strE,
                            "<CRYPT_KEY>", false));
                        message = new MailMessage(fromMail, toMail);
                    } catch {
                        JVHelper.ShowMessageDialog(JVHelper.ResourceHandler.GetMessage("msg1035"),
                            MessageType.mTypeError, 1);
                        // This return skips Environment.Exit, so the calling execute method
                        // carries on and returns its fallback value.
                        return;
                    }

                    message.Subject = "!! Error DataConvert!!";
                    message.Body = sErrorMessage;

                    try {
                        // Success and failure each show a dialog, and then the process exits
                        // below.
                        smtp.Send(message);
                        JVHelper.ShowMessageDialog(JVHelper.ResourceHandler.GetMessage("msg1094"),
                            MessageType.mTypeError, 1);
                    } catch {
                        JVHelper.ShowMessageDialog(JVHelper.ResourceHandler.GetMessage("msg1038"),
                            MessageType.mTypeError, 1);
                    }
                } catch (Exception) {
                    JVHelper.ShowMessageDialog(JVHelper.ResourceHandler.GetMessage("msg1039"),
                        MessageType.mTypeError, 1);
                }
            } else {
                JVHelper.ShowMessageDialog(JVHelper.ResourceHandler.GetMessage("msg1039"),
                    MessageType.mTypeError, 1);
            }

            // Reached by every branch except the connection-failure exit and the early return
            // after the address step.
            Environment.Exit(-1);
        }

        #endregion
    }
}
