using System;
using System.IO;

namespace Com.TELMEBEX.AppCode
{
    /// <summary>
    /// 系统配置：读取程序目录下的 sys.ini
    /// </summary>
    public static class AppConfig
    {
        public static string IniSysFilePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "sys.ini");

        static string Conf(string section, string key)
        {
            return new Startup().getStringConf(IniSysFilePath, section, key);
        }

        public static bool IsLocalStartup
        {
            get { return Conf("Database", "LocalStartup") == "1"; }
        }

        public static string LocalConnString
        {
            get { return Conf("Database", "LocalConnString"); }
        }

        public static string RemoteConnString
        {
            get { return Conf("Database", "RemoteConnString"); }
        }

        /// <summary>
        /// 当前使用的数据库连接
        /// </summary>
        public static string ConnString
        {
            get { return IsLocalStartup ? RemoteConnString : LocalConnString; }
        }
    }
}
