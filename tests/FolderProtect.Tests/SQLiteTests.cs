/*
 * Checks clsSQLite against a newly created database. Settings written through the SetRegister
 * calls must be read back from one tb_environ row. The stored password flag must drive
 * g_IsSavePasswordToServer. The IsExist checks must report true only for rows that actually
 * restrict something. Every test opens its database through OpenNewDatabase and closes the static
 * connection in finally, because Execute and the count query use clsSQLite.sql_conn directly.
 */
using System.Data.SQLite;
using Xunit;

namespace FolderProtect.Tests
{
    public class SQLiteTests
    {
        /// <summary>
        /// Makes a new program-data folder, creates the schema there and connects. Callers must
        /// call SQL_Close afterwards because the connection is static and shared by every test.
        /// </summary>
        private static clsSQLite.clsSQLite OpenNewDatabase()
        {
            TestData.NewProgramDataFolder();
            clsSQLite.clsSQLite sqlite = new clsSQLite.clsSQLite();
            Assert.True(sqlite.CreateDBIfNotExist());
            Assert.True(sqlite.SQL_Connect(false));
            return sqlite;
        }

        /// <summary>
        /// Runs raw SQL on the shared connection, so the control tables can be seeded without going
        /// through clsSQLite.
        /// </summary>
        private static void Execute(string sql)
        {
            new SQLiteCommand(sql, clsSQLite.clsSQLite.sql_conn).ExecuteNonQuery();
        }

        [Fact]
        public void SettingsAreKeptInOneRow()
        {
            clsSQLite.clsSQLite sqlite = OpenNewDatabase();
            try
            {
                sqlite.SetRegisterStatus(3);
                sqlite.SetRegisterRandomKey("RK-1");
                sqlite.SetRegisterPassword("secret", false);
                sqlite.SetRegisterProdInfo("info");
                // Setting the status a second time must overwrite the first value (5 replaces 3)
                // rather than add a row; the count(*) check at the end confirms there is one row.
                sqlite.SetRegisterStatus(5);

                int status = 0;
                string key = "", password = "", info = "";
                // Set to true first, so the false asserted later proves that GetPassword read the
                // stored false flag.
                clsGlobal.clsGlobal.g_IsSavePasswordToServer = true;
                Assert.True(sqlite.GetStatusCode(ref status));
                sqlite.GetRandomKey(ref key);
                sqlite.GetPassword(ref password);
                sqlite.GetProdInfo(ref info);

                Assert.Equal(5, status);
                Assert.Equal("RK-1", key);
                Assert.Equal("secret", password);
                Assert.False(clsGlobal.clsGlobal.g_IsSavePasswordToServer);
                Assert.Equal("info", info);
                Assert.Equal(1L, new SQLiteCommand("select count(*) from tb_environ", clsSQLite.clsSQLite.sql_conn).ExecuteScalar());
            }
            finally
            {
                sqlite.SQL_Close();
            }
        }

        [Fact]
        public void PasswordFlagIsTrueUnlessStoredAsZero()
        {
            clsSQLite.clsSQLite sqlite = OpenNewDatabase();
            try
            {
                // The password starts as "x", so reading a fresh database must overwrite it with
                // an empty value. With no stored flag, the flag must still come out true.
                string password = "x";
                sqlite.GetPassword(ref password);
                Assert.Equal("", password);
                Assert.True(clsGlobal.clsGlobal.g_IsSavePasswordToServer);

                sqlite.SetRegisterPassword("p", true);
                // Cleared by hand, so the next read must set it again from the stored true flag.
                clsGlobal.clsGlobal.g_IsSavePasswordToServer = false;
                sqlite.GetPassword(ref password);
                Assert.True(clsGlobal.clsGlobal.g_IsSavePasswordToServer);
            }
            finally
            {
                sqlite.SQL_Close();
            }
        }

        [Fact]
        public void RestrictionChecksReadTheControlTables()
        {
            clsSQLite.clsSQLite sqlite = OpenNewDatabase();
            try
            {
                Assert.False(sqlite.IsExistFolderControl());
                Assert.False(sqlite.IsExistProcessControl());
                Assert.False(sqlite.IsExistUSBLock());

                // These rows restrict nothing: a folder with both flags 0, a predefined process
                // that is not denied, and lock_usb set to 2. All three checks must stay false.
                Execute("insert into tb_predefined_folder (folderpath, denyaccess, readonly) values ('a', 0, 0)");
                Execute("insert into tb_predefined_process (processname, deny) values ('p', 0)");
                Execute("insert into tb_devicecontrol (lock_usb) values (2)");
                Assert.False(sqlite.IsExistFolderControl());
                Assert.False(sqlite.IsExistProcessControl());
                Assert.False(sqlite.IsExistUSBLock());

                // A read-only folder, one row in tb_processcontrol and lock_usb = 1 each turn
                // their check true.
                Execute("insert into tb_predefined_folder (folderpath, denyaccess, readonly) values ('b', 0, 1)");
                Execute("insert into tb_processcontrol (processname) values ('q')");
                Execute("update tb_devicecontrol set lock_usb = 1");
                Assert.True(sqlite.IsExistFolderControl());
                Assert.True(sqlite.IsExistProcessControl());
                Assert.True(sqlite.IsExistUSBLock());
            }
            finally
            {
                sqlite.SQL_Close();
            }
        }
    }
}
