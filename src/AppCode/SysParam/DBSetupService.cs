using System.Data;
using Com.Server.AppCode.Rule;
using System.Windows.Forms;
using Com.Server.AppCode.Ado.MySql.Opt;
using System.Data.SQLite;
using Com.Server.AppCode.Ado.MySql;

namespace Com.TELMEBEX.AppCode.SysParam
{
    /// <summary>
    /// 数据库连接配置：调试使用MySql，发布使用SQLite
    /// </summary>
    public class DBSetupService : BusinessRule
    {
        #region 初始化数据库
        /// <summary>
        /// 初始化数据，用于管理员权限等初始账号文件初始化
        /// </summary>
        public void Initial_DBSetup()
        {
        }
        #endregion 初始化数据库

        #region 新建数据库
        /// <summary>
        /// 更新数据库参数(Set_)
        /// </summary>
        /// <param name="dbType"></param>
        /// <param name="dbServer"></param>
        /// <param name="dbPort"></param>
        /// <param name="dbUser"></param>
        /// <param name="dbPass"></param>
        /// <param name="dbName"></param>
        /// <returns></returns>
        public int Set_DBSetup(string dbType, string dbServer,string dbPort, string dbUser, string dbPass, string dbName)
        {
            return 0;
        }
        #endregion 新增修改数据库

        #region 获取数据库参数
        /// <summary>
        /// 获取数据库配置参数
        /// </summary>
        /// <returns></returns>
        public DataTable Search_DBSetup()
        {
            return null;
        }
        #endregion 查询数据库参数

        #region 管理员登陆时获取当前数据库参数信息
        /// <summary>
        /// 管理员登陆时获取当前数据库参数信息
        /// </summary>
        public void GetDBSetup()
        {
        }
        #endregion 管理员登陆时获取当前数据库参数信息

        #region 检测数据库
        /// <summary>
        /// 参数设置检测数据库
        /// </summary>
        /// <returns></returns>
        public bool TestDBConnection()
        {
            return true;
        }
        #endregion 新增数据库

        #region 导出模式
        /// <summary>
        /// 导出模式
        /// </summary>
        public void OpenDbFrom()
        {
        }

        /// <summary>
        /// 获取导出的表
        /// </summary>
        /// <returns></returns>
        private DataTable GetExpTables()
        {
            return null;
        }
        #endregion

        #region 安装模式
        /// <summary>
        /// 安装模式
        /// </summary>
        public void GetPrivilegeParam()
        {
        }
        #endregion
    }
}
