/*
 * Gives the main form the database server's connection count together with a stored message.
 */
using System;
using System.Threading.Tasks;
using Com.Server.AppCode.Ado.MySql.Opt;

namespace Com.TELMEBEX.AppCode
{
    /// <summary>
    /// 主窗体状态栏所需的数据库信息
    /// </summary>
    public class MainFormInvokeObj
    {
        private string message;

        public MainFormInvokeObj(string message)
        {
            this.message = message;
        }

        /// <summary>
        /// 数据库服务器当前的连接数
        /// </summary>
        public IAsyncResult RealConnections(out int number)
        {
            // Column 1 of the status row holds its value. number is set synchronously, and the
            // returned IAsyncResult is an already completed task holding message.
            number = Convert.ToInt32(new AdoClient().Query("show status like 'Threads_connected'").Rows[0][1]);
            return Task.FromResult(message);
        }
    }
}
