namespace Com.TELMEBEX.AppCode.SysParam
{
    using Com.TELMEBEX.AppCode.Email;
    using Com.Server.AppCode.Ado.MySql;
    using Com.Server.AppCode.Ado.MySql.Opt;
    using Com.Server.AppCode.Rule;
    using MySqlConnector;
    using System.Collections.Generic;
    using System.Data;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// 提醒
    /// </summary>
    public class AlarmService : BusinessRule
    {
        /// <summary>
        /// 提醒列表
        /// </summary>
        public static List<string> lstAlarm = new List<string>();
        /// <summary>
        /// 取提醒列表
        /// </summary>
        /// <returns></returns>
        public DataTable GetAlarmList() {
            // 今天在提醒期内（begdate 至 enddate）的本会员通知
            string today = System.DateTime.Today.ToString("yyyy-MM-dd");
            return new AdoClient().Query("select * from " + PubShare.CustomerTable + "customer_notice where memberid = @memberid"
                + " and left(begdate, 10) <= @today and left(enddate, 10) >= @today order by begdate",
                new MySqlParameter("@memberid", PubShare.Memberid), new MySqlParameter("@today", today));
        }
        /// <summary>
        /// 建立生日提醒
        /// </summary>
        public void CreateBirthDayNotice()
        {
        }
        /// <summary>
        /// 发送短信
        /// </summary>
        /// <param name="PARAMNAME"></param>
        /// <param name="PARAMNAME1"></param>
        /// <param name="type"></param>
        public void sendSms(string PARAMNAME, string PARAMNAME1, string type) {
        }
        /// <summary>
        /// 发送邮件
        /// </summary>
        /// <param name="PARAMNAME"></param>
        /// <param name="PARAMNAME1"></param>
        /// <param name="type"></param>
        public void SendEmail(string PARAMNAME, string PARAMNAME1, string type)
        {
        }
        /// <summary>
        /// 建立跟进提醒
        /// </summary>
        public void CreateAlertNotice()
        {
        }
        /// <summary>
        /// 查询条件
        /// </summary>
        public static string vwhere = "";
    }
}
