namespace Com.TELMEBEX.AppCode.Email
{
    using Com.Server.AppCode.Rule;
    using System.Collections;
    using System.Data;
    using System.Net.Mail;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// The static fields at the end are shared by every instance, so Tid, pagesize and page each
    /// hold a single value for the whole process; changing page in one place changes it everywhere.
    /// </summary>
    public class EmailSendService : BusinessRule
    {
        /// <summary>
        /// 取邮件列表
        /// </summary>
        /// <param name="flag"></param>
        /// <returns></returns>
        public DataTable GetEmailList(int flag)
        {
            // flag is not read; every value gives null.
            return null;
        }

        /// <summary>
        /// 取详细信息
        /// </summary>
        /// <param name="tid"></param>
        /// <returns></returns>
        public DataTable GetEmailListInfo(string tid)
        {
            // Null for any tid, so callers must check before reading rows.
            return null;
        }
        /// <summary>
        /// 添加邮件
        /// </summary>
        /// <param name="objEmail"></param>
        /// <returns></returns>
        public bool AddEmail(EmailSendEntity objEmail)
        {
            // True whatever objEmail holds, so it does not confirm that the mail was stored.
            return true;
        }
        /// <summary>
        /// 删除邮件
        /// </summary>
        /// <param name="vwhere"></param>
        /// <returns></returns>
        public bool DelEmail(string vwhere)
        {
            // vwhere is not read; true comes back even when it matches nothing.
            return true;
        }
        /// <summary>
        /// 不同邮箱箱查询
        /// </summary>
        /// <param name="vwhere"></param>
        /// <param name="flag"></param>
        /// <returns></returns>
        public DataTable GetEmailListSearch(string vwhere, int flag)
        {
            // Neither vwhere nor flag is read; the result is null.
            return null;
        }
        /// <summary>
        /// 发送邮件
        /// </summary>
        public static void SendMail(ArrayList arrMailTo, string mailContent, string EmailTitle)
        {
        }
        /// <summary>
        /// 发送邮件
        /// </summary>
        /// <param name="sendEmailEntity">发送的邮件</param>
        /// <returns></returns>
        public static string SendMail(EmailSendEntity sendEmailEntity)
        {
            // Null rather than a status string, so callers comparing the result with a status
            // value must handle null first.
            return null;
        }
        /// <summary>
        /// 群发邮件
        /// </summary>
        /// <param name="sendEmailEntity"></param>
        /// <param name="emailEntity"></param>
        /// <returns></returns>
        public static string SendMail_Special(EmailSendEntity sendEmailEntity, EmailEntity emailEntity)
        {
            // Null for every pair of entities, null arguments included.
            return null;
        }
        /// <summary>
        /// 发送邮件
        /// </summary>
        /// <returns>状态信息编号</returns>
        public static string SendMail(EmailSendEntity sendEmailEntity, EmailEntity emailEntity)
        {
            // The documented status number never arrives; the result is null.
            return null;
        }
        /// <summary>
        /// 发送邮件
        /// </summary>
        /// <param name="userName">用户名</param>
        /// <param name="password">密码</param>
        /// <param name="mailFrom">邮件发送者地址</param>
        /// <param name="subject">邮件主题</param>
        /// <param name="mailToName">邮件接收者显示名</param>
        /// <param name="mailTo">邮件接收者地址</param>
        /// <param name="content">邮件内容</param>
        /// <param name="isHtml">是否采用HTML方式发送</param>
        private static void SendSmtpMail(string userName, string password, string mailFrom, string subject, string mailToName, string mailTo, string content, bool isHtml)
        {
        }
        /// <summary>
        /// 发送邮件
        /// </summary>
        /// <param name="userName">用户名</param>
        /// <param name="password">密码</param>
        /// <param name="mailFrom">邮件发送者地址</param>
        /// <param name="port">端口</param>
        /// <param name="subject">邮件主题</param>
        /// <param name="mailToName">邮件接收者显示名</param>
        /// <param name="mailTo">邮件接收者地址</param>
        /// <param name="content">邮件内容</param>
        /// <param name="isHtml">是否采用HTML方式发送</param>
        private static void SendSmtpMailByPort(string userName, string password, string mailFrom, int port, string subject, string mailToName, string mailTo, string content, bool isHtml)
        {
        }
        /// <summary>
        /// Starts as an empty string, not null, until assigned.
        /// </summary>
        public static string Tid = "";
        /// <summary>
        /// 每页显示的数量
        /// </summary>
        public static int pagesize = 8;
        /// <summary>
        /// 当前页数
        /// </summary>
        public static int page = 1;
    }
}
