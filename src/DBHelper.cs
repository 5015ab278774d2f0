using System;
using System.Data;
using System.Data.SQLite;
using System.IO;
using System.Text;

namespace Avatar
{
    /// <summary>
    /// SQLite 数据库：程序目录下的 Avatar.db，首次使用时按 Data\schema.sql 建库
    /// </summary>
    public static class DBHelper
    {
        /// <summary>
        /// Public and not readonly, so assigning it moves every later connection and backup to the
        /// new file.
        /// </summary>
        public static string DB_FILE = Path.Combine(AHelper.APP_PATH, "Avatar.db");

        #region 连接
        private static SQLiteConnection Open()
        {
            // Checked before Open because opening creates the file. Checked afterwards, the file
            // would always exist and the schema would never run.
            bool isNew = !File.Exists(DB_FILE);
            SQLiteConnection conn = new SQLiteConnection("Data Source=" + DB_FILE);
            conn.Open();
            if (isNew)
            {
                // Runs only for a file created just now. An existing file is never compared with
                // the schema.
                using (SQLiteCommand cmd = new SQLiteCommand(File.ReadAllText(Path.Combine(AHelper.APP_PATH, "Data", "schema.sql")), conn))
                    cmd.ExecuteNonQuery();
            }
            return conn;
        }
        #endregion

        #region 查询
        public static DataTable GetDataTable(StringBuilder strSql, params SQLiteParameter[] parameters)
        {
            // Each call opens and closes its own connection. The filled DataTable stays usable
            // after the connection is disposed.
            using (SQLiteConnection conn = Open())
            using (SQLiteCommand cmd = new SQLiteCommand(strSql.ToString(), conn))
            using (SQLiteDataAdapter adapter = new SQLiteDataAdapter(cmd))
            {
                // An empty params array adds nothing, so statements without placeholders can pass
                // no parameters.
                cmd.Parameters.AddRange(parameters);
                DataTable dt = new DataTable();
                adapter.Fill(dt);
                return dt;
            }
        }
        #endregion

        #region 新增、修改（全部语句在一个事务中执行）
        public static bool Insert(StringBuilder strSql, params SQLiteParameter[] parameters)
        {
            return Execute(strSql, parameters);
        }

        public static bool Update(StringBuilder strSql, params SQLiteParameter[] parameters)
        {
            return Execute(strSql, parameters);
        }

        private static bool Execute(StringBuilder strSql, SQLiteParameter[] parameters)
        {
            try
            {
                // If anything throws before Commit, disposing the transaction rolls it back. A
                // batch of several statements then leaves no partial rows.
                using (SQLiteConnection conn = Open())
                using (SQLiteTransaction tran = conn.BeginTransaction())
                using (SQLiteCommand cmd = new SQLiteCommand(strSql.ToString(), conn, tran))
                {
                    cmd.Parameters.AddRange(parameters);
                    cmd.ExecuteNonQuery();
                    tran.Commit();
                    return true;
                }
            }
            catch (Exception ex)
            {
                MT.Error("数据保存失败：" + ex.Message);
                return false;
            }
        }
        #endregion

        #region 备份
        /// <summary>
        /// 把数据库复制到备份目录，文件名带日期时间
        /// </summary>
        public static void BackupSQLite()
        {
            Directory.CreateDirectory(AHelper.BACKUP_PATH);
            // The name only goes down to the second. Two backups within one second share a name,
            // and the later one overwrites the earlier.
            File.Copy(DB_FILE, Path.Combine(AHelper.BACKUP_PATH, "Avatar_" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".db"), true);
        }
        #endregion
    }
}
