/*
 * Reads and maintains column definitions in the system-prefixed params table. It covers label,
 * input type, alignment and map-field lookups for table 1, plus list queries, inserts, updates and
 * deletes. Several queries tie a row to a physical table by testing that the row's memberid begins
 * @dtable. GetMapfieldName has a second overload that runs the same lookup on an already loaded
 * DataTable, without querying the database.
 */
using System;
using System.Data;
using System.Linq;
using Com.Server.AppCode.Ado.MySql.Opt;
using Com.Server.AppCode.Ado.MySql;
using Com.Server.AppCode.Rule;
using Com.TELMEBEX.AppCode.FtpWeb;
using MySqlConnector;

namespace Com.TELMEBEX.AppCode.SysParam
{
    public class ColumnService : BusinessRule
    {
        #region 列信息查询相关
        // 查询列信息缩略表 (单一)
        public string GetMapField(string tid)
        {
            AdoClient MyGet = new AdoClient();
            string vwhere = " where tid = @tid";
            // The row is selected by tid alone, with no tableid or member filter.
            string vMapField = MyGet.GetTableValue(PubShare.SystemTable + "params", vwhere, "mapfield", 2, new MySqlParameter("@tid", tid));

            return vMapField;
        }
        public string GetColumnValue(string mapfield)
        {
            AdoClient MyGet = new AdoClient();
            // tableid is cast to a signed integer before comparing, so a stored text such as '01'
            // matches as well as '1'.
            string condition = @" where mapfield = @mapfield and cast(tableid as signed)=1";
            string vInputType = MyGet.GetTableValue(PubShare.SystemTable + @"params", condition, "inputtype", 0, new MySqlParameter("@mapfield", mapfield));
            return vInputType;
        }

        public string GetAlignMent(string mapfield)
        {
            AdoClient MyGet = new AdoClient();
            string condition = @" where mapfield = @mapfield and cast(tableid as signed) = 1";
            // Same table 1 filter as GetColumnValue, reading the alignment column instead.
            string vAlignment = MyGet.GetTableValue(PubShare.SystemTable + @"params",condition, "alignment", 0, new MySqlParameter("@mapfield", mapfield));
            return vAlignment;
        }

        //列表名称
        public string GetColumnName(string mapfield)
        {
            AdoClient MyGet = new AdoClient();
            string condition = @" where mapfield = @mapfield and cast(tableid as signed)=1";
            string vColumnName = MyGet.GetTableValue(PubShare.SystemTable + @"params", condition, "columnname", 0, new MySqlParameter("@mapfield", mapfield));
            return vColumnName;
        }

        //根据具体表名获取名称
        public string GetColumnName(string mapfield,string dtable)
        {
            AdoClient MyGet = new AdoClient();
            // True when the rightmost occurrence of memberid in @dtable starts at its first
            // character, that is, @dtable begins with memberid and does not contain it again
            // later. For memberid m01 and dtable m01customer, 11 − 3 = 8 and
            // INSTR('remotsuc10m','10m') − 1 = 9 − 1 = 8, so the row matches.
            string condition = @" where mapfield = @mapfield and "
                                + " char_length(@dtable) - char_length(memberid)=INSTR(reverse(@dtable),reverse(memberid))-1";
            string vColumnName = MyGet.GetTableValue(PubShare.SystemTable + @"params", condition, "columnname", 0,
                new MySqlParameter("@mapfield", mapfield), new MySqlParameter("@dtable", dtable));
            return vColumnName;
        }

        //根据具体 表名参数 获取记录行数
        public DataTable GetColumnRecord(string mapfield,string dtable)
        {
            AdoClient MyGet = new AdoClient();
            // Unlike GetColumnName, tableid is compared as the text '1' rather than cast, and
            // whole matching rows come back as a DataTable.
            string condition = @" where mapfield = @mapfield and tableid = '1' "
                                + " and char_length(@dtable) - char_length(memberid)=INSTR(reverse(@dtable),reverse(memberid))-1" ;
            DataTable dtc = MyGet.GetDataTable(PubShare.SystemTable + @"params", condition,
                new MySqlParameter("@mapfield", mapfield), new MySqlParameter("@dtable", dtable));

            return dtc;
        }
        #endregion


        #region 列信息维护相关
        // 插入列信息
        public bool AddColumn(ColumnEntity columnEntity)
        {
            try
            {
                AdoClient MyAdd = new AdoClient();
                MyAdd.Insert(columnEntity);

                return true;
            }
            catch
            {
                return false;
            }
        }

        // 查询列列相关信息
        //加载数据表列控制表cstable [std]
        public DataTable GetColumnList(string vwhere)
        {
            AdoClient MyGet = new AdoClient();
            DataTable dt = MyGet.GetDataTable(PubShare.SystemTable + "params", vwhere);
            return dt;
        }

        public DataTable GetColumnList(string vwhere, string dtable)
        {
            AdoClient MyGet = new AdoClient();
            DataTable dt = MyGet.GetDataTable(PubShare.SystemTable + @"params", vwhere, "getColumnList");
            return dt;
        }
        public DataTable GetColumnList_ToSysParam(string vwhere, string dtable)
        {
            AdoClient MyGet = new AdoClient();
            DataTable dt = MyGet.GetDataTable(PubShare.SystemTable + @"params", vwhere, "getColumnList");
            return dt;
        }

        //更新列信息
        public bool UpdateColumnAll(ColumnEntity columnEntity)
        {
            try
            {
                string cond = " where mapfield = @mapfield and memberid='" + PubShare.Memberid + "'";
                AdoClient MyGet = new AdoClient();
                DataTable dt = MyGet.GetDataTable(PubShare.SystemTable  + @"params", cond, new MySqlParameter("@mapfield", columnEntity.MapField));

                // A rename is refused when the new name is already defined for this member.
                // Changing cf15 to cf16 while cf16 exists returns false, whereas saving cf15
                // unchanged passes even though its own row is found.
                if (dt.Rows.Count > 0 && columnEntity.MapField != columnEntity.OldMapField && columnEntity.MapField.Length > 0)
                    return false;


                AdoClient MyUpdate = new AdoClient();
                string strwhere = "mapfield = @oldmapfield";
                // Rows are matched by the old name only, so the update applies to every params row
                // carrying OldMapField; its return value is not checked.
                MyUpdate.Update(columnEntity, strwhere, "", "", new MySqlParameter("@oldmapfield", columnEntity.OldMapField));

                return true;
            }
            catch
            {
                return false;
            }
        }

        //更新列信息
        public bool UpdateColumn(ColumnEntity columnEntity)
        {
            try
            {
                AdoClient MyUpdate = new AdoClient();
                string strwhere = @"tid = @tid";
                // Rows are matched by tid; Update's result is not checked, so true only means no
                // exception occurred.
                MyUpdate.Update(columnEntity, strwhere,"","tableid,mapfield,lists", new MySqlParameter("@tid", columnEntity.Tid));

                return true;
            }
            catch
            {
                return false;
            }
        }
        
        // 删除列信息
        public bool DelColumn(string mapfield,string dtable)
        {
            try
            {
                AdoClient MyDelete = new AdoClient();

                // Removes only the definitions of mapfield whose memberid begins @dtable under the
                // same prefix rule as GetColumnName. Definitions of the same mapfield whose
                // memberid does not begin @dtable are left in place.
                string delsql = String.Format(@" delete from {0}params where mapfield = @mapfield "
                                                 + " and char_length(@dtable) - char_length(memberid)=INSTR(reverse(@dtable),reverse(memberid))-1",
                                                 PubShare.SystemTable
                                               );

                MyDelete.DeleteSysparam(delsql, new MySqlParameter("@mapfield", mapfield), new MySqlParameter("@dtable", dtable));
                return true;
            }
            catch
            {
                return false;
            }
        }
        #endregion


        #region  维护参数表
        //返回参数字段名称
        public string GetMapfieldName(string columnname, string columnvalue,string dtable)
        {
            AdoClient MyGet = new AdoClient();
            string mapfield = "";

            // columnname only picks the branch, while columnvalue is compared with the columnname
            // column. The tableid branch searches every params row by label; the other branch
            // limits the search to table 1 and to rows whose memberid begins @dtable.
            if (columnname=="tableid")
            {
                string condition = @" where  columnname=@columnvalue";
                mapfield = MyGet.GetTableValue(PubShare.SystemTable + @"params", condition, "mapfield", 0, new MySqlParameter("@columnvalue", columnvalue));
            }
            else
            {
                string condition = @" where tableid = '1' and columnname=@columnvalue"
                                    + @" and char_length(@dtable) - char_length(memberid) = INSTR(reverse(@dtable),reverse(memberid))-1";
                mapfield = MyGet.GetTableValue(PubShare.SystemTable + @"params", condition, "mapfield", 0,
                    new MySqlParameter("@columnvalue", columnvalue), new MySqlParameter("@dtable", dtable));
            }

            return mapfield;
        }

        public string GetMapfieldName(string columnname, string columnvalue, string dtable,DataTable dt)
        {
            string mapfield = "";
            DataRow dr;

            if (columnname == "tableid")
            {
                // Single quotes are doubled for the DataTable.Select expression, so a'b becomes
                // 'a''b'. The branches match the database overload, except that dtable is not used
                // and only the rows already in dt are searched.
                string condition = @" columnname='" + columnvalue.Replace("'", "''") + "'";
                // FirstOrDefault takes the first match in Select's order, and no match gives an
                // empty string rather than null.
                dr = dt.Select(condition).FirstOrDefault();
                mapfield = dr != null ? dr["mapfield"].ToString() : "";
            }
            else
            {
                string condition = @"tableid = '1' and columnname='" + columnvalue.Replace("'", "''") + "'";
                dr = dt.Select(condition).FirstOrDefault();
                mapfield = dr != null ? dr["mapfield"].ToString() : "";
            }

            return mapfield;
        }
        #endregion

        #region 系统客户资料字段相关
        public static string mapfieldList = "";
        public static string mapfieldNew = "";
        #endregion
    }
}
