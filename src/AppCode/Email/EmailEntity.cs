/*
 * Mail settings row; PubShare.TableName maps EmailEntity to SystemTable + "mail", and Port is kept
 * as a string.
 */
namespace Com.TELMEBEX.AppCode.Email
{
    /// <summary>
    /// 邮箱设置（mail 表的一行）
    /// </summary>
    public class EmailEntity
    {
        public string Tid { get; set; }
        public string Memberid { get; set; }
        public string Mail { get; set; }
        public string Mailpsw { get; set; }
        public string Smtp { get; set; }
        public string Port { get; set; }
    }
}
