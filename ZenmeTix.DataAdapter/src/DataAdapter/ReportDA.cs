/*
 * Reads and writes rows of the Firebird table Reports with hand-written SQL, mapping them to
 * DataTables or to ReportBE entities. Every method builds its own FbConnection and FbCommand, so
 * the class keeps no state between calls, and each connection is closed in a finally block. An
 * FbException is passed to Common.HandleDatabaseError. Once that call returns, load methods fall
 * back to an empty table or the unchanged entity, and write methods return false. InsertOrUpdate
 * chains CheckReportExists with UpdateReport or InsertReport. LoadReportByID hands the loaded row
 * to FillReportObject, which delegates to FillSingleReportObject.
 */
using FirebirdSql.Data.FirebirdClient;
using ZenmeTix.BusinessEntities;
using System;
using System.Data;

namespace ZenmeTix.DataAdapter
{
    /// <summary>
    /// TableAdapter für die Tabelle Report
    /// </summary>
    public class ReportDA
    {
        /// <summary>
        /// Lädt alle Reports
        /// </summary>
        /// <returns>Alle Reports</returns>
        public DataTable LoadAll()
        {
            // Each load method repeats this pattern: a connection and a DataSet are built per
            // call, and the adapter fills the DataSet. No object outlives the call.
            FbConnection conn = new FbConnection(Common.ConnectionString);
            DataSet dsReport = new DataSet();
            string strSQL;
            FbCommand cmdLoadReport = new FbCommand();
            try
            {
                // Open sits inside the try here, so an FbException raised while connecting also
                // reaches HandleDatabaseError. The write methods further down open before their
                // try instead.
                conn.Open();
                strSQL = "SELECT * FROM Reports";
                cmdLoadReport.CommandText = strSQL;
                cmdLoadReport.Connection = conn;
                FbDataAdapter daLoadReport = new FbDataAdapter(cmdLoadReport);
                // The second argument is the name given to the resulting DataTable. It is not a
                // column and not a filter.
                daLoadReport.Fill(dsReport, "ID");
            }
            catch (FbException ex)
            {
                Common.HandleDatabaseError(ex, ex.Message, ex.StackTrace);
            }
            finally
            {
                // Close runs on both the success and the exception path, so the connection is
                // released even when HandleDatabaseError returns normally.
                conn.Close();
            }
            // If Open or the query failed before Fill added a table, the DataSet is empty. The
            // caller then gets a new table named "ID" with no columns or rows, never null.
            return dsReport.Tables.Count > 0 ? dsReport.Tables[0] : new DataTable("ID");
        }

        /// <summary>
        /// Lädt alle Reports eines Typs, einer Gruppe und einer Untergruppe
        /// </summary>
        /// <returns>Gefilterte Reports, sortiert nach Name</returns>
        public DataTable LoadAllByType(int intReportType, int intReportGroup, int intReportSubGroup)
        {
            FbConnection conn = new FbConnection(Common.ConnectionString);
            DataSet dsReport = new DataSet();
            string strSQL;
            FbCommand cmdLoadReport = new FbCommand();
            try
            {
                conn.Open();
                // A row is returned only if all three values match exactly. Parameters are bound
                // by name, so the order of the AddWithValue calls below does not matter here.
                strSQL = "SELECT * FROM Reports WHERE REPORTTYPE = @REPORTTYPE AND REPORTGROUP = @REPORTGROUP AND REPORTSUBGROUP = @REPORTSUBGROUP ORDER BY REPORTNAME";
                cmdLoadReport.CommandText = strSQL;
                cmdLoadReport.Parameters.AddWithValue("@REPORTTYPE", intReportType);
                cmdLoadReport.Parameters.AddWithValue("@REPORTGROUP", intReportGroup);
                cmdLoadReport.Parameters.AddWithValue("@REPORTSUBGROUP", intReportSubGroup);
                cmdLoadReport.Connection = conn;
                FbDataAdapter daLoadReport = new FbDataAdapter(cmdLoadReport);
                daLoadReport.Fill(dsReport, "ID");
            }
            catch (FbException ex)
            {
                Common.HandleDatabaseError(ex, ex.Message, ex.StackTrace);
            }
            finally
            {
                conn.Close();
            }
            // The same fallback as in LoadAll applies: an empty, column-less table replaces a
            // failed query.
            return dsReport.Tables.Count > 0 ? dsReport.Tables[0] : new DataTable("ID");
        }

        /// <summary>
        /// Lädt alle Reports einer Gruppe und einer Untergruppe
        /// </summary>
        /// <returns>Gefilterte Reports, sortiert nach Name</returns>
        public DataTable LoadAllByGroupAndSubGroup(int intReportGroup, int intReportSubGroup)
        {
            FbConnection conn = new FbConnection(Common.ConnectionString);
            DataSet dsReport = new DataSet();
            string strSQL;
            FbCommand cmdLoadReport = new FbCommand();
            try
            {
                conn.Open();
                // Unlike LoadAllByType, REPORTTYPE is not filtered. For group 2 and subgroup 0,
                // reports of every type in that group and subgroup come back, sorted by
                // REPORTNAME.
                strSQL = "SELECT * FROM Reports WHERE REPORTGROUP = @REPORTGROUP AND REPORTSUBGROUP = @REPORTSUBGROUP ORDER BY REPORTNAME";
                cmdLoadReport.CommandText = strSQL;
                cmdLoadReport.Parameters.AddWithValue("@REPORTGROUP", intReportGroup);
                cmdLoadReport.Parameters.AddWithValue("@REPORTSUBGROUP", intReportSubGroup);
                cmdLoadReport.Connection = conn;
                FbDataAdapter daLoadReport = new FbDataAdapter(cmdLoadReport);
                daLoadReport.Fill(dsReport, "ID");
            }
            catch (FbException ex)
            {
                Common.HandleDatabaseError(ex, ex.Message, ex.StackTrace);
            }
            finally
            {
                conn.Close();
            }
            return dsReport.Tables.Count > 0 ? dsReport.Tables[0] : new DataTable("ID");
        }

        /// <summary>
        /// Lädt Report per ReportID
        /// </summary>
        /// <param name="strReportID">ReportID nachdem gesucht wird</param>
        /// <param name="reportBE">BusinessEntity, je nach Parameter (Insert,Update,Select)</param>
        public ReportBE LoadReportByID(string strReportID, ReportBE reportBE)
        {
            // The caller supplies the ReportBE instance, and this method fills it in place instead
            // of creating a new one.
            FbConnection conn = new FbConnection(Common.ConnectionString);
            string strSQL;
            DataSet dsReport = new DataSet();
            FbCommand cmdLoadReport = new FbCommand();
            try
            {
                conn.Open();
                strSQL = "SELECT * FROM Reports WHERE REPORTID = @REPORTID";
                cmdLoadReport.CommandText = strSQL;
                cmdLoadReport.Parameters.AddWithValue("@REPORTID", strReportID);
                cmdLoadReport.Connection = conn;
                FbDataAdapter daLoadReport = new FbDataAdapter(cmdLoadReport);
                daLoadReport.Fill(dsReport, "Report");
                // Only exactly one matching row fills the entity. With zero rows, or with several
                // rows sharing the REPORTID, reportBE comes back as it was passed in.
                if (dsReport.Tables[0].Rows.Count == 1)//Gab es Treffer zur ReportID?
                {
                    reportBE = FillReportObject(dsReport.Tables[0], reportBE);//Objekt mit Daten füllen
                }
            }
            catch (FbException fbEx)
            {
                Common.HandleDatabaseError(fbEx, fbEx.Message, fbEx.StackTrace);
            }
            finally
            {
                conn.Close();
            }
            // The same instance that came in is returned on every path, whether it was filled,
            // left untouched, or the query failed.
            return reportBE;
        }

        /// <summary>
        /// Erstellt ein DataSet mit einer leeren Tabelle Reports
        /// </summary>
        /// <returns>DataSet</returns>
        public DataSet CreateEmptyReportTable()
        {
            // The collection initializer adds one table called "Reports" to the new DataSet. No
            // database access happens in this method.
            DataSet dsReport = new DataSet() { Tables = { "Reports" } };
            // Type.GetType with these full names resolves to string, int and DateTime. The columns
            // match those that FillSingleReportObject reads, plus the CREDATE, CREUSER, MODDATE
            // and MODUSER audit columns, which no save method in this class writes.
            dsReport.Tables["Reports"].Columns.Add("REPORTID", System.Type.GetType("System.String"));
            dsReport.Tables["Reports"].Columns.Add("REPORTNAME", System.Type.GetType("System.String"));
            dsReport.Tables["Reports"].Columns.Add("REPORT", System.Type.GetType("System.String"));
            dsReport.Tables["Reports"].Columns.Add("REPORT_EN", System.Type.GetType("System.String"));
            dsReport.Tables["Reports"].Columns.Add("REPORTGROUP", System.Type.GetType("System.Int32"));
            dsReport.Tables["Reports"].Columns.Add("REPORTSUBGROUP", System.Type.GetType("System.Int32"));
            dsReport.Tables["Reports"].Columns.Add("REPORTDESCRIPTION", System.Type.GetType("System.String"));
            dsReport.Tables["Reports"].Columns.Add("REPORTTYPE", System.Type.GetType("System.Int32"));
            dsReport.Tables["Reports"].Columns.Add("CREDATE", System.Type.GetType("System.DateTime"));
            dsReport.Tables["Reports"].Columns.Add("CREUSER", System.Type.GetType("System.String"));
            dsReport.Tables["Reports"].Columns.Add("MODDATE", System.Type.GetType("System.DateTime"));
            dsReport.Tables["Reports"].Columns.Add("MODUSER", System.Type.GetType("System.String"));
            return dsReport;
        }

        /// <summary>
        /// Prüft ob es einen Eintrag in der Datenbank für die ReportID gibt
        /// </summary>
        /// <param name="strReportID">Wird nach dieser ReportID gesucht</param>
        /// <returns>True (Report existiert) False (Report existiert nicht)</returns>
        private bool CheckReportExists(string strReportID)
        {
            // This runs the same query as LoadReportByID but only reports whether a row exists. It
            // backs the branch in InsertOrUpdate.
            FbConnection conn = new FbConnection(Common.ConnectionString);
            string strSQL;
            DataSet dsReport = new DataSet();
            FbCommand cmdLoadReport = new FbCommand();
            bool bolIsPresent = false;
            try
            {
                conn.Open();
                strSQL = "SELECT * FROM Reports WHERE REPORTID = @REPORTID";
                cmdLoadReport.CommandText = strSQL;
                cmdLoadReport.Parameters.AddWithValue("@REPORTID", strReportID);
                cmdLoadReport.Connection = conn;
                FbDataAdapter daLoadReport = new FbDataAdapter(cmdLoadReport);
                daLoadReport.Fill(dsReport, "Report");
                // Only a count of exactly one yields true. No match, more than one match, or an
                // FbException leaves the result false.
                if (dsReport.Tables[0].Rows.Count == 1)//Gab es Treffer zur ReportID?
                {
                    bolIsPresent = true;//ReportID war vergeben -> Update
                }
            }
            catch (FbException fbEx)
            {
                Common.HandleDatabaseError(fbEx, fbEx.Message, fbEx.StackTrace);
            }
            finally
            {
                conn.Close();
            }
            return bolIsPresent;
        }

        /// <summary>
        /// Prüft ob es einen Eintrag in der Datenbank für die ReportID gibt. Wenn ja wird der Report geupdatet, wenn nicht wird er neu angelegt.
        /// </summary>
        /// <param name="reportBE"></param>
        public void InsertOrUpdate(ReportBE reportBE)
        {
            //Gibt es schon einen Report mit dieser ReportID?
            if (CheckReportExists(reportBE.REPORTID))
            {
                // The bool returned by UpdateReport or InsertReport is discarded here. The
                // existence check and the write use separate connections and run as two
                // independent statements.
                UpdateReport(reportBE);
            }//Update
            else
            {
                // A false result from the check, whether the row is missing or the check hit an
                // FbException, lands here. InsertReport creates a new GUID and does not store
                // reportBE.REPORTID.
                InsertReport(reportBE);
            }//Insert
        }

        /// <summary>
        /// Aktualisiert eine vorhandenen Report
        /// </summary>
        /// <param name="reportBE">BusinessObject</param>
        /// <returns>True - ok False - nok</returns>
        public bool UpdateReport(ReportBE reportBE)
        {
            FbConnection conn = new FbConnection(Common.ConnectionString);
            // Open runs before the try block, so an exception thrown while connecting goes to the
            // caller rather than to HandleDatabaseError.
            conn.Open();
            string strSQL;
            FbCommand cmdSave = new FbCommand();
            try
            {
                strSQL = "UPDATE Reports SET ";
                // REPORTID is set to the same value the WHERE clause matches on, so the key of the
                // row stays as it is. Only the eight listed columns are written.
                strSQL += "REPORTID = @REPORTID,";
                strSQL += "REPORTNAME = @REPORTNAME,";
                strSQL += "REPORT = @REPORT,";
                strSQL += "REPORT_EN = @REPORT_EN,";
                strSQL += "REPORTGROUP = @REPORTGROUP,";
                strSQL += "REPORTSUBGROUP = @REPORTSUBGROUP,";
                strSQL += "REPORTTYPE = @REPORTTYPE,";
                strSQL += "REPORTDESCRIPTION = @REPORTDESCRIPTION";
                strSQL += " WHERE REPORTID = @REPORTID";
                cmdSave.CommandText = strSQL;
                cmdSave.Parameters.AddWithValue("@REPORTID", reportBE.REPORTID);
                cmdSave.Parameters.AddWithValue("@REPORTNAME", reportBE.REPORTNAME);
                cmdSave.Parameters.AddWithValue("@REPORT", reportBE.REPORT);
                cmdSave.Parameters.AddWithValue("@REPORT_EN", reportBE.REPORT_EN);
                cmdSave.Parameters.AddWithValue("@REPORTGROUP", reportBE.REPORTGROUP);
                cmdSave.Parameters.AddWithValue("@REPORTSUBGROUP", reportBE.REPORTSUBGROUP);
                cmdSave.Parameters.AddWithValue("@REPORTTYPE", reportBE.REPORTTYPE);
                cmdSave.Parameters.AddWithValue("@REPORTDESCRIPTION", reportBE.REPORTDESCRIPTION);
                cmdSave.Connection = conn;
                // The affected-row count is not checked. An UPDATE that matched no row still leads
                // to a return of true.
                cmdSave.ExecuteNonQuery();
                
            }
            catch (FbException fbEx)
            {
                Common.HandleDatabaseError(fbEx, fbEx.Message, fbEx.StackTrace);
                return false;
            }
            finally
            {
                // The finally block runs after the return false in the catch as well, so the
                // command is disposed and the connection closed on every path once the try is
                // entered.
                cmdSave.Dispose();
                conn.Close();
            }
            return true;
        }

        /// <summary>
        /// Erstellt einen neuen Report
        /// </summary>
        /// <param name="reportBE">BusinessObject</param>
        /// <returns>True - ok False - nok</returns>
        public bool InsertReport(ReportBE reportBE)
        {
            FbConnection conn = new FbConnection(Common.ConnectionString);
            conn.Open();
            string strSQL;
            FbCommand cmdSave = new FbCommand();
            try
            {
                strSQL = "INSERT INTO Reports (";
                strSQL += "REPORTID,";
                strSQL += "REPORTNAME,";
                strSQL += "REPORT,";
                strSQL += "REPORT_EN,";
                strSQL += "REPORTGROUP,";
                strSQL += "REPORTSUBGROUP,";
                strSQL += "REPORTTYPE,";
                strSQL += "REPORTDESCRIPTION";
                // The placeholders are positional. The eight parameters below are therefore added
                // in the same order as the column list: REPORTID first, REPORTDESCRIPTION last.
                strSQL += ") VALUES (?,?,?,?,?,?,?,?)";
                cmdSave.CommandText = strSQL;
                // The key of the new row is always a fresh GUID in its 36-character text form with
                // hyphens, whatever reportBE.REPORTID holds.
                cmdSave.Parameters.AddWithValue("@REPORTID", System.Guid.NewGuid().ToString());
                cmdSave.Parameters.AddWithValue("@REPORTNAME", reportBE.REPORTNAME);
                cmdSave.Parameters.AddWithValue("@REPORT", reportBE.REPORT);
                cmdSave.Parameters.AddWithValue("@REPORT_EN", reportBE.REPORT_EN);
                cmdSave.Parameters.AddWithValue("@REPORTGROUP", reportBE.REPORTGROUP);
                cmdSave.Parameters.AddWithValue("@REPORTSUBGROUP", reportBE.REPORTSUBGROUP);
                cmdSave.Parameters.AddWithValue("@REPORTTYPE", reportBE.REPORTTYPE);
                cmdSave.Parameters.AddWithValue("@REPORTDESCRIPTION", reportBE.REPORTDESCRIPTION);
                cmdSave.Connection = conn;
                cmdSave.ExecuteNonQuery();
               
            }
            catch (FbException fbEx)
            {
                Common.HandleDatabaseError(fbEx, fbEx.Message, fbEx.StackTrace);
                return false;
            }
            finally
            {
                cmdSave.Dispose();
                conn.Close();
            }

            return true;
        }

        /// <summary>
        /// Löscht einen Report per ID
        /// </summary>
        /// <param name="strID">ID des Reports</param>
        /// <returns></returns>
        public bool DeleteReport(string strID)
        {
            FbConnection conn = new FbConnection(Common.ConnectionString);
            conn.Open();
            string strSQL;
            FbCommand cmdDelete = new FbCommand();
            try
            {
                strSQL = "DELETE FROM Reports WHERE REPORTID = @REPORTID";
                cmdDelete.CommandText = strSQL;
                cmdDelete.Parameters.AddWithValue("@REPORTID", strID);
                cmdDelete.Connection = conn;
                // Deleting an ID that does not exist affects no row and still returns true,
                // because only an FbException leads to false.
                cmdDelete.ExecuteNonQuery();
            }
            catch (FbException fbEx)
            {
                Common.HandleDatabaseError(fbEx, fbEx.Message, fbEx.StackTrace);
                return false;
            }
            finally
            {
                cmdDelete.Dispose();
                conn.Close();
            }
            return true;
        }

        /// <summary>
        /// Löscht alle Reports
        /// </summary>
        /// <returns></returns>
        public bool DeleteAllReports()
        {
            FbConnection conn = new FbConnection(Common.ConnectionString);
            conn.Open();
            string strSQL;
            FbCommand cmdDelete = new FbCommand();
            try
            {
                // With no WHERE clause, every row of Reports is removed in one statement.
                strSQL = "DELETE FROM Reports";
                cmdDelete.CommandText = strSQL;
                cmdDelete.Connection = conn;
                cmdDelete.ExecuteNonQuery();
            }
            catch (FbException fbEx)
            {
                Common.HandleDatabaseError(fbEx, fbEx.Message, fbEx.StackTrace);
                return false;
            }
            finally
            {
                cmdDelete.Dispose();
                conn.Close();
            }
            return true;
        }

        /// <summary>
        /// Befüllt ein Objekt von Report mit Daten aus der Datenbank (nur 1. Zeile). 
        /// </summary>
        /// <param name="dt">DataTable mit Daten von Report.</param>
        /// <param name="reportBE">BusinessObject</param>
        public ReportBE FillReportObject(DataTable dt, ReportBE reportBE)
        {
            // Only the first row is mapped. An empty table makes Rows[0] throw an
            // IndexOutOfRangeException, which LoadReportByID avoids by checking for exactly one
            // row first.
            return FillSingleReportObject(dt.Rows[0], reportBE);
        }

        /// <summary>
        /// Befüllt ein Objekt von Report mit Daten aus der Datenbank. 
        /// </summary>
        /// <param name="row">DataRow mit Daten von Report.</param>
        /// <param name="reportBE">BusinessObject</param>
        public ReportBE FillSingleReportObject(DataRow row, ReportBE reportBE)
        {
            // A database NULL arrives as DBNull, whose ToString gives an empty string, so NULL
            // text columns become "" on the entity rather than null.
            reportBE.REPORTID = row["REPORTID"].ToString();
            reportBE.REPORTNAME = row["REPORTNAME"].ToString();
            reportBE.REPORT = row["REPORT"].ToString();
            reportBE.REPORT_EN = row["REPORT_EN"].ToString();
            reportBE.REPORTDESCRIPTION = row["REPORTDESCRIPTION"].ToString();
            // Integer columns are assigned only when they are not NULL; otherwise the entity keeps
            // whatever value it already had. Convert.ToInt32 accepts whichever numeric type the
            // provider returns, so a 3 held as Int16 or Int64 becomes the int 3.
            if (!row.IsNull("REPORTGROUP"))
            {
                reportBE.REPORTGROUP = Convert.ToInt32(row["REPORTGROUP"]);
            }

            if (!row.IsNull("REPORTSUBGROUP"))
            {
                reportBE.REPORTSUBGROUP = Convert.ToInt32(row["REPORTSUBGROUP"]);
            }

            if (!row.IsNull("REPORTTYPE"))
            {
                reportBE.REPORTTYPE = Convert.ToInt32(row["REPORTTYPE"]);
            }
            return reportBE;
        }
    }
}
