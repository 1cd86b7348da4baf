/*
 * Reads one value from an ini file, scanning all of the file's lines on every call.
 */
using System.IO;

namespace Com.TELMEBEX.AppCode
{
    /// <summary>
    /// ini 配置文件读取
    /// </summary>
    public class Startup
    {
        /// <summary>
        /// 取 [section] 下 key 的值，没有时为空串
        /// </summary>
        public string getStringConf(string path, string section, string key)
        {
            string current = "";
            foreach (string raw in File.ReadAllLines(path))
            {
                string line = raw.Trim();
                if (line.StartsWith("[") && line.EndsWith("]"))
                    current = line.Substring(1, line.Length - 2).Trim();
                else if (current == section && line.Contains("=") && line.Substring(0, line.IndexOf('=')).Trim() == key)
                    return line.Substring(line.IndexOf('=') + 1).Trim();
            }
            return "";
        }
    }
}
