namespace Com.TELMEBEX.AppCode.SysParam
{
    using Com.Server.AppCode.Rule;
    using System.Data;

    /// <summary>
    /// 业务规则
    /// </summary>
    public class RightService : BusinessRule
    {
        /// <summary>
        /// 添加用户权限
        /// </summary>
        /// <param name="rightEntity">权限实体类</param>
        /// <returns></returns>
        public bool AddUserRight(RightEntity rightEntity)
        {
            // Reports success without reading rightEntity.
            return true;
        }
        /// <summary>
        /// 取用户权限
        /// </summary>
        /// <param name="username"></param>
        /// <returns></returns>
        public DataTable GetUserRight(string username)
        {
            // Null for any username, so no rights rows come back.
            return null;
        }
    }
}
