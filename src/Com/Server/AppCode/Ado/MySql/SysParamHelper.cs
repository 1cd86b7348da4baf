/*
 * Reads the current member's params rows from MariaDB and turns each row into a ColumnEntity;
 * diclist is one shared instance.
 */
using System.Collections.Generic;
using System.Data;
using Com.Server.AppCode.Ado.MySql.Opt;
using Com.TELMEBEX.AppCode.SysParam;
using MySqlConnector;

namespace Com.Server.AppCode.Ado.MySql
{
    /// <summary>
    /// 系统参数（params 表）
    /// </summary>
    public class SysParamHelper
    {
        public static readonly SysParamHelper diclist = new SysParamHelper();

        /// <summary>
        /// 会员的关联字段（lists 有值的客户字段），condition 不为空时再加此条件
        /// </summary>
        public List<ColumnEntity> GetSpecList(string condition)
        {
            string sql = "select * from " + PubShare.SystemTable + "params where memberid = @memberid and tableid = '1' and lists <> ''"
                + (string.IsNullOrEmpty(condition) ? "" : " and " + condition);
            List<ColumnEntity> list = new List<ColumnEntity>();
            foreach (DataRow row in new AdoClient().Query(sql, new MySqlParameter("@memberid", PubShare.Memberid)).Rows)
                list.Add(AdoClient.ToEntity<ColumnEntity>(row));
            return list;
        }
    }
}
