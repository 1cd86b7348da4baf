/*
 * Locates member.db in the program directory and creates it once from local.sql.
 */
using System;
using System.IO;

namespace Com.TELMEBEX.AppCode.Member
{
    /// <summary>
    /// 本地库（SQLite）的位置与建库
    /// </summary>
    public static class MemberDA
    {
        public static string DatabaseFullPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "member.db");

        /// <summary>
        /// 本地库不存在时按 local.sql 建库，建了库时为 true
        /// </summary>
        public static bool CreateDatabase()
        {
            if (File.Exists(DatabaseFullPath))
                return false;
            // The whole text of local.sql runs in one ExecuteNonQuery. Opening the connection
            // creates the file, so later calls return false.
            new DBAccess(DatabaseFullPath).ExecuteNonQuery(
                File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "local.sql")));
            return true;
        }
    }
}
