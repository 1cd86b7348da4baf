/*
 * A user row; PubShare.TableName maps UserEntity to SystemTable + "user".
 */
namespace Com.TELMEBEX.AppCode.User
{
    /// <summary>
    /// 系统用户（user 表的一行）
    /// </summary>
    public class UserEntity
    {
        public string UserName { get; set; }
        public string UserPass { get; set; }
        public string Memberid { get; set; }
    }
}
