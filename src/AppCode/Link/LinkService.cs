namespace Com.TELMEBEX.AppCode.Link
{
    using Com.AppCode.Link;
    using Com.Server.AppCode.Rule;
    using System.Data;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// 链接href 业务类
    /// </summary>
    public class LinkService : BusinessRule
    {
        /// <summary>
        /// 参数组名
        /// </summary>
        public static string ParamGroup = "";
        /// <summary>
        /// 参数名
        /// </summary>
        public static string ParamName = "";
        /// <summary>
        /// 取sql
        /// </summary>
        /// <returns></returns>
        public string GetSql(string fun)
        {
            // Null for every fun, so callers must not pass the result straight to a command.
            return null;
        }
        /// <summary>
        /// 查询系统参数值
        /// </summary>
        /// <returns></returns>
        public DataTable Search_ParamSetup(string paramgroup)
        {
            // Null, not an empty table, for any paramgroup.
            return null;
        }
        /// <summary>
        /// 取权限名称
        /// </summary>
        public static string SubMenu = "";
        /// <summary>
        /// Static like SubMenu, so one value is shared by all instances; it starts as an empty
        /// string, not null.
        /// </summary>
        public static string Remark = "";
        /// <summary>
        /// 取应用系统名称
        /// </summary>
        /// <returns></returns>
        public string GetParam_SystemName()
        {
            // Null rather than an empty string; guard before concatenating or displaying it.
            return null;
        }
        /// <summary>
        /// 取配件网站底线网止
        /// </summary>
        /// <returns></returns>
        public string GetLinkUrl()
        {
            // Null as well, so check before building a link from it.
            return null;
        }
        /// <summary>
        /// 查询功能
        /// </summary>
        /// <param name="fun"></param>
        /// <returns></returns>
        public LinkEntity GetLinkEntity(string fun)
        {
            // No LinkEntity is produced for any fun.
            return null;
        }
        /// <summary>
        /// 取菜单名
        /// </summary>
        /// <param name="paramGroup"></param>
        /// <returns></returns>
        public DataTable GetMenuName(string paramGroup)
        {
            // Null for every paramGroup; a menu builder must treat it as no items.
            return null;
        }
        /// <summary>
        /// 取主菜单名
        /// </summary>
        /// <returns></returns>
        public DataTable GetMainMenuName(string paramGroup,string subMenu)
        {
            // Null whatever paramGroup and subMenu hold.
            return null;
        }
    }
}
