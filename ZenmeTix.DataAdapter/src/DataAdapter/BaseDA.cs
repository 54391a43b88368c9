/*
 * Base class for the data adapters. Each helper opens its own Firebird connection from
 * Common.ConnectionString, runs one statement or callback and closes it again, so no connection or
 * transaction is shared between calls. Reads go through ExecuteSelect (a caller-supplied Dapper
 * callback) or ExecuteSelectTable (a DataTable), and writes go through ExecuteChange, which
 * reduces the outcome to whether exactly one row changed. FbExceptions go to
 * Common.HandleDatabaseError, which normally ends the process, so the fallback return values only
 * matter on the path where that handler returns. Four further methods switch two named triggers
 * inactive and active again, each in its own committed transaction.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Dapper;
using FirebirdSql.Data.FirebirdClient;

namespace ZenmeTix.DataAdapter
{
    /// <summary>
    /// Basisklasse für Datenbankzugriffe
    /// </summary>
    public class BaseDA
    {
        /// <summary>
        /// Execute sql on connection
        /// </summary>
        /// <typeparam name="TResult">Returntype of command</typeparam>
        /// <param name="queryName">Sql statement passed to the function</param>
        /// <param name="func">Function with result</param>
        /// <returns></returns>
        public TResult ExecuteSelect<TResult>(string queryName, Func<FbConnection, string, TResult> func)
        {
            // Reading ConnectionString re-reads the ini file through Common.SetDataBase, so every
            // call picks up the current server and file.
            using (var conn = new FbConnection(Common.ConnectionString))
            {
                try
                {
                    conn.Open();
                    // The callback gets the open connection and the SQL text and has to finish its
                    // work before returning, because the connection is closed in finally; the
                    // callers shown materialize results with ToList inside the callback.
                    return func(conn, queryName);
                }
                catch (FbException e)
                {
                    // The fallback is a new TResult built by its parameterless constructor, e.g.
                    // an empty List<T>, so callers see Count 0 rather than null; a TResult without
                    // a public parameterless constructor makes CreateInstance throw. Only
                    // FbException is caught here, so other exceptions reach the caller.
                    var result = Activator.CreateInstance<TResult>();
                    Common.HandleDatabaseError(e, e.Message, e.StackTrace);
                    return result;
                }
                finally
                {
                    conn.Close();
                }
            }
        }

        /// <summary>
        /// Methode zum Select eines DataTables
        /// </summary>
        /// <param name="strSql">Der vollständige Sql-Statement</param>
        /// <param name="paramCollection">Sql-Parameter als IEnumerable<FbParameter></param>
        /// <returns></returns>
        public DataTable ExecuteSelectTable(string strSql, IEnumerable<FbParameter> paramCollection = null)
        {
            DataTable dt = new DataTable();
            using (var sqlConnection = new FbConnection(Common.ConnectionString))
            {
                try
                {
                    sqlConnection.Open();
                    FbCommand sqlCommand = new FbCommand();
                    sqlCommand.CommandText = strSql;
                    sqlCommand.Connection = sqlConnection;

                    if (null != paramCollection)
                    {
                        // Parameters are added only when the collection is non-null and non-empty;
                        // Count() enumerates the sequence once before AddRange enumerates it
                        // again.
                        if (paramCollection.Count() > 0)
                            sqlCommand.Parameters.AddRange(paramCollection);
                    }

                    FbDataAdapter dataAdapter = new FbDataAdapter(sqlCommand);
                    // On an FbException the same DataTable is still returned, so if the handler
                    // returns, a caller cannot tell an error from an empty result.
                    dataAdapter.Fill(dt);
                }
                catch (FbException ex)
                {
                    Common.HandleDatabaseError(ex, ex.Message, ex.StackTrace);
                }
                finally
                {
                    sqlConnection.Close();
                }
            }

            return dt;
        }


        /// <summary>
        /// Given an sql query string and parameter collection, call ExecuteNonQuery
        /// </summary>
        ///<returns>True if exactly one row was changed. False otherwise.</returns> 
        public bool ExecuteChange(string strSQL, DynamicParameters dynPar)
        {
            // -1 marks a statement that never completed: it survives when Execute throws, so the
            // method then returns false.
            int result = -1;
            using (FbConnection sqlConnection = new FbConnection(Common.ConnectionString))
            {
                try
                {
                    sqlConnection.Open();
                    result = sqlConnection.Execute(strSQL, dynPar);
                }
                catch (FbException ex)
                {
                    // FbExceptions carrying this one error code are not reported; for them the
                    // method just returns false.
                    if (ex.ErrorCode != 335544665)
                        Common.HandleDatabaseError(ex, ex.Message, ex.StackTrace);
                }
                finally
                {
                    sqlConnection.Close();
                }
            }

            // Exactly one affected row counts as success. Zero rows (no match) and two or more
            // rows (e.g. a delete removing 3 rows) both give false, even though the statement ran.
            return (result == 1);
        }

        /// <summary>
        /// Methode zum Ermitteln der Anzahl aktiver Benutzer
        /// </summary>
        /// <returns></returns>
        public int GetUCCount()
        {
            using (var cn = new FbConnection(Common.ConnectionString))
            {
                // FbDatabaseInfo is bound to the connection before Open and queried only after it.
                var dbInfo = new FbDatabaseInfo(cn);
                try
                {
                    cn.Open();
                    return dbInfo.GetActiveUsers().Count;
                }
                catch (FbException ex)
                {
                    Common.HandleDatabaseError(ex, ex.Message, ex.StackTrace);
                }
                finally
                {
                    cn.Close();
                }
            }

            // Reached only after an FbException was reported and the handler returned.
            return -1;
        }

        /// <summary>
        /// Methode zum Stoppen des Trigger im Bereich SelectListen
        /// </summary>
        public void StopTrSelectList()
        {
            using (var cn = new FbConnection(Common.ConnectionString))
            {
                // Open and BeginTransaction run before the try, so an FbException from them is not
                // passed to HandleDatabaseError and propagates to the caller.
                cn.Open();
                string strSQLTr;
                var trans = cn.BeginTransaction();
                var cmd = new FbCommand();
                try
                {
                    // ALTER TRIGGER changes the database metadata, so the trigger stays inactive
                    // for every connection until StartTrSelectList sets it active again; each Stop
                    // call needs a matching Start call afterwards.
                    strSQLTr = "ALTER TRIGGER SELECTLISTS_BISELECTLISTID INACTIVE;";
                    cmd.CommandText = strSQLTr;
                    cmd.Connection = cn;
                    cmd.Transaction = trans;
                    cmd.ExecuteNonQuery();
                    // The DDL takes effect only with this commit; if ExecuteNonQuery throws, the
                    // transaction is never committed and the connection is closed in finally.
                    trans.Commit();
                }
                catch (FbException ex)
                {
                    Common.HandleDatabaseError(ex, ex.Message, ex.StackTrace);
                }
                finally
                {
                    cn.Close();
                }
            }
        }

        /// <summary>
        /// Methode zum Starten des Trigger im Bereich SelectListen
        /// </summary>
        public void StartTrSelectList()
        {
            using (var cn = new FbConnection(Common.ConnectionString))
            {
                cn.Open();
                string strSQLTr;
                var trans = cn.BeginTransaction();
                var cmd = new FbCommand();
                try
                {
                    // Reverses StopTrSelectList with the same structure; Open and BeginTransaction
                    // again sit outside the try.
                    strSQLTr = "ALTER TRIGGER SELECTLISTS_BISELECTLISTID ACTIVE;";
                    cmd.CommandText = strSQLTr;
                    cmd.Connection = cn;
                    cmd.Transaction = trans;
                    cmd.ExecuteNonQuery();
                    trans.Commit();
                }
                catch (FbException ex)
                {
                    Common.HandleDatabaseError(ex, ex.Message, ex.StackTrace);
                }
                finally
                {
                    cn.Close();
                }
            }
        }

        /// <summary>
        /// Methode zum Stoppen des Trigger im Bereich Ressourcen
        /// </summary>
        public void StopTrResources()
        {
            using (var cn = new FbConnection(Common.ConnectionString))
            {
                cn.Open();
                string strSQLTr;
                var trans = cn.BeginTransaction();
                var cmd = new FbCommand();
                try
                {
                    // Same pattern as StopTrSelectList: RESSOURCES_BIRESSCHEDID stays inactive for
                    // all connections until StartTrResources runs.
                    strSQLTr = "ALTER TRIGGER RESSOURCES_BIRESSCHEDID INACTIVE;";
                    cmd.CommandText = strSQLTr;
                    cmd.Connection = cn;
                    cmd.Transaction = trans;
                    cmd.ExecuteNonQuery();
                    trans.Commit();
                }
                catch (FbException ex)
                {
                    Common.HandleDatabaseError(ex, ex.Message, ex.StackTrace);
                }
                finally
                {
                    cn.Close();
                }
            }
        }

        /// <summary>
        /// Methode zum Starten des Trigger im Bereich Ressourcen
        /// </summary>
        public void StartTrResources()
        {
            using (var cn = new FbConnection(Common.ConnectionString))
            {
                cn.Open();
                string strSQLTr;
                var trans = cn.BeginTransaction();
                var cmd = new FbCommand();
                try
                {
                    // Counterpart of StopTrResources and needed after it to restore the trigger.
                    strSQLTr = "ALTER TRIGGER RESSOURCES_BIRESSCHEDID ACTIVE;";
                    cmd.CommandText = strSQLTr;
                    cmd.Connection = cn;
                    cmd.Transaction = trans;
                    cmd.ExecuteNonQuery();
                    trans.Commit();
                }
                catch (FbException ex)
                {
                    Common.HandleDatabaseError(ex, ex.Message, ex.StackTrace);
                }
                finally
                {
                    cn.Close();
                }
            }
        }
    }
}
