/*
 * Manages SMS notices in the customer_notice table under the customer prefix. It lists notices by
 * a caller-built condition, inserts, deletes, reads one by tid and updates one, and wraps each so
 * failures return false, null or an empty entity. AddNotice1 sends a text update on the customer
 * table through UpdateTable.
 */
using System;
using System.Linq;
using Com.Server.AppCode.Rule;
using System.Data;
using Com.Server.AppCode.Ado.MySql.Opt;
using Com.Server.AppCode.Ado.MySql;
using Com.TELMEBEX.AppCode.SysParam;
using Com.Server.AppCode.Common.ConfigEntity;
using MySqlConnector;

namespace Com.TELMEBEX.AppCode.Notice
{
    public class NoticeService : BusinessRule
    {
        #region 短信通知相关
        //获取短信列表
        public DataTable GetNoticeList(string condition)
        {
            DataTable dtNotice;

            try
            {
                string sqlcommand = string.Empty;
                // condition becomes the whole WHERE clause, and the Memberid argument has no
                // placeholder in the format. Restricting rows to the current member is therefore
                // left to the caller's condition; results come newest sendtime first.
                sqlcommand = string.Format(@" select * from {0}customer_notice where {1} order by sendtime desc",
                                            PubShare.CustomerTable//0
                                            , condition//1
                                            , PubShare.Memberid//2
                );

                AdoClient MyGet = new AdoClient();
                dtNotice = MyGet.GetDataTable(sqlcommand, PubShare.CustomerTable + "_notice");

                return dtNotice;
            }
            catch
            {
                return null;
            }
        }
        
        //新增短信通知
        public bool AddNotice(NoticeEntity noticeEntity)
        {
            try
            {
                AdoClient MyAdd = new AdoClient();
                // Insert's result is not checked; only an exception gives false.
                MyAdd.Insert(noticeEntity);

                return true;
            }
            catch
            {
                return false;
            }
        }

        // 时间安排
        public bool AddNotice1(string datestr, string columnname, string mapfield)
        {
            try
            {
                string sqlcommand = string.Empty;
                sqlcommand = String.Format(@"update {3}customer set issend = 'False' "
                                            + @"replace({0} + '.' + {1}, '-01-0', '-11-') <= DATE('{2}','{3}')"
                                            + @"and replace({0} + '.' + {1}, '-01-0', '-11-') >= DATE('{2}') "
                                            , PubShare.CustomerTable + PubShare.Memberid//0
                                            , "year"//1
                                            , datestr//2
                                            , "day"//3
                );
                
                AdoClient MyUpdate = new AdoClient();
                MyUpdate.UpdateTable(sqlcommand, PubShare.CustomerTable);

                return true;
            }
            catch
            {
                return false;
            }
        }
        
        //删除短信通知
        public bool deleteNotice(string vwhere)
        {
            try
            {
                AdoClient MyDelete = new AdoClient();
                // vwhere is handed to Delete<NoticeEntity> as given, so the caller decides which
                // notices, and which member's, are removed.
                MyDelete.Delete<NoticeEntity>(vwhere);

                return true;
            }
            catch
            {
                return false;
            }
        }

        // 组织查询语句
        static string vwhere = string.Format(@" memberid='{0}' and (sendtime='强制'  or (sendtime<>'强制' and date(sendtime+1)=date('now')))",
                                        PubShare.Memberid);

        // 获取短信通知信息
        public NoticeEntity getNoticeInfo(string tid)
        {
            NoticeEntity noticeEntity = new NoticeEntity();

            try
            {
                DataTable dt = new AdoClient().Query("select * from " + PubShare.CustomerTable + "customer_notice where tid = @tid and memberid = @memberid",
                    new MySqlParameter("@tid", tid), new MySqlParameter("@memberid", PubShare.Memberid));
                // The lookup is scoped to the current member. No match and any exception both
                // return a new empty NoticeEntity, so callers cannot tell the two cases apart.
                return dt.Rows.Count > 0 ? AdoClient.ToEntity<NoticeEntity>(dt.Rows[0]) : noticeEntity;
            }
            catch
            {
                return noticeEntity;
            }
        }

        // 短信通知修改
        static string noticeContent = "";
        public bool updateNoticeInfo(NoticeEntity objNoticeEntity, string tid)
        {
            try
            {
                AdoClient MyUpdate = new AdoClient();
                // tid is matched against the seeid column together with the current memberid.
                // Update's return value is ignored, so true means only that no exception occurred.
                MyUpdate.Update(objNoticeEntity, "seeid = @seeid and memberid = @memberid", "", "",
                    new MySqlParameter("@seeid", tid), new MySqlParameter("@memberid", PubShare.Memberid));

                return true;
            }
            catch
            {
                return false;
            }
        }
        #endregion
    }
}
