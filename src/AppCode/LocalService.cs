/*
 * Maps an entity type to a SQLite table in member.db. Each call makes its own DBAccess, so it
 * joins any transaction this thread has begun on that file. Rows become entities through
 * AdoClient.ToEntity, and Save builds its insert and update statements from the properties by
 * reflection.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using Com.Server.AppCode.Ado.MySql.Opt;
using Com.TELMEBEX.AppCode.Member;
using Com.TELMEBEX.AppCode.Records;

namespace Com.TELMEBEX.AppCode
{
    /// <summary>
    /// 本地库（SQLite）中一张表的读写：表名为实体类名去掉 Entity，列名即属性名，键为 Id
    /// </summary>
    public class LocalService<T> where T : new()
    {
        /// <summary>
        /// Replace removes every "Entity" in the name; for example, SeriesSetEntity gives
        /// "SeriesSet".
        /// </summary>
        protected readonly string table = typeof(T).Name.Replace("Entity", "");

        protected List<T> Select(string where, params object[] values)
        {
            DBAccess db = new DBAccess(MemberDA.DatabaseFullPath);
            // Values bind in order as @p0, @p1 and so on, while the where text itself is appended
            // raw.
            for (int i = 0; i < values.Length; i++)
                db.AddSqlParam("@p" + i, values[i]);
            return db.GetDataTable("select * from " + table + where).Rows.Cast<DataRow>()
                .Select(row => AdoClient.ToEntity<T>(row)).ToList();
        }

        public List<T> SelectAll()
        {
            return Select(" order by rowid");
        }

        /// <summary>
        /// column 等于 value 的第一行，没有时为空实体
        /// </summary>
        protected T SelectOne(string column, string value)
        {
            // new T() is built even when a row is found, but it is returned, with every property
            // at its default, only when no row matches.
            return Select(" where " + column + " = @p0", value).DefaultIfEmpty(new T()).First();
        }

        /// <summary>
        /// Added：没有 Id 时用新的 Id（实体本身不变）；已有各列都相同的行时不再插入。Modified：按 Id 更新。
        /// </summary>
        public void Save(EntityState state, T entity)
        {
            PropertyInfo id = typeof(T).GetProperty("Id");
            List<PropertyInfo> cols = typeof(T).GetProperties().Where(p => p != id).ToList();
            DBAccess db = new DBAccess(MemberDA.DatabaseFullPath);
            // Each command takes its parameters anew.
            Action bind = () => cols.ForEach(p => db.AddSqlParam("@" + p.Name, p.GetValue(entity, null) ?? DBNull.Value));
            bind();
            // Modified needs T to have an Id property, because that property is read without a
            // null check.
            if (state == EntityState.Modified)
            {
                db.AddSqlParam("@Id", id.GetValue(entity, null));
                db.ExecuteNonQuery(string.Format("update {0} set {1} where Id = @Id", table,
                    string.Join(",", cols.Select(p => p.Name + " = @" + p.Name))));
                return;
            }
            // SQLite "is" treats two NULLs as equal, so a row with the same value in every non-Id
            // column, nulls included, counts as a duplicate.
            if (db.GetDataTable(string.Format("select count(*) from {0} where {1}", table,
                string.Join(" and ", cols.Select(p => p.Name + " is @" + p.Name)))).Rows[0][0].ToString() != "0")
                return;
            bind();
            if (id != null)
                db.AddSqlParam("@Id", id.GetValue(entity, null) ?? Guid.NewGuid().ToString("N"));
            IEnumerable<string> names = typeof(T).GetProperties().Select(p => p.Name);
            db.ExecuteNonQuery(string.Format("insert into {0} ({1}) values ({2})", table,
                string.Join(",", names), string.Join(",", names.Select(n => "@" + n))));
        }
    }
}
