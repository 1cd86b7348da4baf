/*
 * Stores and reads the current member's mail settings in the system-prefixed mail table.
 * SaveEmailInfo inserts an EmailEntity, SearchEmail returns the newest row as an entity,
 * SearchEmailList returns the tid, mail and mailpsw columns, and getEmail looks a row up by id.
 * Failures come back as false or null rather than exceptions.
 */
using System;
using System.Linq;
using Com.Server.AppCode.Rule;
using System.Data;
using Com.Server.AppCode.Ado.MySql.Opt;
using Com.Server.AppCode.Ado.MySql;
using Com.TELMEBEX.AppCode.SysParam;
using MySqlConnector;

namespace Com.TELMEBEX.AppCode.Email
{
    public class EmailService : BusinessRule
    {
        // 保存邮件地址信息
        public bool SaveEmailInfo(EmailEntity objEmail)
        {
            try
            {
                // 保存邮件配置信息
                AdoClient MyEmailAdd = new AdoClient();
                MyEmailAdd.Insert(objEmail);

                return true;
            }
            catch
            {
                return false;
            }
        }

        // 查询我的邮箱信息列表
        public EmailEntity SearchEmail()
        {
            // 本会员的邮箱设置，没有时为空实体
            DataTable dt = new AdoClient().Query("select * from " + PubShare.SystemTable + "mail where memberid = @memberid order by id desc limit 1",
                new MySqlParameter("@memberid", PubShare.Memberid));
            // Rows are ordered by id descending with limit 1, so the highest id wins. With no row
            // the caller gets a new EmailEntity, never null.
            return dt.Rows.Count > 0 ? AdoClient.ToEntity<EmailEntity>(dt.Rows[0]) : new EmailEntity();
        }
        // 查询我的邮箱信息列表
        public DataTable SearchEmailList()
        {
            try
            {
                DataTable dt;
                string sqlcommand = string.Empty;
                sqlcommand = String.Format(@"select tid,mail,mailpsw from {0}mail where memberid = '{1}'",
                                                PubShare.SystemTable, PubShare.Memberid);

                AdoClient MyGet = new AdoClient();
                dt = MyGet.GetDataTable(sqlcommand, PubShare.SystemTable + "mail");

                return dt;
            }
            catch
            {
            }
            // Reached only after an exception inside the try, so null here means the query failed.
            return null;
        }
      
        //根据邮箱查找邮箱的SMPT等信息
        public DataTable getEmail(string id)
        {
            try
            {

                string sqlcommand = string.Empty;
                sqlcommand = String.Format(@" select * from {0}mail where id=@id ", PubShare.Memberid);
                AdoClient MyGet = new AdoClient();
                // id is bound as a parameter; any exception from the lookup yields null.
                return MyGet.GetDataTable(sqlcommand, PubShare.Memberid + "_Email", new MySqlParameter("@id", id));
            }
            catch
            {
            }
            return null;
        }
    }
}
