/*
 * Declares upload, download, delete and file-name operations for the file service. Each one
 * returns a fixed true or null, or does nothing, without touching any file.
 */
using Com.Server.AppCode.Ado.MySql;
using Com.Server.AppCode.Ado.MySql.Opt;
using Com.Server.AppCode.Rule;
using Com.TELMEBEX.AppCode.SysParam;

namespace Com.TELMEBEX.AppCode.FtpWeb
{
    public class FileService : BusinessRule
    {
        #region 上传下载相关

        //文件上传服务器
        public bool Upload(string sFiles, string seeid)
        {
            return true;
        }

        //文件上传至服务器
        public void localhostImage(string sFiles, string seeid, string sFileName)
        {
        }

        //文件删除
        public void Delete(string filename)
        {
        }

        //获取文件名
        public static string GetFileName(string sFiles)
        {
            return null;
        }

        //下载文件
        public bool DownLoad(string seeid, string upfileName)
        {
            return true;
        }

        #endregion
    }
}
