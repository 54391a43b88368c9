using System;
using System.Diagnostics;
using System.IO;
using System.Runtime.CompilerServices;
using FirebirdSql.Data.FirebirdClient;
using Xunit;
using ZenmeTix.BusinessEntities;
using ZenmeTix.Common;
using ZenmeTix.DataAdapter;

namespace ZenmeTix.Tests
{
    /// <summary>
    /// A fresh database made by scripts/createdb.sh in a temp folder, named in the INI file the
    /// data layer reads, then the program's first start: check, seeding, "Admin" signed in.
    /// Needs the local Firebird server (SYSDBA/masterkey) and MONO_IOMAP=all.
    /// </summary>
    public class DbFixture : IDisposable
    {
        public readonly string Folder = Path.Combine(Path.GetTempPath(), "ztx-" + Guid.NewGuid().ToString("N"));
        public readonly bool DatabaseFound;
        public readonly ResSettingsBE DefaultResSettings;

        public DbFixture()
        {
            string dbFile = Path.Combine(Folder, "test.fdb");
            using (var createDb = Process.Start(new ProcessStartInfo("bash", $"\"{RepoRoot()}/scripts/createdb.sh\" \"{dbFile}\"") { UseShellExecute = false }))
            {
                createDb.WaitForExit();
                Assert.Equal(0, createDb.ExitCode);
            }
            File.WriteAllText(Path.Combine(Environment.CurrentDirectory, Globals.strIniFile), $"[DBInfo]\nDBServer=127.0.0.1\nDBFile={dbFile}\n");

            DatabaseFound = DataAdapter.Common.CheckDatabase();
            new InitDBDA().CheckInitDB();
            DefaultResSettings = new ResSettingsDA().LoadDefaultResSetting();
            new ActiveUserDA().LoadUser("Admin");
        }

        private static string RepoRoot([CallerFilePath] string file = "") => Path.GetDirectoryName(Path.GetDirectoryName(file));

        public void Dispose()
        {
            FbConnection.ClearAllPools();
            Directory.Delete(Folder, true);
        }
    }

    [CollectionDefinition("Database")]
    public class DatabaseCollection : ICollectionFixture<DbFixture> { }
}
