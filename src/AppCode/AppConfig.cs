/*
 * Reads database and member settings from sys.ini in the program directory and picks the
 * connection string that AdoClient opens. Each Conf call rereads the whole file through a new
 * Startup.
 */
using System;
using System.IO;

namespace Com.TELMEBEX.AppCode
{
    /// <summary>
    /// 系统配置：读取程序目录下的 sys.ini
    /// </summary>
    public static class AppConfig
    {
        /// <summary>
        /// Declared above the readonly fields because static initializers run in text order, and
        /// those fields call Conf, which needs this path already set.
        /// </summary>
        public static string IniSysFilePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "sys.ini");

        /// <summary>
        /// sys.ini 中 [section] 下 key 的值
        /// </summary>
        public static string Conf(string section, string key)
        {
            return new Startup().getStringConf(IniSysFilePath, section, key);
        }

        public static readonly bool IsLocalStartup = Conf("Database", "LocalStartup") == "1";
        public static readonly string LocalConnString = Conf("Database", "LocalConnString");
        public static readonly string RemoteConnString = Conf("Database", "RemoteConnString");

        /// <summary>
        /// 当前使用的数据库连接
        /// </summary>
        public static string ConnString
        {
            get { return IsLocalStartup ? RemoteConnString : LocalConnString; }
        }
    }
}
