/*
 * Runs SQL against MariaDB through MySqlConnector. Each call opens a new connection from
 * AppConfig.ConnString and disposes it afterwards, so no two calls share a transaction. Insert and
 * Update build statements from an entity's non-null properties that match table columns, and
 * ToEntity maps rows back to entities. Table names come from PubShare.TableName, and where clauses
 * are passed in as raw text.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using Com.TELMEBEX.AppCode;
using MySqlConnector;

namespace Com.Server.AppCode.Ado.MySql.Opt
{
    /// <summary>
    /// MariaDB 访问：实体的属性名（不分大小写）即表的列名
    /// </summary>
    public class AdoClient
    {
        MySqlConnection Open()
        {
            MySqlConnection conn = new MySqlConnection(AppConfig.ConnString);
            conn.Open();
            return conn;
        }

        public DataTable Query(string sql, params MySqlParameter[] ps)
        {
            using (MySqlConnection conn = Open())
            using (MySqlCommand cmd = new MySqlCommand(sql, conn))
            {
                cmd.Parameters.AddRange(ps);
                DataTable dt = new DataTable();
                // Load reads every row before the connection is disposed, so the returned table
                // stays usable afterwards.
                dt.Load(cmd.ExecuteReader());
                return dt;
            }
        }

        public int Execute(string sql, params MySqlParameter[] ps)
        {
            using (MySqlConnection conn = Open())
            using (MySqlCommand cmd = new MySqlCommand(sql, conn))
            {
                cmd.Parameters.AddRange(ps);
                return cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// 实体中有值、且表中有列的属性
        /// </summary>
        Dictionary<string, object> Values(object entity, string table)
        {
            // "limit 0" returns only the column schema, which costs one extra query per Insert or
            // Update.
            DataColumnCollection cols = Query("select * from " + table + " limit 0").Columns;
            Dictionary<string, object> values = new Dictionary<string, object>();
            foreach (PropertyInfo p in entity.GetType().GetProperties())
            {
                object v = p.GetValue(entity, null);
                if (v != null && cols.Contains(p.Name))
                    values[p.Name.ToLower()] = v;
            }
            return values;
        }

        public void Insert(object entity)
        {
            string table = PubShare.TableName(entity.GetType());
            Dictionary<string, object> values = Values(entity, table);
            // Example: a CFEntity with Memberid "m1" and Cf10 "x", all else null, gives insert
            // into {CustomerTable}customer (memberid,cf10) values (@memberid,@cf10).
            string sql = string.Format("insert into {0} ({1}) values ({2})", table,
                string.Join(",", values.Keys), string.Join(",", values.Keys.Select(k => "@" + k)));
            Execute(sql, values.Select(v => new MySqlParameter("@" + v.Key, v.Value)).ToArray());
        }

        /// <summary>
        /// 更新 where 条件的行；fields 不为空时只更新这些列，exceptFields 中的列不更新
        /// </summary>
        public bool Update(object entity, string where, string fields = "", string exceptFields = "", params MySqlParameter[] ps)
        {
            string table = PubShare.TableName(entity.GetType());
            // fields "Cf10,Cf11" limits the update to cf10 and cf11 when they are non-null; an
            // empty fields string allows every column.
            string[] only = fields.ToLower().Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            // Without RemoveEmptyEntries, an empty exceptFields yields one empty string, which
            // matches no key.
            string[] except = exceptFields.ToLower().Split(',');
            var values = Values(entity, table).Where(v => (only.Length == 0 || only.Contains(v.Key)) && !except.Contains(v.Key)).ToList();
            // Returns false and runs nothing when no column is left to set.
            if (values.Count == 0)
                return false;
            string sql = string.Format("update {0} set {1} where {2}", table,
                string.Join(",", values.Select(v => v.Key + " = @set_" + v.Key)), where);
            Execute(sql, values.Select(v => new MySqlParameter("@set_" + v.Key, v.Value)).Concat(ps).ToArray());
            return true;
        }

        public void Delete<T>(string where)
        {
            Execute("delete from " + PubShare.TableName(typeof(T)) + " where " + where);
        }

        /// <summary>
        /// (sql, 表名) 或 (表, " where ...")；ps 为语句中的参数
        /// </summary>
        public DataTable GetDataTable(string sqlOrTable, string nameOrWhere, params MySqlParameter[] ps)
        {
            // A leading "select", in any case and after spaces, marks full SQL, and the result
            // table takes the second argument as its name. Otherwise the first argument is a
            // table, the second its where text, and the table name becomes the result's name.
            if (sqlOrTable.TrimStart().StartsWith("select", StringComparison.OrdinalIgnoreCase))
            {
                DataTable dt = Query(sqlOrTable, ps);
                dt.TableName = nameOrWhere;
                return dt;
            }
            return GetDataTable(sqlOrTable, nameOrWhere, sqlOrTable, ps);
        }

        public DataTable GetDataTable(string table, string where, string name, params MySqlParameter[] ps)
        {
            DataTable dt = Query("select * from " + table + " " + where, ps);
            dt.TableName = name;
            return dt;
        }

        /// <summary>
        /// 第一行 field 列的值，没有行时为空串
        /// </summary>
        public string GetTableValue(string table, string where, string field, int dbType = 0, params MySqlParameter[] ps)
        {
            DataTable dt = Query("select " + field + " from " + table + " " + where, ps);
            // DBNull also becomes "", so a NULL value and a missing row look the same.
            return dt.Rows.Count > 0 ? dt.Rows[0][0].ToString() : "";
        }

        public int GetTableRowCount(string table, string where, params MySqlParameter[] ps)
        {
            // The word "where" is added here, so callers pass only the condition.
            return Convert.ToInt32(Query("select count(*) from " + table + " where " + where, ps).Rows[0][0]);
        }

        public object ExecuteScalar(string sql, params MySqlParameter[] ps)
        {
            using (MySqlConnection conn = Open())
            using (MySqlCommand cmd = new MySqlCommand(sql, conn))
            {
                cmd.Parameters.AddRange(ps);
                return cmd.ExecuteScalar();
            }
        }

        public void UpdateTable(string sql, string table)
        {
            Execute(sql);
        }

        public void DeleteSysparam(string sql, params MySqlParameter[] ps)
        {
            Execute(sql, ps);
        }

        /// <summary>
        /// 行转实体：列名与属性名相同（不分大小写）
        /// </summary>
        public static T ToEntity<T>(DataRow row) where T : new()
        {
            T entity = new T();
            foreach (DataColumn col in row.Table.Columns)
            {
                PropertyInfo p = typeof(T).GetProperty(col.ColumnName, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
                // Columns with no writable property, or holding NULL, are skipped, so the property
                // keeps its default.
                if (p == null || !p.CanWrite || row[col] == DBNull.Value)
                    continue;
                Type type = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
                // Strings take ToString, so any column type fits. Other types convert to the
                // underlying type, such as a DateTime column into DateTime?, and
                // Convert.ChangeType throws on values it cannot convert.
                p.SetValue(entity, type == typeof(string) ? row[col].ToString() : Convert.ChangeType(row[col], type), null);
            }
            return entity;
        }
    }
}
