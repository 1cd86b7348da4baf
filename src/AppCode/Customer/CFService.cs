/*
 * Writes, reads and deletes the current member's customer records in the prefixed customer table,
 * and logs each save in customer_track. The public ExecuteCFEntity turns a list of ColumnEntity
 * values into one CFEntity and hands it to the private overload. That overload either inserts the
 * entity whole or, for act "U", updates the row and then rewrites each configured cf column one
 * statement at a time; afterwards AddCustTrack records the action. Most queries are scoped by
 * PubShare.Memberid and the table prefixes held in PubShare. The static condition field selects
 * which configured fields the per-column pass and InsertCFEntityBySpec visit, and most failures
 * are caught and reported as false.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Com.Server.AppCode.Rule;
using Com.Server.AppCode.Ado.MySql.Opt;
using Com.Server.AppCode.Ado.MySql;
using Com.TELMEBEX.AppCode.SysParam;
using Com.TELMEBEX.AppCode.NewSys;
using Com.Server.AppCode.Common.ConfigEntity;
using MySqlConnector;

namespace Com.TELMEBEX.AppCode.Customer
{
    public partial class CFService : BusinessRule
    {
        /// <summary>
        /// These statics are shared by every CFService instance and every caller in the process, so
        /// a value set in one place is seen by all later calls until it is changed.
        /// </summary>
        public static bool myCustomer = false;
        public static int pagesize = 18;
        public static int pageflag = 0;
        public static string cf_seeid = "";
        public static string cf_tid = "";
        public static string password = "";
        public static DataTable dtColumn = null;
        /// <summary>
        /// Passed as is to SysParamHelper.diclist.GetSpecList by the update path of the private
        /// ExecuteCFEntity and by InsertCFEntityBySpec. Both read it at call time rather than
        /// taking it as an argument, so it must hold the intended selection before either runs.
        /// </summary>
        public static string condition = "";
        public static string sqldata_long = "";
        public static string sqldata_short = "";
        public static int icol = 2;

        #region 客户信息处理相关
        // 新增或修改客户信息
        public bool ExecuteCFEntity(List<ColumnEntity> listCF, string sOther, string act)
        {
            // act is read inside the try, so a null act throws at act.Equals and the method
            // returns false instead of propagating the exception. The same holds for a date text
            // that Convert.ToDateTime cannot parse.
            try
            {
                // An empty list is not rejected: it still saves a CFEntity that carries no values.
                // Memberid is only assigned inside the loop and Seeid only when a seeid entry is
                // present, so in that case neither is set.
                if (listCF == null) return false;
                CFEntity objCFEntity = new CFEntity();

                // 新增时用新编号，修改时用当前客户编号 PubShare.TID
                string seeid = act.Equals("I") ? PubShare.CreateNewTid : PubShare.TID;
                // Each entry is routed by MapField. Names with no case below are ignored, and if a
                // MapField appears twice the later entry overwrites the earlier one.
                foreach (ColumnEntity cf in listCF)
                {
                    objCFEntity.Memberid = PubShare.Memberid;

                    switch (cf.MapField)
                    {
                        // The seeid entry's own ColumnValue is discarded; the row key is the seeid
                        // chosen above, a fresh id for "I" and PubShare.TID for any other act.
                        case "seeid": objCFEntity.Seeid = seeid; break;

                        // Values are copied verbatim as strings, including null or empty ones;
                        // nothing is trimmed or validated on this path.
                        case "cf10": objCFEntity.Cf10 = cf.ColumnValue; break;
                        case "cf11": objCFEntity.Cf11 = cf.ColumnValue; break;
                        case "cf12": objCFEntity.Cf12 = cf.ColumnValue; break;
                        case "cf13": objCFEntity.Cf13 = cf.ColumnValue; break;
                        case "cf14": objCFEntity.Cf14 = cf.ColumnValue; break;
                        case "cf15": objCFEntity.Cf15 = cf.ColumnValue; break;
                        case "cf16": objCFEntity.Cf16 = cf.ColumnValue; break;
                        case "cf17": objCFEntity.Cf17 = cf.ColumnValue; break;
                        case "cf18": objCFEntity.Cf18 = cf.ColumnValue; break;
                        case "cf19": objCFEntity.Cf19 = cf.ColumnValue; break;
                        case "cf20": objCFEntity.Cf20 = cf.ColumnValue; break;
                        case "cf21": objCFEntity.Cf21 = cf.ColumnValue; break;
                        case "cf22": objCFEntity.Cf22 = cf.ColumnValue; break;
                        case "cf23": objCFEntity.Cf23 = cf.ColumnValue; break;
                        case "cf24": objCFEntity.Cf24 = cf.ColumnValue; break;
                        case "cf25": objCFEntity.Cf25 = cf.ColumnValue; break;
                        case "cf26": objCFEntity.Cf26 = cf.ColumnValue; break;
                        case "cf27": objCFEntity.Cf27 = cf.ColumnValue; break;
                        case "cf28": objCFEntity.Cf28 = cf.ColumnValue; break;
                        case "cf29": objCFEntity.Cf29 = cf.ColumnValue; break;
                        case "cf30": objCFEntity.Cf30 = cf.ColumnValue; break;
                        case "cf31": objCFEntity.Cf31 = cf.ColumnValue; break;

                        case "cf100": objCFEntity.Cf100 = cf.ColumnValue; break;
                        case "cf101": objCFEntity.Cf101 = cf.ColumnValue; break;
                        case "cf102": objCFEntity.Cf102 = cf.ColumnValue; break;
                        case "cf103": objCFEntity.Cf103 = cf.ColumnValue; break;
                        case "cf104": objCFEntity.Cf104 = cf.ColumnValue; break;
                        case "cf105": objCFEntity.Cf105 = cf.ColumnValue; break;
                        case "cf106": objCFEntity.Cf106 = cf.ColumnValue; break;
                        case "cf107": objCFEntity.Cf107 = cf.ColumnValue; break;
                        case "cf108": objCFEntity.Cf108 = cf.ColumnValue; break;
                        case "cf109": objCFEntity.Cf109 = cf.ColumnValue; break;
                        case "cf110": objCFEntity.Cf110 = cf.ColumnValue; break;
                        case "cf111": objCFEntity.Cf111 = cf.ColumnValue; break;
                        case "cf112": objCFEntity.Cf112 = cf.ColumnValue; break;
                        case "cf113": objCFEntity.Cf113 = cf.ColumnValue; break;
                        case "cf114": objCFEntity.Cf114 = cf.ColumnValue; break;
                        case "cf115": objCFEntity.Cf115 = cf.ColumnValue; break;
                        case "cf116": objCFEntity.Cf116 = cf.ColumnValue; break;
                        case "cf117": objCFEntity.Cf117 = cf.ColumnValue; break;
                        case "cf118": objCFEntity.Cf118 = cf.ColumnValue; break;
                        case "cf119": objCFEntity.Cf119 = cf.ColumnValue; break;
                        case "cf120": objCFEntity.Cf120 = cf.ColumnValue; break;
                        case "cf121": objCFEntity.Cf121 = cf.ColumnValue; break;
                        case "cf122": objCFEntity.Cf122 = cf.ColumnValue; break;
                        case "cf123": objCFEntity.Cf123 = cf.ColumnValue; break;
                        case "cf124": objCFEntity.Cf124 = cf.ColumnValue; break;
                        case "cf125": objCFEntity.Cf125 = cf.ColumnValue; break;
                        case "cf126": objCFEntity.Cf126 = cf.ColumnValue; break;
                        case "cf127": objCFEntity.Cf127 = cf.ColumnValue; break;
                        case "cf128": objCFEntity.Cf128 = cf.ColumnValue; break;
                        case "cf129": objCFEntity.Cf129 = cf.ColumnValue; break;
                        case "cf130": objCFEntity.Cf130 = cf.ColumnValue; break;
                        case "cf131": objCFEntity.Cf131 = cf.ColumnValue; break;

                        case "cf200": objCFEntity.Cf200 = cf.ColumnValue; break;
                        case "cf201": objCFEntity.Cf201 = cf.ColumnValue; break;
                        case "cf202": objCFEntity.Cf202 = cf.ColumnValue; break;
                        case "cf203": objCFEntity.Cf203 = cf.ColumnValue; break;
                        case "cf204": objCFEntity.Cf204 = cf.ColumnValue; break;
                        case "cf205": objCFEntity.Cf205 = cf.ColumnValue; break;
                        case "cf206": objCFEntity.Cf206 = cf.ColumnValue; break;
                        case "cf207": objCFEntity.Cf207 = cf.ColumnValue; break;
                        case "cf208": objCFEntity.Cf208 = cf.ColumnValue; break;
                        case "cf209": objCFEntity.Cf209 = cf.ColumnValue; break;
                        case "cf210": objCFEntity.Cf210 = cf.ColumnValue; break;
                        case "cf211": objCFEntity.Cf211 = cf.ColumnValue; break;
                        case "cf212": objCFEntity.Cf212 = cf.ColumnValue; break;
                        case "cf213": objCFEntity.Cf213 = cf.ColumnValue; break;
                        case "cf214": objCFEntity.Cf214 = cf.ColumnValue; break;
                        case "cf215": objCFEntity.Cf215 = cf.ColumnValue; break;
                        case "cf216": objCFEntity.Cf216 = cf.ColumnValue; break;
                        case "cf217": objCFEntity.Cf217 = cf.ColumnValue; break;
                        case "cf218": objCFEntity.Cf218 = cf.ColumnValue; break;
                        case "cf219": objCFEntity.Cf219 = cf.ColumnValue; break;
                        case "cf220": objCFEntity.Cf220 = cf.ColumnValue; break;
                        case "cf221": objCFEntity.Cf221 = cf.ColumnValue; break;
                        case "cf222": objCFEntity.Cf222 = cf.ColumnValue; break;
                        case "cf223": objCFEntity.Cf223 = cf.ColumnValue; break;
                        case "cf224": objCFEntity.Cf224 = cf.ColumnValue; break;
                        case "cf225": objCFEntity.Cf225 = cf.ColumnValue; break;
                        case "cf226": objCFEntity.Cf226 = cf.ColumnValue; break;
                        case "cf227": objCFEntity.Cf227 = cf.ColumnValue; break;
                        case "cf228": objCFEntity.Cf228 = cf.ColumnValue; break;
                        case "cf229": objCFEntity.Cf229 = cf.ColumnValue; break;
                        case "cf230": objCFEntity.Cf230 = cf.ColumnValue; break;
                        case "cf231": objCFEntity.Cf231 = cf.ColumnValue; break;


                        // The marker text 已录入 makes the date the current local time. Any other
                        // text goes through Convert.ToDateTime, so null becomes DateTime.MinValue,
                        // while unparseable text throws and makes the whole call return false.
                        case "startdate": objCFEntity.Startdate = cf.ColumnValue != "已录入" ? Convert.ToDateTime(cf.ColumnValue) : DateTime.Now; break;
                        case "enddate": objCFEntity.Enddate = cf.ColumnValue != "已录入" ? Convert.ToDateTime(cf.ColumnValue) : DateTime.Now; break;
                        case "nickname": objCFEntity.Nickname = cf.ColumnValue; break;
                        // Collapsed to a flag: only the exact text 已处理 stores "1", and every other
                        // value, null included, stores "0".
                        case "kfptstatus": objCFEntity.Kfptstatus = cf.ColumnValue == "已处理" ? "1" : "0"; break;

                        case "kfqqstatus":
                            {
                                // Only the four known status texts pass through unchanged. Any
                                // other value, including null or empty, is stored as 新客户, so this
                                // column never receives free text from this path.
                                switch (cf.ColumnValue)
                                {
                                    case "新客户": objCFEntity.Kfqqstatus = "新客户"; break;
                                    case "再联系": objCFEntity.Kfqqstatus = "再联系"; break;
                                    case "不行动": objCFEntity.Kfqqstatus = "不行动"; break;
                                    case "已成交": objCFEntity.Kfqqstatus = "已成交"; break;
                                    default: objCFEntity.Kfqqstatus = "新客户"; break;
                                }
                                break;
                            }
                    }
                }


                // The tracking entry is written only after the private overload reports success.
                // act drives both the SQL path there and the tracking code here, but the tests
                // differ: only "U" selects the update path, while anything other than "I" is
                // logged as sta "3". For act "X", for example, the row is inserted with
                // PubShare.TID as seeid and logged as an edit.
                if (ExecuteCFEntity(objCFEntity, act))
                {
                    // 创建跟踪记录
                    if (act.Equals("I"))
                        AddCustTrack(seeid, "1", PubShare.LoginAccount, sOther);
                    else
                        AddCustTrack(seeid, "3", PubShare.LoginAccount, sOther);

                    // AddCustTrack's own result is not checked, so a save whose tracking insert
                    // failed still returns true.
                    return true;
                }
                else return false;
            }
            catch { return false; }
        }

        // 插入或更新客户信息
        private bool ExecuteCFEntity(CFEntity c, string act)
        {
            try
            {
                string sqlcommand = string.Empty;
                // Only the exact text "U" updates; every other act, "I" included, falls to the
                // insert branch at the end.
                if (act.Equals("U"))
                {
                    AdoClient MyUpdate = new AdoClient();

                    // （1）更新客户信息
                    string cond = string.Empty;
                    cond = "seeid = @seeid and memberid = @memberid";
                    // The base row is matched by both seeid and memberid, so another member's row
                    // with the same seeid is not matched by this statement. A false result stops
                    // the method before any per-column statement runs.
                    if (!MyUpdate.Update(c, cond, "", "seeid,memberid,cf14", new MySqlParameter("@seeid", c.Seeid), new MySqlParameter("@memberid", c.Memberid)))
                        return false;

                    // （2）更新关联字段(list)
                    List<ColumnEntity> list = SysParamHelper.diclist.GetSpecList(condition);
                    // A null field list returns false even though the base row has already been
                    // updated above.
                    if (list == null) return false;

                    // fieldIndex is the numeric part of the cf name, for example 120 for cf120,
                    // and is handed to PubShare.IsExsited_FeildVal. value is the entity's property
                    // for that column, so each per-column statement carries the same value the
                    // base update wrote.
                    int fieldIndex = 0;
                    string value = "";
                    foreach (ColumnEntity cf in list)
                    {
                        switch (cf.MapField)
                        {
                            case "cf10": fieldIndex = 10; value = c.Cf10; break;
                            case "cf11": fieldIndex = 11; value = c.Cf11; break;
                            case "cf12": fieldIndex = 12; value = c.Cf12; break;
                            case "cf13": fieldIndex = 13; value = c.Cf13; break;
                            case "cf15": fieldIndex = 15; value = c.Cf15; break;
                            case "cf16": fieldIndex = 16; value = c.Cf16; break;
                            case "cf17": fieldIndex = 17; value = c.Cf17; break;
                            case "cf18": fieldIndex = 18; value = c.Cf18; break;
                            case "cf19": fieldIndex = 19; value = c.Cf19; break;
                            case "cf20": fieldIndex = 20; value = c.Cf20; break;
                            case "cf21": fieldIndex = 21; value = c.Cf21; break;
                            case "cf22": fieldIndex = 22; value = c.Cf22; break;
                            case "cf23": fieldIndex = 23; value = c.Cf23; break;
                            case "cf24": fieldIndex = 24; value = c.Cf24; break;
                            case "cf25": fieldIndex = 25; value = c.Cf25; break;
                            case "cf26": fieldIndex = 26; value = c.Cf26; break;
                            case "cf27": fieldIndex = 27; value = c.Cf27; break;
                            case "cf28": fieldIndex = 28; value = c.Cf28; break;
                            case "cf29": fieldIndex = 29; value = c.Cf29; break;
                            case "cf30": fieldIndex = 30; value = c.Cf30; break;
                            case "cf31": fieldIndex = 31; value = c.Cf31; break;

                            case "cf100": fieldIndex = 100; value = c.Cf100; break;
                            case "cf101": fieldIndex = 101; value = c.Cf101; break;
                            case "cf102": fieldIndex = 102; value = c.Cf102; break;
                            case "cf103": fieldIndex = 103; value = c.Cf103; break;
                            case "cf104": fieldIndex = 104; value = c.Cf104; break;
                            case "cf105": fieldIndex = 105; value = c.Cf105; break;
                            case "cf106": fieldIndex = 106; value = c.Cf106; break;
                            case "cf107": fieldIndex = 107; value = c.Cf107; break;
                            case "cf108": fieldIndex = 108; value = c.Cf108; break;
                            case "cf109": fieldIndex = 109; value = c.Cf109; break;
                            case "cf110": fieldIndex = 110; value = c.Cf110; break;
                            case "cf111": fieldIndex = 111; value = c.Cf111; break;
                            case "cf112": fieldIndex = 112; value = c.Cf112; break;
                            case "cf113": fieldIndex = 113; value = c.Cf113; break;
                            case "cf114": fieldIndex = 114; value = c.Cf114; break;
                            case "cf115": fieldIndex = 115; value = c.Cf115; break;
                            case "cf116": fieldIndex = 116; value = c.Cf116; break;
                            case "cf117": fieldIndex = 117; value = c.Cf117; break;
                            case "cf118": fieldIndex = 118; value = c.Cf118; break;
                            case "cf119": fieldIndex = 119; value = c.Cf119; break;
                            case "cf120": fieldIndex = 120; value = c.Cf120; break;
                            case "cf121": fieldIndex = 121; value = c.Cf121; break;
                            case "cf122": fieldIndex = 122; value = c.Cf122; break;
                            case "cf123": fieldIndex = 123; value = c.Cf123; break;
                            case "cf124": fieldIndex = 124; value = c.Cf124; break;
                            case "cf125": fieldIndex = 125; value = c.Cf125; break;
                            case "cf126": fieldIndex = 126; value = c.Cf126; break;
                            case "cf127": fieldIndex = 127; value = c.Cf127; break;
                            case "cf128": fieldIndex = 128; value = c.Cf128; break;
                            case "cf129": fieldIndex = 129; value = c.Cf129; break;
                            case "cf130": fieldIndex = 130; value = c.Cf130; break;
                            case "cf131": fieldIndex = 131; value = c.Cf131; break;

                            case "cf200": fieldIndex = 200; value = c.Cf200; break;
                            case "cf201": fieldIndex = 201; value = c.Cf201; break;
                            case "cf202": fieldIndex = 202; value = c.Cf202; break;
                            case "cf203": fieldIndex = 203; value = c.Cf203; break;
                            case "cf204": fieldIndex = 204; value = c.Cf204; break;
                            case "cf205": fieldIndex = 205; value = c.Cf205; break;
                            case "cf206": fieldIndex = 206; value = c.Cf206; break;
                            case "cf207": fieldIndex = 207; value = c.Cf207; break;
                            case "cf208": fieldIndex = 208; value = c.Cf208; break;
                            case "cf209": fieldIndex = 209; value = c.Cf209; break;
                            case "cf210": fieldIndex = 210; value = c.Cf210; break;
                            case "cf211": fieldIndex = 211; value = c.Cf211; break;
                            case "cf212": fieldIndex = 212; value = c.Cf212; break;
                            case "cf213": fieldIndex = 213; value = c.Cf213; break;
                            case "cf214": fieldIndex = 214; value = c.Cf214; break;
                            case "cf215": fieldIndex = 215; value = c.Cf215; break;
                            case "cf216": fieldIndex = 216; value = c.Cf216; break;
                            case "cf217": fieldIndex = 217; value = c.Cf217; break;
                            case "cf218": fieldIndex = 218; value = c.Cf218; break;
                            case "cf219": fieldIndex = 219; value = c.Cf219; break;
                            case "cf220": fieldIndex = 220; value = c.Cf220; break;
                            case "cf221": fieldIndex = 221; value = c.Cf221; break;
                            case "cf222": fieldIndex = 222; value = c.Cf222; break;
                            case "cf223": fieldIndex = 223; value = c.Cf223; break;
                            case "cf224": fieldIndex = 224; value = c.Cf224; break;
                            case "cf225": fieldIndex = 225; value = c.Cf225; break;
                            case "cf226": fieldIndex = 226; value = c.Cf226; break;
                            case "cf227": fieldIndex = 227; value = c.Cf227; break;
                            case "cf228": fieldIndex = 228; value = c.Cf228; break;
                            case "cf229": fieldIndex = 229; value = c.Cf229; break;
                            case "cf230": fieldIndex = 230; value = c.Cf230; break;
                            case "cf231": fieldIndex = 231; value = c.Cf231; break;

                        }

                        // 检查并更新关联字体参数表
                        if (string.IsNullOrEmpty(ConvertJsonCF(mygjzt.GetMygjztEntityData("cf" + cf.MapField.Substring(2)), "none")))
                        {
                            // The lookup name is rebuilt as "cf" plus the text after the first two
                            // characters, which for cf15 gives cf15 again. When the joined list
                            // for that name is empty, this statement blanks the column on every
                            // customer row of the member, not only this seeid, and value is not
                            // used.
                            sqlcommand = string.Format("update {1}customer set {0} = '' where memberid = '{2}';",
                                cf.MapField, PubShare.CustomerTable,
                                PubShare.Memberid);
                        }
                        else
                        {
                            // 没有编号的客户才新增一行，已有的客户更新其本行（本次未带该字段时保留原值）
                            if (c.Seeid.Length == 0 && !PubShare.IsExsited_FeildVal(PubShare.Memberid, PubShare.CustomerTable, cf.MapField, fieldIndex))
                            {
                                // Reached only when the entity has an empty seeid and
                                // IsExsited_FeildVal reports nothing stored for this field and
                                // index. It adds a separate row that holds just this column and
                                // memberid.
                                sqlcommand = string.Format("insert into {1}customer ({0},memberid) values (@value,@memberid);",
                                                                cf.MapField, PubShare.CustomerTable);
                            }
                            else
                            {
                                // coalesce keeps the stored value when @value arrives as SQL NULL,
                                // so a null property leaves the column unchanged. An empty string
                                // is not NULL in MySQL and does overwrite it.
                                sqlcommand = string.Format("update {1}customer set {0} = coalesce(@value, {0}) " +
                                                            "where memberid = @memberid and seeid = @seeid;",
                                                            cf.MapField, PubShare.CustomerTable);
                            }
                        }

                        // 执行更新数据
                        MyUpdate.ExecuteScalar(sqlcommand, new MySqlParameter("@value", value),
                            new MySqlParameter("@memberid", PubShare.Memberid), new MySqlParameter("@seeid", c.Seeid));
                    }
                }
                else
                {
                    // 新建客户信息
                    AdoClient MyAdd = new AdoClient();
                    // Insert's return value is ignored, so the insert branch reports true unless
                    // an exception is raised.
                    MyAdd.Insert(c);
                }

                return true;
            }
            catch (Exception e1)
            {
                // Exceptions are written to the console and returned as false. Statements that ran
                // before the failure are not undone here, so the base row or some columns may
                // already have changed.
                Console.WriteLine(e1.Message);
                return false;
            }

        }

        // 插入或更新客户信息
        private bool ExecuteCFEntity(string c, string e, string g, string x)
        {
            return true;
        }
        #endregion
        #region 客户信息查询相关

        // 组织查询语句
        public DataTable GetCFList(string vdata, string vwhere)
        {
            // vdata：查询的列；vwhere：另加的条件（可为空）
            string sqlcommand = string.Format("select {0} from {1}customer where memberid = @memberid{2}",
                vdata, PubShare.CustomerTable, string.IsNullOrEmpty(vwhere) ? "" : " and " + vwhere);
            // vdata and vwhere are spliced into the SQL text, so they must be valid column and
            // condition syntax; only memberid is bound as a parameter. For vdata "seeid,cf10" and
            // vwhere "cf14 = 'a'" the query reads select seeid,cf10 from <prefix>customer where
            // memberid = @memberid and cf14 = 'a'.
            return new AdoClient().Query(sqlcommand, new MySqlParameter("@memberid", PubShare.Memberid));
        }

        public DataTable GetCFList(string vdata, string vwhere, string act)
        {
            return null;
        }

        // 以表形式返回所有字段表
        public string GetAllFields()
        {
            return null;
        }
        #endregion
        #region 客户信息共用函数相关
        // 插入或更新客户信息
        private bool InsertCFEntity(Com.TELMEBEX.AppCode.Customer.CFEntity c)
        {
            try
            {
                string sqlcommand = string.Empty;

                AdoClient MyAdd = new AdoClient();
                int result;
                string cond = "nickname = @nickname";
                // The duplicate check counts rows with this nickname across the whole customer
                // table without a memberid filter. A nickname held by any member therefore stops
                // the insert, and the method returns false before writing anything.
                result = MyAdd.GetTableRowCount(PubShare.CustomerTable + "customer", cond, new MySqlParameter("@nickname", c.Nickname));

                // 检查是否已存在客户昵称
                if (result <= 0)
                {
                    MyAdd.Insert(c);

                    // Selects the active parameter rows of table 1 whose mapField contains cf1,
                    // ordered by disorder, and runs the query through DataBase.Instance.GetDataSet
                    // under the name specfield.
                    string sSpecCF = @"select * from {0}params where isuse='1' and tableid='1' and mapField like '%cf1%' order by disorder";

                    sqlcommand = String.Format(sSpecCF, PubShare.SystemTable);

                    DataBase.Instance.GetDataSet(sqlcommand, "specfield");

                    // The pattern %cf1% matches any name containing cf1, so cf14 to cf19 and cf100
                    // to cf131 qualify while cf20 or cf210 do not; cf10 to cf13 are excluded by
                    // name.
                    IList<ColumnEntity> list = DataBase.Instance.Where<ColumnEntity>(" mapfield not in ('cf10','cf11','cf12','cf13','cf31') and mapField like '%cf1%' ");
                    
                    if (list == null)    return false;

                    foreach (ColumnEntity cf in list)
                    {
                        switch (cf.MapField)
                        {
                            case "cf14": sqlcommand = string.Format("insert into {1}customer (cf14,memberid) values ('{0}','{2}')",
                                                        c.Cf14, PubShare.CustomerTable, PubShare.Memberid); break;
                            case "cf15": sqlcommand = String.Format(@"insert into {1}customer (cf15,memberid) values ('{0}','{2}')",
                                                        c.Cf15, PubShare.CustomerTable, PubShare.Memberid); break;
                            case "cf16": sqlcommand = string.Format("insert into {1}customer (cf16,memberid) values ('{0}','{2}')",
                                                        c.Cf16, PubShare.CustomerTable, PubShare.Memberid); break;
                            case "cf17": sqlcommand = String.Format("insert into {1}customer (cf17,memberid) values ('{0}','{2}')",
                                                        c.Cf17, PubShare.CustomerTable, PubShare.Memberid); break;
                            case "cf18": sqlcommand = String.Format("insert into {1}customer (cf18,memberid) values ('{0}','{2}')",
                                                        c.Cf18, PubShare.CustomerTable, PubShare.Memberid); break;
                            case "cf19": sqlcommand = String.Format("insert into {1}customer (cf19,memberid) values ('{0}','{2}')",
                                                        c.Cf19, PubShare.CustomerTable, PubShare.Memberid); break;
                            case "cf21": sqlcommand = string.Format("insert into {1}customer (cf21,memberid) values ('{0}','{2}')",
                                                        c.Cf21, PubShare.CustomerTable, PubShare.Memberid); break;
                            case "cf22": sqlcommand = string.Format("insert into {1}customer (cf22,memberid) values ('{0}','{2}')",
                                                        c.Cf22, PubShare.CustomerTable, PubShare.Memberid); break;
                            case "cf23": sqlcommand = string.Format("insert into {1}customer (cf23,memberid) values ('{0}','{2}')",
                                                        c.Cf23, PubShare.CustomerTable, PubShare.Memberid); break;
                            case "cf24": sqlcommand = string.Format("insert into {1}customer (cf24,memberid) values ('{0}','{2}')",
                                                        c.Cf24, PubShare.CustomerTable, PubShare.Memberid); break;
                            case "cf25": sqlcommand = String.Format(@"insert into {1}customer (cf25,memberid) values ('{0}','{2}')",
                                                        c.Cf25, PubShare.CustomerTable, PubShare.Memberid); break;
                            case "cf26": sqlcommand = String.Format("insert into {1}customer (cf26,memberid) values ('{0}','{2}')",
                                                        c.Cf26, PubShare.CustomerTable, PubShare.Memberid); break;
                            case "cf27": sqlcommand = String.Format(@"insert into {1}customer (cf27,memberid) values ('{0}','{2}')",
                                                        c.Cf27, PubShare.CustomerTable, PubShare.Memberid); break;
                            case "cf28": sqlcommand = String.Format("insert into {1}customer (cf28,memberid) values ('{0}','{2}')",
                                                        c.Cf28, PubShare.CustomerTable, PubShare.Memberid); break;
                            case "cf29": sqlcommand = String.Format("insert into {1}customer (cf29,memberid) values ('{0}','{2}')",
                                                        c.Cf29, PubShare.CustomerTable, PubShare.Memberid); break;


                        }

                        DataBase.Instance.ScanAt<Com.Server.AppCode.Common.ConfigEntity.DataBase>(0);

                        // An empty lookup result blanks the column on every row of the member.
                        // Otherwise the column is written to the member's rows carrying the new
                        // nickname, which right after the insert is normally the row just created,
                        // since the count above found none.
                        if (mygjzt.GetMygjztEntityData("cf" + cf.MapField.Substring(2)).Equals(""))
                        {
                            sqlcommand = String.Format("update {1}customer set {0} = '' where memberid = '{2}';", cf.MapField, PubShare.CustomerTable, PubShare.Memberid);
                        }
                        else
                        {
                            sqlcommand = String.Format("update {1}customer set {0} = @value where memberid = '{2}' and nickname = @nickname;",
                                    cf.MapField, PubShare.CustomerTable,
                            PubShare.Memberid);
                        }

                        // The value comes from the int overload of GetMygjztEntityData, so the cf
                        // suffix must be numeric. cf15 yields 15, while a non-numeric suffix makes
                        // Int32.Parse throw and the method return false.
                        MyAdd.ExecuteScalar(sqlcommand, new MySqlParameter("@value", mygjzt.GetMygjztEntityData(Int32.Parse(cf.MapField.Substring(2))).ToString()),
                            new MySqlParameter("@nickname", c.Nickname));
                    }
                }
                else return false;

                // true means the customer was new and every listed column statement ran without an
                // exception.
                return true;
            }
            catch
            {
                return false;
            }
        }

        // 插入或更新客户信息
        private bool InsertCFEntityBySpec(Com.TELMEBEX.AppCode.Customer.CFEntity c)
        {
            // Same flow as InsertCFEntity, except that the columns visited come from
            // SysParamHelper.diclist.GetSpecList with the static condition, taken as returned,
            // instead of from the params query.
            try
            {
                string sqlcommand = string.Empty;

                AdoClient MyAdd = new AdoClient();
                int result;
                string cond = "nickname = @nickname";
                // As in InsertCFEntity, an existing row with this nickname under any member stops
                // the insert.
                result = MyAdd.GetTableRowCount(PubShare.CustomerTable + "customer", cond, new MySqlParameter("@nickname", c.Nickname));

                // 检查是否已存在客户昵称
                if (result <= 0)
                {
                    // The base row is inserted before the column list is read, so a later false or
                    // exception leaves it in place.
                    MyAdd.Insert(c);

                    IList<ColumnEntity> list = SysParamHelper.diclist.GetSpecList(condition);
                    if (list == null) return false;
                    foreach (ColumnEntity cf in list)
                    {
                        switch (cf.MapField)
                        {
                            case "cf14": sqlcommand = string.Format("insert into {1}customer (cf14,memberid) values ('{0}','{2}')",
                                                        c.Cf14, PubShare.CustomerTable, PubShare.Memberid); break;
                            case "cf15": sqlcommand = String.Format(@"insert into {1}customer (cf15,memberid) values ('{0}','{2}')",
                                                        c.Cf15, PubShare.CustomerTable, PubShare.Memberid); break;
                            case "cf16": sqlcommand = string.Format("insert into {1}customer (cf16,memberid) values ('{0}','{2}')",
                                                        c.Cf16, PubShare.CustomerTable, PubShare.Memberid); break;
                            case "cf17": sqlcommand = String.Format("insert into {1}customer (cf17,memberid) values ('{0}','{2}')",
                                                        c.Cf17, PubShare.CustomerTable, PubShare.Memberid); break;
                            case "cf18": sqlcommand = String.Format("insert into {1}customer (cf18,memberid) values ('{0}','{2}')",
                                                        c.Cf18, PubShare.CustomerTable, PubShare.Memberid); break;
                            case "cf19": sqlcommand = String.Format("insert into {1}customer (cf19,memberid) values ('{0}','{2}')",
                                                        c.Cf19, PubShare.CustomerTable, PubShare.Memberid); break;
                            case "cf21": sqlcommand = string.Format("insert into {1}customer (cf21,memberid) values ('{0}','{2}')",
                                                        c.Cf21, PubShare.CustomerTable, PubShare.Memberid); break;
                            case "cf22": sqlcommand = string.Format("insert into {1}customer (cf22,memberid) values ('{0}','{2}')",
                                                        c.Cf22, PubShare.CustomerTable, PubShare.Memberid); break;
                            case "cf23": sqlcommand = string.Format("insert into {1}customer (cf23,memberid) values ('{0}','{2}')",
                                                        c.Cf23, PubShare.CustomerTable, PubShare.Memberid); break;
                            case "cf24": sqlcommand = string.Format("insert into {1}customer (cf24,memberid) values ('{0}','{2}')",
                                                        c.Cf24, PubShare.CustomerTable, PubShare.Memberid); break;
                            case "cf25": sqlcommand = String.Format(@"insert into {1}customer (cf25,memberid) values ('{0}','{2}')",
                                                        c.Cf25, PubShare.CustomerTable, PubShare.Memberid); break;
                            case "cf26": sqlcommand = String.Format("insert into {1}customer (cf26,memberid) values ('{0}','{2}')",
                                                        c.Cf26, PubShare.CustomerTable, PubShare.Memberid); break;
                            case "cf27": sqlcommand = String.Format(@"insert into {1}customer (cf27,memberid) values ('{0}','{2}')",
                                                        c.Cf27, PubShare.CustomerTable, PubShare.Memberid); break;
                            case "cf28": sqlcommand = String.Format("insert into {1}customer (cf28,memberid) values ('{0}','{2}')",
                                                        c.Cf28, PubShare.CustomerTable, PubShare.Memberid); break;
                            case "cf29": sqlcommand = String.Format("insert into {1}customer (cf29,memberid) values ('{0}','{2}')",
                                                        c.Cf29, PubShare.CustomerTable, PubShare.Memberid); break;


                        }

                        // Same rule as InsertCFEntity: an empty lookup blanks the column on all
                        // rows of the member; otherwise the value is written to rows that match
                        // both the member and the nickname.
                        if (mygjzt.GetMygjztEntityData("cf" + cf.MapField.Substring(2)).Equals(""))
                        {
                            sqlcommand = String.Format("update {1}customer set {0} = '' where memberid = '{2}';", cf.MapField, PubShare.CustomerTable, PubShare.Memberid);
                        }
                        else
                        {
                            sqlcommand = String.Format("update {1}customer set {0} = @value where memberid = '{2}' and nickname = @nickname;",
                                    cf.MapField, PubShare.CustomerTable,
                                            PubShare.Memberid);
                        }

                        // A MapField shorter than two characters, or one with a non-numeric
                        // suffix, throws here and turns the whole call into false.
                        MyAdd.ExecuteScalar(sqlcommand, new MySqlParameter("@value", mygjzt.GetMygjztEntityData(Int32.Parse(cf.MapField.Substring(2))).ToString()),
                            new MySqlParameter("@nickname", c.Nickname));
                    }
                }
                else return false;

                return true;
            }
            catch
            {
                return false;
            }
        }
        #endregion
        #region 客户信息删除相关
        // 删除当前客户信息
        public bool deleteCustomer(string seeid)
        {
            bool ret = false;

            try
            {
                string sqlcommand = string.Empty;
                // One command carries both statements, so the customer row and all its tracking
                // rows for this seeid and member are removed together.
                sqlcommand = String.Format(@"delete from {0}customer where seeid = @seeid and memberid = '{1}';"
                                            + @" delete from {0}customer_track where seeid = @seeid and memberid = '{1}';",
                                            PubShare.CustomerTable, PubShare.Memberid);

                // ret keeps its initial false when ExecuteNonQuery throws, because the exception
                // is swallowed.
                ret = DataBase.Instance.Command.ExecuteNonQuery(sqlcommand, new MySqlParameter("@seeid", seeid));
            }
            catch
            { }

            return ret;
        }

        // 批量删除客户信息
        public bool deleteCustomerList(string seeids)
        {
            bool ret = true;

            try
            {
                string sqlcommand = string.Empty;
                // seeids is placed verbatim inside the IN list, so the caller passes ready-made
                // SQL literals separated by commas, for example '1001','1002'. An empty string
                // produces in (), which MySQL rejects, and the resulting exception makes the
                // method return false.
                sqlcommand = String.Format(@"delete from {0}customer where seeid in ({1}) and memberid = '{2}';"
                                            + @" delete from {0}customer_track where seeid in ({1}) and memberid = '{2}';",
                                            PubShare.CustomerTable, seeids, PubShare.Memberid);

                ret = DataBase.Instance.Command.ExecuteNonQuery(sqlcommand);
            }
            catch
            {
                ret = false;
            }

            return ret;
        }
        #endregion

        #region 客户资料关键字相关
        // 关联字段的列表项连成一串（逗号分隔），没有列表项时为空串
        private string ConvertJsonCF(DataTable dt, string nouse)
        {
            // Only the first column of each row is used, and nouse is ignored; rows A and B give
            // "A,B". A null table throws NullReferenceException, which the private ExecuteCFEntity
            // catches and turns into false.
            return string.Join(",", dt.Rows.Cast<DataRow>().Select(r => r[0].ToString()));
        }

        public string GetOtherthing()
        {
            return null;
        }

        // 检索指定字段
        public string GetCustField(string valueField, string condition)
        {
            return null;
        }
        #endregion

        #region 客户资料展示相关
        // 客户资料详细的打开方式
        public void ShowDetaile(string seeid)
        {
        }

        // 检索资料模式
        public int ShowExplorerControl(Panel frmPanel)
        {
            return 0;
        }

        // 绑定客户资料缩略表(分页)
        public int ShowCustomerInfo(Panel panelTitle, Panel panelValue, DataTable initData, bool titleEnable)
        {
            return 0;
        }

        // 绑定客户资料联动菜单
        public int BindControl(GroupBox frmGroupBox, DataTable initData)
        {
            return 0;
        }

        // 绑定查询资料菜单
        public int BindSearchControl(Panel frmPanel)
        {
            return 0;
        }
        #endregion

        #region 客户资料导入导出相关
        // 导入资料模式
        public bool InportData()
        {
            return true;
        }

        // 获取需要导入客户资料列表
        public DataTable GetNeedCFList()
        {
            return null;
        }

        // 查找需要导入客户资料
        public System.Data.DataTable GetCFss(string vwhere)
        {
            return null;
        }

        // 查找内存表客户资料总数
        public string GetCounts(string vwhere)
        {
            return null;
        }

        // 查找内存表客户资料
        public System.Data.DataTable GetCFs(string vwhere)
        {
            return null;
        }

        // 获取当前Excel文件中的所有工作表
        public void CustomerImporter(Panel frmPanel, string sFileName)
        {
        }

        private Panel mypanel;

        public void ImportToExcel(DataTable dt, string sFileName)
        {
        }

        // 导出当前表为新的Excel文件
        public void ouputtoexcel(DataTable dt, string sFileName, string tablename)
        {
        }

        private void SaveToExcel(DataTable dt, string sFileName)
        {
        }

        public void DataExport_ToExcel(DataTable dt, string sExcelFileName, List<string> lstColumnText)
        {
        }

        #endregion

        #region 客户资料更新相关
        // 获取备注缩略表
        public DataTable GetRemark_ExploreList(string condition)
        {
            return null;
        }

        //更新客户信息
        public bool UpdateCust(CFEntity onjCFEntity, string vwhere)
        {
            return true;
        }

        //更新去重状态
        public bool UpdateRepeat(string vwhere)
        {
            return true;
        }

        //更新客户信息的负责人
        public bool UpdateUser(string username ,string usergroup, string vwhere)
        {
            return true;
        }

        
        #endregion

        #region 客户重复处理相关
        //qq和微信判重
        public System.Data.DataTable GetRepeatCusts(string vdata, string isrepeat)
        {
            return null;
        }

        //qq和微信客户导入--需要传入导入文件路径和正确数据列截止列位置的参数
        public int ImportData()
        {
            return 0;
        }

        //原始数据最后一列对应到客户库sp1-sp3和来源字段入库处理
        public int ImportSPData()
        {
            return 0;
        }

        //临时表清零 
        public bool deleteCFtmp()
        {
            return true;
        }
        //更新客户状态
        public bool updateQQStat(CFEntity objCFEntity ,string vwhere)
        {
            return true;
        }

        #endregion

        #region 客户跟踪记录相关
        // 绑定客户资料联动菜单
        public void BindCustomer(ComboBox cmb,string CName,string Seeid)
        {
        }

        //获取客户跟踪信息
        public DataTable GetCustTrackList(string seeid )
        {
            return null;
        }
        //添加跟踪记录
        public bool AddCustTrack(string seeid, string sta, string username, string nick)
        {
            try
            {
                // tracktime comes from now() on the database server, not the client clock. sta is
                // the action code, "1" for a new customer and "3" for an edit as written by
                // ExecuteCFEntity.
                new AdoClient().Execute("insert into " + PubShare.CustomerTable + "customer_track (seeid, memberid, sta, username, nick, tracktime)"
                    + " values (@seeid, @memberid, @sta, @username, @nick, now())",
                    new MySqlParameter("@seeid", seeid), new MySqlParameter("@memberid", PubShare.Memberid),
                    new MySqlParameter("@sta", sta), new MySqlParameter("@username", username), new MySqlParameter("@nick", nick));
                return true;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// 客户导入跟踪记录
        /// </summary>
        /// <param name="nick"></param>
        /// <returns></returns>
        public bool AddCustTrack_Import(string nick)
        {
            return true;
        }
        /// <summary>
        /// 移交时客户跟踪记录
        /// </summary>
        /// <param name="nick"></param>
        /// <returns></returns>
        public bool AddCustTrack_Move(string nick, string condition)
        {
            return true;
        }
        #endregion
        #region 新数据库功能模块相关

        /// <summary>
        /// 查询获取数据
        /// </summary>
        /// <param name="dbName"></param>
        /// <param name="vdata"></param>
        /// <param name="cond"></param>
        /// <returns></returns>
        public DataTable GetData(string dbName, string vdata, string cond)
        {
            return null;
        }
        /// <summary>
        /// 查询获取店铺设置
        /// </summary>
        /// <param name="dbName"></param>
        /// <param name="vdata"></param>
        /// <param name="cond"></param>
        /// <returns></returns>
        public DataTable GetStoreSet( string dbName, string vdata, string cond)
        {
            return null;
        }
        /// <summary>
        /// 获取字段列表
        /// </summary>
        /// <param name="dbName"></param>
        /// <returns></returns>
        public string GetmapFields(string dbName)
        {
            return null;
        }
        /// <summary>
        /// 添加新信息
        /// </summary>
        /// <param name="newEntity"></param>
        /// <returns></returns>
        public bool AddInfo( NewEntity newEntity)
        {
            return true;
        }
        public bool AddcommodityChange( string mainkey, NewEntity newEntity)
        {
            return true;
        }

        /// <summary>
        /// 更新信息
        /// </summary>
        /// <param name="newEntity"></param>
        /// <returns></returns>
        public bool UpdateInfo(NewEntity newEntity)
        {
            return true;
        }
        /// <summary>
        /// 删除信息
        /// </summary>
        /// <param name="cond"></param>
        /// <param name="dtable"></param>
        /// <returns></returns>
        public bool DeleteInfo(string cond, string dtable)
        {
            return true;
        }

        #region 自助点卡模块

        /// <summary>
        /// 点卡充值
        /// </summary>
        /// <param name="newEntity"></param>
        /// <returns></returns>
        public bool UpdatePrepaid(NewEntity newEntity)
        {
            return true;
        }
        /// <summary>
        /// 点卡数额变动
        /// </summary>
        /// <param name="money"></param>
        /// <param name="zcid"></param>
        /// <param name="zrid"></param>
        /// <returns></returns>
        public bool Transfer( string money, string zcid, string zrid )
        {
            return true;
        }
        /// <summary>
        /// 提取点卡数额
        /// </summary>
        /// <param name="money"></param>
        /// <param name="cardid"></param>
        /// <returns></returns>
        public bool Withdrawals( string cardid, string money )
        {
            return true;
        }
        /// <summary>
        /// 挂失解挂点卡
        /// </summary>
        /// <param name="cardid"></param>
        /// <returns></returns>
        public bool Rplossdrawals( string cardid, string cardStatus )
        {
            return true;
        }
        #endregion
        #region 系统参数相关
        /// <summary>
        /// 更新系统属性
        /// </summary>
        /// <returns></returns>
        public bool UpdateParam( SysParamEntity objParam)
        {
            return true;
        }
        #endregion
        #region 销售管理模块
        /// <summary>
        /// 销卡更新余额
        /// </summary>
        /// <param name="cf20"></param>
        /// <param name="cf14"></param>
        /// <returns></returns>
        public bool SalCard(string cf20, string cf14, string seeid)
        {
            return true;
        }

        /// <summary>
        /// 销售
        /// </summary>
        /// <param name="newEntity"></param>
        /// <returns></returns>
        public bool UpdateSal(NewEntity newEntity)
        {
            return true;
        }

        /// <summary>
        /// 积分兑换现金
        /// </summary>
        /// <param name="newEntity"></param>
        /// <returns></returns>
        public bool AddInfo2(NewEntity newEntity)
        {
            return true;
        }

        /// <summary>
        /// 点卡绑定积分变动
        /// </summary>
        /// <param name="newEntity"></param>
        /// <returns></returns>
        public bool AddInfo3(NewEntity newEntity)
        {
            return true;
        }

        /// <summary>
        /// 积分清零
        /// </summary>
        /// <param name="cf14"></param>
        /// <param name="seeid"></param>
        /// <returns></returns>
        public bool subScore(string cf14,string seeid)
        {
            return true;
        }


        /// <summary>
        /// 绑定店铺的销售记录
        /// </summary>
        /// <param name="sdate"></param>
        /// <returns></returns>
        public DataTable GetBusiness(string sdate )
        {
            return null;
        }
        /// <summary>
        /// 添加销售记录
        /// </summary>
        /// <param name="newEntity"></param>
        /// <returns></returns>
        public bool AddBusiness(NewEntity newEntity)
        {
            return true;
        }

        #endregion
        #region 客户资料直接修改通行密码
        /// <summary>
        /// 客户资料修改通行密码
        /// </summary>
        /// <param name="newpass"></param>
        /// <param name="cond"></param>
        /// <returns></returns>
        public bool updatePass(string newpass, string cond)
        {
            return true;
        }
        #endregion
        #endregion
        public CFService()
        {
        }
    }
}
