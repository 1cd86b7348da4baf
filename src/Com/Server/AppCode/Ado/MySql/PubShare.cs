/*
 * Holds session values and maps entity types to MariaDB table names. The names are built from the
 * SystemTable and CustomerTable prefixes, read from sys.ini when the class is first used.
 */
using System;
using Com.Server.AppCode.Ado.MySql.Opt;
using Com.TELMEBEX.AppCode;
using MySqlConnector;

namespace Com.Server.AppCode.Ado.MySql
{
    /// <summary>
    /// 共享的会话与表前缀（表前缀和会员号来自 sys.ini）
    /// </summary>
    public static class PubShare
    {
        public static string SystemTable = AppConfig.Conf("Database", "SystemTable");
        public static string CustomerTable = AppConfig.Conf("Database", "CustomerTable");
        public static string Memberid = AppConfig.Conf("Member", "Memberid");
        public static string LoginAccount = "";

        /// <summary>
        /// 当前客户编号
        /// </summary>
        public static string TID = "";

        /// <summary>
        /// 新的客户编号
        /// </summary>
        public static string CreateNewTid
        {
            // Returns a new 32-hex-digit GUID on every read, so store it if the same id is needed
            // twice.
            get { return Guid.NewGuid().ToString("N"); }
        }

        /// <summary>
        /// 实体对应的表
        /// </summary>
        public static string TableName(Type entity)
        {
            switch (entity.Name)
            {
                case "CFEntity": return CustomerTable + "customer";
                case "NoticeEntity": return CustomerTable + "customer_notice";
                case "EmailEntity": return SystemTable + "mail";
                case "ColumnEntity": return SystemTable + "params";
                // Other types drop "Entity" and are lowercased; for example, UserEntity gives
                // {SystemTable}user.
                default: return SystemTable + entity.Name.Replace("Entity", "").ToLower();
            }
        }

        /// <summary>
        /// 会员的客户表中该字段是否已有值
        /// </summary>
        public static bool IsExsited_FeildVal(string memberid, string table, string field, int index)
        {
            // table is a prefix placed before "customer", and field is inserted as raw SQL. NULL
            // values fail "<> ''" in SQL, so only non-empty text counts.
            string sql = string.Format("select count(*) from {0}customer where memberid = @memberid and {1} <> ''", table, field);
            return Convert.ToInt32(new AdoClient().Query(sql, new MySqlParameter("@memberid", memberid)).Rows[0][0]) > 0;
        }
    }
}
