/*
 * Decides whether conversion from the older installation can start: it finds the install folder,
 * locates its database and test-opens a connection. Check reads the folder from the registry,
 * while CheckDirect takes it from the caller. Both then run CheckOldDB and CheckConnection in that
 * order. CheckOldDB writes the server and file into Globals, which
 * BaseConvertDA.OldConnectionString reads, so the connection test depends on it running first.
 */
using System;
using System.IO;
using FirebirdSql.Data.FirebirdClient;
using ZenmeTix.Common;
using ZenmeTix.ConvertOldData;
using Microsoft.Win32;

namespace ZenmeTix.Presentation
{
    public class ConvertCheck
    {
        #region Member

        private string _strOldPath = string.Empty;
        /// <summary>
        /// Used only for its connection string, which is rebuilt from Globals on each read.
        /// </summary>
        private BaseConvertDA _baseConvertDA = new BaseConvertDA();

        #endregion

        public bool Check()
        {
            ReadRegistry();

            // The && chain stops at the first false: an empty folder skips the file search, and a
            // missing database skips the connection attempt.
            return _strOldPath.Length > 0 && CheckOldDB() && CheckConnection();
        }

        /// <summary>
        /// Prüfen ob Konvertierung gestartet werden darf, ohne Registry oder *.set, selbst angegebener Pfad
        /// </summary>
        /// <returns></returns>
        public bool CheckDirect(string strProgramPath)
        {
            // A null strProgramPath throws NullReferenceException at the Length check below.
            _strOldPath = strProgramPath;
            return _strOldPath.Length > 0 && CheckOldDB() && CheckConnection();
        }

        #region Private Methods

        /// <summary>
        /// Sets _strOldPath from the Dir value of the first install key found. It tries version 2.0
        /// before 1.0, and the native registry view before WOW6432Node. Any exception, such as a
        /// denied registry read, leaves the path empty.
        /// </summary>
        private void ReadRegistry()
        {
            try
            {
                RegistryKey key = Registry.LocalMachine.OpenSubKey("Software\\ZenmeTix\\!myPlan 2.0\\Installdir");
                if (key == null)
                {
                    key = Registry.LocalMachine.OpenSubKey("Software\\WOW6432Node\\ZenmeTix\\!myPlan 2.0\\Installdir");
                }

                if (key == null)
                {
                    key = Registry.LocalMachine.OpenSubKey("Software\\ZenmeTix\\!myPlan 1.0\\Installdir");
                }

                if (key == null)
                {
                    key = Registry.LocalMachine.OpenSubKey("Software\\WOW6432Node\\ZenmeTix\\!myPlan 1.0\\Installdir");
                }


                if (key != null)
                {
                    // When a key exists but has no Dir value, _strOldPath keeps whatever it held
                    // before this call.
                    object obj = key.GetValue("Dir");
                    if (obj != null)
                    {
                        _strOldPath = obj.ToString();
                    }
                }
                else
                {
                    _strOldPath = string.Empty;
                }
            }
            catch (Exception e)
            {
                _strOldPath = string.Empty;
            }
        }

        /// <summary>
        /// Kontrolle ob ZenmeTix.Datenbestand und andere vorhanden Variable aus myPlan.set ausgelesen wurden
        /// </summary>
        /// <returns></returns>
        private bool CheckOldDB()
        {
            if (_strOldPath.Length == 0) return false;

            #region *.set 

            // For the path C:\Prog this checks C:\Prog\!myPlan.set; when the file exists it takes
            // priority over the fallback below.
            var setFile = new FileInfo(_strOldPath + "\\!myPlan.set");
            if (setFile.Exists)
            {
                var ini = new IniFile(setFile.FullName);

                Globals.strOldDbServer = ini.IniReadValue("DBInfo", "DBServer");

                // ToLower makes the comparison ignore case, so LOCALHOST is also replaced with
                // this machine's name.
                if (Globals.strOldDbServer.ToLower() == "localhost")
                {
                    Globals.strOldDbServer = Environment.MachineName;
                }

                Globals.strOldDbFile = ini.IniReadValue("DBInfo", "DBFile");

                return true;
            }

            #endregion

            #region Keine *.set vorhanden, dann selbst konstruieren

            // Without a .set file, the database is assumed to be on this machine, at
            // Data\myPlan.fdb under the install folder.
            var selfConstructed = new FileInfo(_strOldPath + "\\Data\\myPlan.fdb");
            if (selfConstructed.Exists)
            {
                Globals.strOldDbServer = Environment.MachineName;
                Globals.strOldDbFile = _strOldPath + "\\Data\\myPlan.fdb";

                return true;
            }

            return false;

            #endregion
        }

        private bool CheckConnection()
        {
            using (var conn = new FbConnection())
            {
                try
                {
                    conn.ConnectionString = _baseConvertDA.OldConnectionString; // WICHTIG
                    // Any exception, such as a wrong file path or a refused login, is reported
                    // only as false; the using block disposes the connection afterwards.
                    conn.Open();

                    return true;
                }
                catch (Exception e)
                {
                    return false;
                }
                finally
                {
                    conn.Close();
                }
            }
        }

        /// <summary>
        /// Copies the old database file to a fixed folder under common application data,
        /// overwriting an earlier copy, then points Globals at the copy with server localhost. If
        /// the copy fails, Globals keep their previous values and false is returned; File.Copy does
        /// not create the target folder.
        /// </summary>
        private bool CopyToDataBaseLocal()
        {
            try
            {
                File.Copy(Globals.strOldDbFile,
                    String.Format("{0}\\CYRENO-Soft\\myPlan3\\Data\\myPlan_old.fdb",
                        Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData)),
                    true);

                Globals.strOldDbFile = String.Format("{0}\\CYRENO-Soft\\myPlan3\\Data\\myPlan_old.fdb",
                    Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData));
                Globals.strOldDbServer = "localhost";
            }
            catch (Exception e)
            {
                return false;
            }

            return true;
        }
        #endregion
    }
}
