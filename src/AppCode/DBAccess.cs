/*
 * Runs SQL against a SQLite file. After Open, an instance owns its own connection. Otherwise it
 * borrows the connection and transaction of another instance that began one on the same thread and
 * the same file, or it opens and disposes a connection for each command. Parameters added with
 * AddSqlParam apply to the next command only.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.IO;

namespace Com.TELMEBEX.AppCode
{
    /// <summary>
    /// SQLite 数据库访问。Open 后一直用同一个连接（用于事务）；本线程有事务进行时，
    /// 同一库的其他 DBAccess 也在这个事务里执行；否则每次查询各开一个连接。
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

        /// <summary>
        /// ThreadStatic gives each thread its own slot, so a transaction begun on one thread never
        /// picks up commands from another.
        /// </summary>
        [ThreadStatic]
        private static DBAccess transInThread;

        public DBAccess()
        {
        }

        public DBAccess(string path)
        {
            SetPath(path);
        }

        void SetPath(string path)
        {
            // 主窗体的报表导入线程与界面线程同时写本地库：等对方释放锁，而不是立即失败
            connString = "Data Source=" + path.Replace('\\', Path.DirectorySeparatorChar) + ";BusyTimeout=10000";
            // Static and shared by all instances, so it holds the string of whichever instance
            // called SetPath last.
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

        /// <summary>
        /// 持有连接（及事务）的 DBAccess，没有时为 null
        /// </summary>
        DBAccess Owner()
        {
            if (conn != null)
                return this;
            // Joins only when the connection strings match exactly; SetPath builds them the same
            // way, so the same path gives the same string.
            return transInThread != null && transInThread.connString == connString ? transInThread : null;
        }

        T Run<T>(string sql, Func<SQLiteCommand, T> run)
        {
            DBAccess owner = Owner();
            // A borrowed connection runs with the owner's transaction and is not disposed here.
            // Only a connection opened for this one command is closed in finally.
            SQLiteConnection c = owner != null ? owner.conn : new SQLiteConnection(connString);
            try
            {
                if (owner == null)
                    c.Open();
                using (SQLiteCommand cmd = new SQLiteCommand(sql, c, owner != null ? owner.trans : null))
                {
                    cmd.Parameters.AddRange(sqlParams.ToArray());
                    // Cleared before the command runs, so a failing command still discards them,
                    // and each command needs its parameters added again.
                    sqlParams.Clear();
                    return run(cmd);
                }
            }
            finally
            {
                if (owner == null) c.Dispose();
            }
        }

        public DataTable GetDataTable(string sql)
        {
            return Run(sql, cmd =>
            {
                DataTable dt = new DataTable();
                new SQLiteDataAdapter(cmd).Fill(dt);
                return dt;
            });
        }

        public int ExecuteNonQuery(string sql)
        {
            return Run(sql, cmd => cmd.ExecuteNonQuery());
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
                // Pages -1 copies the whole database in one step. The target path gets no
                // BusyTimeout and no separator conversion.
                source.BackupDatabase(target, "main", "main", -1, null, 0);
            }
        }

        public void TransInBegin()
        {
            // Needs Open first, since conn is only set there.
            trans = conn.BeginTransaction();
            transInThread = this;
        }

        public void TransInCommit()
        {
            trans.Commit();
            trans = null;
            transInThread = null;
            // After the commit the instance holds no connection and goes back to one connection
            // per command.
            conn.Dispose();
            conn = null;
        }
    }
}
