/*
 * Runs SQL through AdoClient and keeps the table last loaded by GetDataSet in one field, from
 * which Where and ScanAt map rows to entities. GetDataSet must come first, since until then they
 * read an empty table with no columns.
 */
using System.Collections.Generic;
using System.Data;
using Com.Server.AppCode.Ado.MySql.Opt;
using MySqlConnector;

namespace Com.Server.AppCode.Common.ConfigEntity
{
    /// <summary>
    /// 共用的数据集：GetDataSet 读入的表供 Where、ScanAt 使用
    /// </summary>
    public class DataBase
    {
        public static readonly DataBase Instance = new DataBase();

        private DataTable current = new DataTable();

        public DataBase Command
        {
            get { return this; }
        }

        public DataSet GetDataSet(string sql, string name)
        {
            // This replaces the earlier table, so a later GetDataSet changes what Where and ScanAt
            // read.
            current = new AdoClient().GetDataTable(sql, name);
            DataSet ds = new DataSet();
            ds.Tables.Add(current);
            return ds;
        }

        public IList<T> Where<T>(string filter) where T : new()
        {
            List<T> list = new List<T>();
            foreach (DataRow row in current.Select(filter))
                list.Add(AdoClient.ToEntity<T>(row));
            return list;
        }

        public T ScanAt<T>(int index) where T : new()
        {
            // An index outside the loaded rows throws.
            return AdoClient.ToEntity<T>(current.Rows[index]);
        }

        /// <summary>
        /// 执行语句，有行受影响时为 true
        /// </summary>
        public bool ExecuteNonQuery(string sql, params MySqlParameter[] ps)
        {
            return new AdoClient().Execute(sql, ps) > 0;
        }
    }
}
