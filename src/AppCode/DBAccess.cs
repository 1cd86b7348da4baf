using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.IO;

namespace Com.TELMEBEX.AppCode
{
    /// <summary>
    /// SQLite 数据库访问。Open 后一直用同一个连接（用于事务），否则每次查询各开一个连接。
    /// </summary>
    public class DBAccess
    {
        /// <summary>
        /// 最近一次打开的数据库连接串
        /// </summary>
        public static string AccessMessage = "";

        private string connString;
        private SQLiteConnection conn;
        private SQLiteTransaction trans;
        private List<SQLiteParameter> sqlParams = new List<SQLiteParameter>();

        public DBAccess()
        {
        }

        public DBAccess(string path)
        {
            SetPath(path);
        }

        void SetPath(string path)
        {
            connString = "Data Source=" + path.Replace('\\', Path.DirectorySeparatorChar);
            AccessMessage = connString;
        }

        public void Open(string path)
        {
            SetPath(path);
            conn = new SQLiteConnection(connString);
            conn.Open();
        }

        public void AddSqlParam(string name, object value)
        {
            sqlParams.Add(new SQLiteParameter(name, value));
        }

        SQLiteCommand Command(string sql, SQLiteConnection c)
        {
            SQLiteCommand cmd = new SQLiteCommand(sql, c, trans);
            cmd.Parameters.AddRange(sqlParams.ToArray());
            sqlParams.Clear();
            return cmd;
        }

        SQLiteConnection Connect()
        {
            if (conn != null)
                return conn;
            SQLiteConnection c = new SQLiteConnection(connString);
            c.Open();
            return c;
        }

        public DataTable GetDataTable(string sql)
        {
            SQLiteConnection c = Connect();
            try
            {
                DataTable dt = new DataTable();
                using (SQLiteCommand cmd = Command(sql, c))
                    new SQLiteDataAdapter(cmd).Fill(dt);
                return dt;
            }
            finally
            {
                if (c != conn) c.Dispose();
            }
        }

        public int ExecuteNonQuery(string sql)
        {
            SQLiteConnection c = Connect();
            try
            {
                using (SQLiteCommand cmd = Command(sql, c))
                    return cmd.ExecuteNonQuery();
            }
            finally
            {
                if (c != conn) c.Dispose();
            }
        }

        /// <summary>
        /// 把整个库备份到 file
        /// </summary>
        public void Backup(string file)
        {
            using (SQLiteConnection source = new SQLiteConnection(connString))
            using (SQLiteConnection target = new SQLiteConnection("Data Source=" + file))
            {
                source.Open();
                target.Open();
                source.BackupDatabase(target, "main", "main", -1, null, 0);
            }
        }

        public void TransInBegin()
        {
            trans = conn.BeginTransaction();
        }

        public void TransInCommit()
        {
            trans.Commit();
            trans = null;
            conn.Dispose();
            conn = null;
        }
    }
}
