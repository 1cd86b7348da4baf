using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Com.TELMEBEX.Forms.WebUI
{
    /// <summary>
    /// 用户控件中使用WebBrowser控件的方法
    /// </summary>
    [ComVisible(true)]
    public class UCWeb : UserControl
    {
        private IContainer components;
        private Panel panel1;
        /// <summary>
        /// A class handed to WebBrowser.ObjectForScripting must be COM-visible, which is why the
        /// class carries ComVisible. Page script can then reach only its public methods, through
        /// window.external.
        /// </summary>
        private WebBrowser webBrowser1;
        private Panel panel2;

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }
        /// <summary>
        /// 窗体重画
        /// </summary>
        void InitializeComponent()
        {
            this.components = new Container();
            this.panel1 = new Panel();
            this.webBrowser1 = new WebBrowser();
            this.panel2 = new Panel();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            this.webBrowser1.DocumentCompleted += new WebBrowserDocumentCompletedEventHandler(this.WebBrowserDocumentCompleted);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// This is public and starts empty rather than null.
        /// </summary>
        public string gourl = "";
        public UCWeb()
        {

            // This attaches WebBrowserDocumentCompleted, so it must run before any navigation for
            // the first page load to reach that handler.
            InitializeComponent();
        }

        /// <summary>
        /// 跳转到一个新的选项卡
        /// </summary>
        /// <param name="swidth"></param>
        /// <param name="sheight"></param>
        /// <param name="title"></param>
        /// <param name="ScrollBarsEnabled"></param>
        /// <param name="tabItem"></param>  	  	
        public void OpenTabWindows(int swidth, int sheight, string title, string ScrollBarsEnabled, string tabItem)
        {

        }

        /// <summary>
        /// 跳转到一个新的窗口
        /// </summary>
        /// <param name="swidth"></param>
        /// <param name="sheight"></param>
        /// <param name="title"></param>
        /// <param name="ScrollBarsEnabled"></param>
        /// <param name="url"></param>  	  	
        public void OpenWindows(int swidth, int sheight, string title, string ScrollBarsEnabled, string url)
        {
            // NewForm's page opening, with this control's Name on the duplicate message.
            using (NewForm host = new NewForm { Name = this.Name })
            {
                host.OpenWindows(swidth, sheight, title, ScrollBarsEnabled, url);
            }
        }

        /// <summary>
        /// 显示提示窗口
        /// </summary>
        /// <param name="message"></param>
        /// <param name="stype"></param>  	  	
        public void ShowWinMessage(string message, string stype)
        {
            WindowManager.ShowWinMessage(message, stype, this.Name);
        }
        /// <summary>
        /// 显示确认窗口
        /// </summary>
        /// <param name="message"></param>
        /// <param name="stype"></param>
        /// <param name="OKFunction"></param>
        /// <param name="CancleFunction"></param>  	  	
        public void ShowWinQuestion(string message, string stype, string OKFunction, string CancleFunction)
        {
            WindowManager.ShowWinQuestion(message, stype, OKFunction, CancleFunction, this.Name);
        }

        /// <summary>
        /// 初始化WebBrowser
        /// </summary>
        /// <param name="html"></param>
        void InitWebBrowser(string html)
        {

        }
        /// <summary>
        /// 消息对话框提交按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void MessageSubmitClick(object sender, EventArgs e)
        {

        }

        void SetPanelContent(Panel panel, string html)
        {

        }

        /// <summary>
        /// 页面加载完成,如果没有这个，第一次显示报javascript错误。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void WebBrowserDocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {

        }

    }
}
