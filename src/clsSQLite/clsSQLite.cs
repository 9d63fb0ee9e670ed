/*
 * Reads and writes program settings and control flags in the SQLite file secudoc.db3 under the
 * program-data folder. Most methods go through the static sql_conn, so SQL_Connect(bool) must
 * succeed before any get or set call, and SQL_Close() comes afterwards; the overloads that take a
 * connection work on one the caller owns. tb_environ is treated as a single settings row: each
 * setter counts the rows, then updates every row if any exist or inserts one row holding just its
 * own columns. Getters keep the value from the last row read and leave their defaults when the
 * table is empty, and the IsExist methods turn counts or flags in the control tables into a bool.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using System.Media;
using System.Diagnostics;

using System.Data.SQLite;

using Telerik.WinControls;

using clsCommon;
using clsGlobal;
using clsLang;
using clsLog;
using Telerik.WinControls.UI;

namespace clsSQLite
{
    public class clsSQLite
    {
        /// <summary>
        /// Static, so one connection is shared by every clsSQLite instance. SQL_Connect(bool)
        /// replaces it, and sets it to null when opening fails.
        /// </summary>
        public static SQLiteConnection sql_conn;
        private clsCommon.main refCommon = new clsCommon.main();
        private clsLog.main refLog = new clsLog.main();
        /// <summary>
        /// Built from g_ProgramDataProdFolder when the instance is created. CreateDBIfNotExist
        /// builds the same file path separately, so the two must name the same file.
        /// </summary>
        private string sql_szConn = "Data Source=" + clsGlobal.clsGlobal.g_ProgramDataProdFolder + @"\secudoc.db3";

        public void CreateData()
        {
 
            SQL_Connect( true);
            Trace.WriteLine("Enter ... Create Data");

            for (int i = 1; i < 10000; i++)
            {
            }

            SQL_Close();
 
        }


        #region SQL 連結 相關函式
        //SQL 連線相關函式
        public bool SQL_Connect(bool bDisplayMessage)
        {
            try
            {
                // Each successful call leaves a new open connection in sql_conn, which SQL_Close()
                // closes later.
                sql_conn = new SQLiteConnection(sql_szConn);
                sql_conn.Open();

                return true;
            }
            catch (Exception e)
            {
                // Clearing the field makes IsConnectionDB(bool) report the failure to later
                // callers.
                sql_conn = null;

                // The message box, with no owner, shows the localized database error plus the
                // exception text. The failure is logged whether or not the box is shown.
                if (bDisplayMessage)
                {
                    string szMsg = clsLang.clsLang.msg_db_error;
                    refCommon.ShowMyMessageBox(null,szMsg + "\n" + e.Message, MessageBoxButtons.OK, clsCommon.main.MessageType.Error, "", null, -1);
                }
                string szMessage = string.Format("Exception on SQL_Connect. DB={0} Eror={1}", sql_szConn, e.Message);
                refLog.WriteLogFile(szMessage, clsLog.main.LogType.Error);
                return false;
            }
        }

        /// <summary>
        /// Despite its name, szDBPath is used as a full connection string; CreateDBIfNotExist
        /// passes sql_szConn. The connection that comes back is open and belongs to the caller, who
        /// closes it with SQL_Close(SQLiteConnection). On failure this overload only logs and
        /// returns null, with no message box.
        /// </summary>
        public SQLiteConnection SQL_Connect(string szDBPath)
        {
            SQLiteConnection locConn = null;


            try
            {
                locConn = new SQLiteConnection(szDBPath);
                locConn.Open();

                return locConn;
            }
            catch (Exception e)
            {
                locConn = null;
                string szMessage = string.Format("Exception on SQL_Connect. DB={0} Eror={1}", szDBPath, e.Message);
                refLog.WriteLogFile(szMessage, clsLog.main.LogType.Error);
                return null;
            }
        }



        /// <summary>
        /// Creates secudoc.db3 from the schema that ships with the program (secudoc.sql) when the
        /// file is missing. Leaves no connection open.
        /// </summary>
        public bool CreateDBIfNotExist()
        {
            string szDBFile = clsGlobal.clsGlobal.g_ProgramDataProdFolder + @"\secudoc.db3";
            // An existing file counts as success without its tables being checked.
            if (System.IO.File.Exists(szDBFile))
                return true;

            // Makes sure the folder exists before a connection is opened on a file inside it.
            // CreateDirectory does nothing if the folder is already there.
            System.IO.Directory.CreateDirectory(clsGlobal.clsGlobal.g_ProgramDataProdFolder);
            SQLiteConnection locConn = SQL_Connect(sql_szConn);
            if (locConn == null)
                return false;

            // The whole embedded resource "secudoc.sql" is read and run as a single command, so
            // all of its statements run in one ExecuteNonQuery call. If the resource is absent the
            // stream is null, and the StreamReader constructor throws.
            using (System.IO.Stream stream = typeof(clsSQLite).Assembly.GetManifestResourceStream("secudoc.sql"))
            using (System.IO.StreamReader reader = new System.IO.StreamReader(stream))
            using (SQLiteCommand cmd = new SQLiteCommand(reader.ReadToEnd(), locConn))
            {
                cmd.ExecuteNonQuery();
            }
            // A failed close returns false even though the schema has already been written.
            return SQL_Close(locConn);
        }

        /// <summary>
        /// sql_conn stays assigned after closing, so IsConnectionDB(bool) still returns true. If
        /// sql_conn is null, the exception is caught and logged, and false is returned.
        /// </summary>
        public bool SQL_Close()
        {
            try
            {
                sql_conn.Close();
                return true;
            }
            catch (Exception e)
            {
                string szMessage = string.Format("Exception on SQL_Close. DB={0} Eror={1}", sql_szConn, e.Message);
                refLog.WriteLogFile(szMessage, clsLog.main.LogType.Error);
                return false;
            }
        }

        /// <summary>
        /// Same as SQL_Close() but on a caller-owned connection. A null argument is logged and
        /// gives false.
        /// </summary>
        public bool SQL_Close(SQLiteConnection tmpConn)
        {
            try
            {
                tmpConn.Close();
                return true;
            }
            catch (Exception e)
            {
                string szMessage = string.Format("Exception on SQL_Close. Eror={0}", e.Message);
                refLog.WriteLogFile(szMessage, clsLog.main.LogType.Error);
                return false;
            }
        }        
        /// <summary>
        /// Tests only the reference for null, not whether the connection is actually open.
        /// </summary>
        public bool IsConnectionDB(bool bDisplayMessage)
        {
            if (sql_conn == null)
            {
                clsCommon.main locCommon = new clsCommon.main();
                if (bDisplayMessage)
                    locCommon.ShowMyMessageBox(null,clsLang.clsLang.msg_db_error, MessageBoxButtons.OK, clsCommon.main.MessageType.Error, "", null, -1);
                return false;
            }
            else
            {
                return true;
            }
        }




        public bool IsConnectionDB(SQLiteConnection tmpConn)
        {
            if (tmpConn == null)
            {

                return false;
            }
            else
            {
                return true;
            }
        }

        #endregion

        #region 貯存 環境資訊
        /// <summary>
        /// This is the count-then-write pattern every setter uses. For example, dwStatus 3 on an
        /// empty table runs "insert into tb_environ (status) values ( 3) ", which leaves the other
        /// columns unset. With one or more rows, the update has no where clause and changes status
        /// in all of them. Database exceptions propagate; otherwise the result is always true.
        /// </summary>
        public bool SetRegisterStatus( int dwStatus)
        {
            int count = 0;

            //1. 計算table count
            string szQuery = "select count(*) from tb_environ ";
            SQLiteCommand query_command = new SQLiteCommand(szQuery, sql_conn);
            SQLiteDataReader query_reader = query_command.ExecuteReader();

            // count(*) returns exactly one row, so this loop runs once.
            while (query_reader.Read())
            {
                count = query_reader.GetInt32(0);            
            }
            query_reader.Close();

            //2. count 大於 0 進行 update
            if (count  > 0)
            {            
                // The integer is inlined as text, giving for example "set status =2".
                szQuery = "update tb_environ  set status =" + dwStatus.ToString() + " ";
                SQLiteCommand cmd2 = new SQLiteCommand(szQuery, sql_conn);
                cmd2.ExecuteNonQuery();
            }
            else
            {
                szQuery = "insert into tb_environ (status) values ( " + dwStatus.ToString() + ") ";
                SQLiteCommand cmd2 = new SQLiteCommand(szQuery, sql_conn);
                cmd2.ExecuteNonQuery();
            }

            return true;
        }


        public bool GetStatusCode(ref int dwStatus)
        {
            // Stays 0 when tb_environ has no rows. With several rows, the last one read wins.
            dwStatus = 0;
            //suppose insert done before get...
            string szQuery = "select status from tb_environ ";
            SQLiteCommand query_command = new SQLiteCommand(szQuery, sql_conn);
            SQLiteDataReader query_reader = query_command.ExecuteReader();


            while (query_reader.Read())
            {
                dwStatus = (int)query_reader["status"];
            }
            query_reader.Close();



            return true;
        }
        #endregion

        #region 貯存 RandomKey
        /// <summary>
        /// 寫入 登錄時的 random key
        /// </summary>
        /// <param name="szRandomKey"></param>
        /// <returns></returns>
        public bool SetRegisterRandomKey( string szRandomKey)
        {
            int count = 0;

            //1. 計算table count
            string szQuery = "select count(*) from tb_environ ";
            SQLiteCommand query_command = new SQLiteCommand(szQuery, sql_conn);
            SQLiteDataReader query_reader = query_command.ExecuteReader();

            while (query_reader.Read())
            {
                count = query_reader.GetInt32(0);
            }
            query_reader.Close();

            //2. count 大於 0 進行 update
            if (count > 0)
            {
                szQuery = "update tb_environ  set data03 = @data03 ";
                SQLiteCommand cmd2 = new SQLiteCommand(szQuery, sql_conn);
                cmd2.Parameters.AddWithValue("@data03", szRandomKey);
                cmd2.ExecuteNonQuery();
            }
            else
            {
                szQuery = "insert into tb_environ (data03) values ( @data03) ";
                SQLiteCommand cmd2 = new SQLiteCommand(szQuery, sql_conn);
                cmd2.Parameters.AddWithValue("@data03", szRandomKey);
                cmd2.ExecuteNonQuery();
            }

            return true;
        }


        public bool GetRandomKey(ref string szRandomKey)
        {
            // The key stays "" for an empty table. A NULL data03 also gives "", because
            // DBNull.ToString() returns an empty string.
            szRandomKey = "";
            //suppose insert done before get...
            string szQuery = "select data03 from tb_environ ";
            SQLiteCommand query_command = new SQLiteCommand(szQuery, sql_conn);
            SQLiteDataReader query_reader = query_command.ExecuteReader();

            while (query_reader.Read())
            {            
                szRandomKey = query_reader["data03"].ToString();
            }
            query_reader.Close();
            
            return true;
        }
        #endregion


        #region 貯存 Password
        /// <summary>
        /// 寫入 通行碼資料
        /// </summary>
        /// <param name="szPassword"></param>
        /// <returns></returns>
        public bool SetRegisterPassword(string szPassword, bool IsSaveToServer)
        {
            int count = 0;


            // Updates the global flag before the write, so the flag changes even if the database
            // write below throws.
            clsGlobal.clsGlobal.g_IsSavePasswordToServer = IsSaveToServer;
            // The flag is stored as text in data04: "1" when true and "0" when false, next to the
            // password in data02.
            string sz = "0";
            if (clsGlobal.clsGlobal.g_IsSavePasswordToServer == true)
            {
                sz = "1";
            }
            else
            {
                sz = "0";
            }

            //1. 計算table count
            string szQuery = "select count(*) from tb_environ ";
            SQLiteCommand query_command = new SQLiteCommand(szQuery, sql_conn);
            SQLiteDataReader query_reader = query_command.ExecuteReader();

            while (query_reader.Read())
            {
                count = query_reader.GetInt32(0);
            }
            query_reader.Close();

            //2. count 大於 0 進行 update
            if (count > 0)
            {
                szQuery = "update tb_environ  set data02 = @data02,      data04 = @data04 ";
                SQLiteCommand cmd2 = new SQLiteCommand(szQuery, sql_conn);
                cmd2.Parameters.AddWithValue("@data02", szPassword);
                cmd2.Parameters.AddWithValue("@data04", sz);
                cmd2.ExecuteNonQuery();
            }
            else
            {
                szQuery = "insert into tb_environ (data02, data04) values ( @data02, @data04) ";
                SQLiteCommand cmd2 = new SQLiteCommand(szQuery, sql_conn);
                cmd2.Parameters.AddWithValue("@data02", szPassword);
                cmd2.Parameters.AddWithValue("@data04", sz);
                cmd2.ExecuteNonQuery();
            }

            return true;
        }

        public bool GetPassword(ref string szPassword)
        {
            string sz = "";
            szPassword = "";
            
            string szQuery = "select data02, data04 from tb_environ ";
            SQLiteCommand query_command = new SQLiteCommand(szQuery, sql_conn);
            SQLiteDataReader query_reader = query_command.ExecuteReader();

            while (query_reader.Read())
            {
                szPassword = query_reader["data02"].ToString();
                sz = query_reader["data04"].ToString();
            }
            query_reader.Close();

            // Only the exact text "0" clears the flag. An empty table or a NULL data04 leaves sz
            // as "", which sets the flag to true.
            if (sz == "0")
            {
                clsGlobal.clsGlobal.g_IsSavePasswordToServer = false;
            }
            else
            {
                clsGlobal.clsGlobal.g_IsSavePasswordToServer = true;
            }

            return true;
        }

        #endregion

        #region 貯存 Product Info
        /// <summary>
        /// 寫入 Product Info
        /// </summary>
        /// <param name="szProdInfo"></param>
        /// <returns></returns>
        public bool SetRegisterProdInfo(string szProdInfo)
        {
            int count = 0;

            //1. 計算table count
            string szQuery = "select count(*) from tb_environ ";
            SQLiteCommand query_command = new SQLiteCommand(szQuery, sql_conn);
            SQLiteDataReader query_reader = query_command.ExecuteReader();

            while (query_reader.Read())
            {
                count = query_reader.GetInt32(0);
            }
            query_reader.Close();

            //2. count 大於 0 進行 update
            if (count > 0)
            {
                szQuery = "update tb_environ  set data01 = @data01 ";
                SQLiteCommand cmd2 = new SQLiteCommand(szQuery, sql_conn);
                cmd2.Parameters.AddWithValue("@data01", szProdInfo);
                cmd2.ExecuteNonQuery();
            }
            else
            {
                szQuery = "insert into tb_environ (data01) values ( @data01) ";
                SQLiteCommand cmd2 = new SQLiteCommand(szQuery, sql_conn);
                cmd2.Parameters.AddWithValue("@data01", szProdInfo);
                cmd2.ExecuteNonQuery();
            }

            return true;
        }


        public bool GetProdInfo(ref string szProdInfo)
        {
            // Stays "" when the table is empty or data01 is NULL.
            szProdInfo = "";
            //suppose insert done before get...
            string szQuery = "select data01 from tb_environ ";
            SQLiteCommand query_command = new SQLiteCommand(szQuery, sql_conn);
            SQLiteDataReader query_reader = query_command.ExecuteReader();

            while (query_reader.Read())
            {
                szProdInfo = query_reader["data01"].ToString();
            }
            query_reader.Close();

            return true;
        }
        #endregion



        #region 貯存 受保護 控制資訊 
        /// <summary>
        /// True if tb_foldercontrol has any row, or else if any predefined folder has denyaccess =
        /// 1 or readonly = 1. The second query runs only when the first count is 0.
        /// </summary>
        public bool IsExistFolderControl()
        {
            int dwCount = 0;
            //1. 控制路徑中, 有禁止 存取 設定
            string szQuery = "select count(*) from tb_foldercontrol ";
            SQLiteCommand query_command = new SQLiteCommand(szQuery, sql_conn);
            SQLiteDataReader query_reader = query_command.ExecuteReader();

            while (query_reader.Read())
            {
                dwCount = query_reader.GetInt32(0);
            }
            query_reader.Close();

            if (dwCount >= 1)
            {
                return true;
            }

            //2. 一般路徑中, 有禁止 存取 / 唯讀 設定
            szQuery = "select count(*) from tb_predefined_folder  where denyaccess= 1 or readonly = 1";
            query_command = new SQLiteCommand(szQuery, sql_conn);
            query_reader = query_command.ExecuteReader();

            while (query_reader.Read())
            {
                dwCount = query_reader.GetInt32(0);
            }
            query_reader.Close();

            if (dwCount >= 1)
            {
                return true;
            }

            return false;
        }
        #endregion

        #region 貯存 執行緒 控制資訊 
        /// <summary>
        /// True if tb_processcontrol has any row, or else if any predefined process has deny = 1.
        /// As with folders, the second query runs only when the first count is 0.
        /// </summary>
        public bool IsExistProcessControl()
        {
            int dwCount = 0;
            string szQuery = "select count(*) from tb_processcontrol ";
            SQLiteCommand query_command = new SQLiteCommand(szQuery, sql_conn);
            SQLiteDataReader query_reader = query_command.ExecuteReader();

            while (query_reader.Read())
            {
                dwCount = query_reader.GetInt32(0);
            }
            query_reader.Close();

            if (dwCount >= 1)
            {
                return true;
            }

            szQuery = "select count(*) from tb_predefined_process  where deny = 1 ";
            query_command = new SQLiteCommand(szQuery, sql_conn);
            query_reader = query_command.ExecuteReader();

            while (query_reader.Read())
            {
                dwCount = query_reader.GetInt32(0);
            }
            query_reader.Close();

            if (dwCount >= 1)
            {
                return true;
            }

            return false;
        }

        #endregion

        #region 貯存 Device 控制資訊 
        /// <summary>
        /// Reads lock_usb from every row of tb_devicecontrol and keeps the last value. It returns
        /// true only when that value is exactly 1, so an empty table or any other value, such as 2,
        /// gives false.
        /// </summary>
        public bool IsExistUSBLock()
        {
            int dwCount = 0;
            //1. 查詢
            string szQuery = "select lock_usb from tb_devicecontrol ";
            SQLiteCommand query_command = new SQLiteCommand(szQuery, sql_conn);
            SQLiteDataReader query_reader = query_command.ExecuteReader();

            while (query_reader.Read())
            {
                dwCount = query_reader.GetInt32(0);
            }
            query_reader.Close();

            if (dwCount == 1)
            {
                return true;
            }

            return false;
        }

        #endregion
    }
}
