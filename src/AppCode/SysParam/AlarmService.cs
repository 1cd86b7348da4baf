namespace Com.TELMEBEX.AppCode.SysParam
{
    using Com.TELMEBEX.AppCode.Email;
    using Com.Server.AppCode.Rule;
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
            // Null, not an empty table. lstAlarm and vwhere are static, so every AlarmService
            // instance shares them for the life of the process; nothing in this class fills or
            // clears them.
            return null;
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
