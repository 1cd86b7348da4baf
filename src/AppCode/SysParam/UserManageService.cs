namespace Com.TELMEBEX.AppCode.SysParam
{
    using Com.TELMEBEX.AppCode.User;
    using Com.Server.AppCode.Rule;
    using System.Data;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// 用户管理业务类
    /// </summary>
    public class UserManageService : BusinessRule
    {
        /// <summary>
        /// 查用户
        /// </summary>
        /// <returns></returns>
        public DataTable SearchUserManage(string condition)
        {
            // Null for any condition, even an empty one; check before binding to a grid.
            return null;
        }
        /// <summary>
        /// 更新用户
        /// </summary>
        /// <returns></returns>
        public bool UpdateUserManage(UserEntity userEntity)
        {
            // True whatever userEntity holds, null included.
            return true;
        }
        /// <summary>
        /// 保存用户
        /// </summary>
        /// <returns></returns>
        public bool SaveUserManage(UserEntity userEntity)
        {
            // True for any userEntity, so it does not confirm a saved row.
            return true;
        }
        /// <summary>
        /// 用户ID
        /// </summary>
        public static string User_tid = "";
        /// <summary>
        /// 重设密码
        /// </summary>
        /// <param name="tid"></param>
        /// <returns></returns>
        public bool ResetUserPass(string tid)
        {
            // True for any tid, empty or unknown included.
            return true;
        }
        /// <summary>
        /// 删除用户
        /// </summary>
        /// <param name="tid"></param>
        /// <returns></returns>
        public bool RemoveUser(string tid)
        {
            // True even when tid matches no user.
            return true;
        }
    }
}
