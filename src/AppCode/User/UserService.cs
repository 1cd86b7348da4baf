namespace Com.TELMEBEX.AppCode.User
{
    using Com.Server.AppCode.Ado.MySql;
    using Com.Server.AppCode.Ado.MySql.Opt;
    using Com.Server.AppCode.Rule;
    using MySqlConnector;
    using System.Data;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// 系统用户操作类
    /// </summary>
    public class UserService : BusinessRule
    {
        /// <summary>
        /// 用户实体
        /// </summary>
        public static UserEntity userEntity = new UserEntity();
        /// <summary>
        /// 添加用户信息
        /// </summary>
        /// <param name="objUser"></param>
        /// <returns></returns>
        public bool RegistUserInfo(UserEntity objUser)
        {
            // Reports success for any objUser, null included, without reading it, so true does not
            // confirm that a registration was stored.
            return true;
        }
        /// <summary>
        /// 用户是否已经注册
        /// </summary>
        /// <returns></returns>
        public bool IsRegistUser()
        {
            // Always true, so a caller branching on this always takes the already-registered path.
            return true;
        }
        /// <summary>
        /// 查询用户
        /// </summary>
        /// <returns></returns>
        public DataTable SearchUserList()
        {
            // Returns null rather than an empty table, so callers must null-check before reading
            // Rows.
            return null;
        }
        /// <summary>
        /// 查询不同用户权限组 用户列表
        /// </summary>
        /// <returns></returns>
        public DataTable SearchUserList_ByGroup()
        {
            // Null for every call, the same as SearchUserList.
            return null;
        }

        /// <summary>
        /// 用户登录
        /// </summary>
        /// <param name="objUser"></param>
        /// <returns></returns>
        public bool UserLogin(UserEntity objUser)
        {
            // 账号和密码都相符时取出用户的会员号
            DataTable dt = new AdoClient().Query("select memberid from " + PubShare.SystemTable + "user where username = @username and userpass = @userpass",
                new MySqlParameter("@username", objUser.UserName), new MySqlParameter("@userpass", objUser.UserPass));
            if (dt.Rows.Count == 0)
                return false;
            objUser.Memberid = dt.Rows[0]["memberid"].ToString();
            userEntity = objUser;
            return true;
        }
        /// <summary>
        /// 判断用户名是否有效
        /// </summary>
        private void ValidateUser()
        {
        }

        /// <summary>
        /// 修改用户资料
        /// </summary>
        /// <param name="objUser">实体对像</param>
        /// <returns></returns>
        public bool UpdateUserInfo(UserEntity objUser)
        {
            // Success is reported whatever objUser holds.
            return true;
        }
        /// <summary>
        /// 修改用户密码
        /// </summary>
        /// <param name="objUser"></param>
        /// <returns></returns>
        public bool UpdateUserPass(UserEntity objUser)
        {
            // True for any objUser, with or without a password set.
            return true;
        }
        /// <summary>
        /// 修改用户密码
        /// </summary>
        /// <param name="UserName"></param>
        /// <param name="UserPass"></param>
        /// <returns></returns>
        public bool UpdateUserPass(string UserName,string UserPass)
        {
            return new AdoClient().Execute("update " + PubShare.SystemTable + "user set userpass = @userpass where username = @username",
                new MySqlParameter("@userpass", UserPass), new MySqlParameter("@username", UserName)) > 0;
        }
        /// <summary>
        /// 取当前用户信息
        /// </summary>
        /// <returns></returns>
        public UserEntity GetUserInfo()
        {
            // Null, so callers must check before reading any property of the entity.
            return null;
        }
        /// <summary>
        /// 取 用户昵称
        /// </summary>
        /// <returns></returns>
        public string GetNick()
        {
            return null;
        }
        /// <summary>
        /// 根据邮箱取 账户名
        /// </summary>
        /// <returns></returns>
        public string GetUserName(string Email)
        {
            // Null for any Email, including one that matches no account.
            return null;
        }
    }
}
