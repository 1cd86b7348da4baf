/*
 * A form that hosts a page in a full-size WebBrowser and exposes itself to that page's script. On
 * Load it navigates to frmUrl with "&viewid=" and the form's Name appended. It also sets
 * ObjectForScripting to the form, so script can call its public methods through window.external.
 * Opening, closing and messages all go through WindowManager, keyed by the form's Name.
 * OpenWindows gives each new form a unique GUID-based Name; for a page path that is already open,
 * it shows the existing form instead of creating a second one.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Com.TELMEBEX.Forms.WebUI
{
    /// <summary>
    /// Description of NewForm.
    /// </summary>
    [ComVisible(true)]
    public class NewForm : Form
    {
        private IContainer components;
        private WebBrowser webBrowser1;
        /// <summary>
        /// Read only in NewFormLoad, so it must be set before the form loads to take effect.
        /// </summary>
        public bool ScrollBarsEnabled = false;
        /// <summary>
        /// When empty, the default close page is loaded. Like ScrollBarsEnabled, it is read when
        /// the form loads.
        /// </summary>
        public string frmUrl = "";
        public string evenFunction;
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
            this.webBrowser1 = new WebBrowser();
            this.SuspendLayout();
            this.webBrowser1.Dock = DockStyle.Fill;
            this.Controls.Add(this.webBrowser1);
            this.Load += new EventHandler(this.NewFormLoad);
            this.ResumeLayout(false);
        }

        public NewForm()
        {
            //
            // The InitializeComponent() call is required for Windows Forms designer support.
            //
            InitializeComponent();
        }
        protected void NewFormLoad(object sender, EventArgs e)
        {
            // The default already has a query string, so appending "&viewid=..." adds a second
            // parameter instead of starting one.
            if (this.frmUrl == "")
                this.frmUrl = "../LogWeb/Home/FormLoad.shtml?type=close";
            this.webBrowser1.IsWebBrowserContextMenuEnabled = false;
            this.webBrowser1.AllowWebBrowserDrop = false;
            this.webBrowser1.WebBrowserShortcutsEnabled = false;
            this.webBrowser1.ScriptErrorsSuppressed = false;
            // ObjectForScripting needs a COM-visible object, which is why the class carries
            // ComVisible(true); without it this assignment throws.
            this.webBrowser1.ObjectForScripting = this;
            // Example: frmUrl "a.shtml?id=1" and Name "abc" give "a.shtml?id=1&viewid=abc".
            this.webBrowser1.Navigate(this.frmUrl + "&viewid=" + this.Name);
            if (this.ScrollBarsEnabled == false)
            {
                this.webBrowser1.ScrollBarsEnabled = false;
            }
            else
            {
                this.webBrowser1.ScrollBarsEnabled = true;
            }
        }

        /// <summary>
        /// 关闭新窗口
        /// </summary>
        /// <param name="evenClick">执行关闭方法</param>
        public void CloseWindows(string evenClick)
        {
            // evenFunction is stored first, so it is already on the instance when RemoveControl is
            // called for this form's Name.
            this.evenFunction = evenClick;
            WindowManager.RemoveControl(this.Name);
        }

        /// <summary>
        /// 在新窗口中打开
        /// </summary>
        /// <param name="swidth"></param>
        /// <param name="sheight"></param>
        /// <param name="title"></param>
        /// <param name="ScrollBarsEnabled"></param>
        /// <param name="url"></param>
        public void OpenWindows(int swidth, int sheight, string title, string ScrollBarsEnabled, string url)
        {
            // Only the part before the first '?' is compared, so "a.shtml?id=1" and "a.shtml?id=2"
            // count as the same page; a URL with no '?' is compared whole. A result of "0" leads
            // to a new form, and any other result is used as the existing form's Name.
            string frmName = WindowManager.CheckIsHaveForm(url.Split('?')[0]);
            if (frmName == "0")
            {
                NewForm frm = new NewForm();
                frm.frmUrl = url;
                frm.Text = title;
                // Guid.ToString() gives 36 characters with four hyphens. Removing them leaves a
                // 32-character hex Name, which is also sent to the page as viewid.
                frm.Name = Guid.NewGuid().ToString().Replace("-", "");
                // The value is compared after ToUpper, so "yes" and "Yes" both enable scroll bars
                // and every other value disables them. A null argument throws.
                if (ScrollBarsEnabled.ToUpper() == "YES")
                {
                    frm.ScrollBarsEnabled = true;
                }
                else
                {
                    frm.ScrollBarsEnabled = false;
                }
                WindowManager.AddControl(frm);
            }
            else
            {
                this.ShowWinMessage("所打开内容重复！", "error");
                // Any exception from bringing the existing form forward is discarded, so the
                // duplicate path never throws back to the calling script.
                try
                {
                    WindowManager.ShowControlForm(frmName);
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// 关闭窗口
        /// </summary>
        public void ExitWindows()
        {
            WindowManager.RemoveControl(this.Name);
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
            // Clearing DocumentText and calling OpenNew(true) replace the current page, so Write
            // puts the html into a fresh document rather than appending it to the old one.
            this.webBrowser1.DocumentText = String.Empty;
            this.webBrowser1.Document.OpenNew(true);
            this.webBrowser1.Document.Write(html);
            this.webBrowser1.Document.Title = "弹出消息";
            this.webBrowser1.Document.Title = "弹出消息";
            this.webBrowser1.ScrollBarsEnabled = false;
            this.webBrowser1.Refresh();
        }

    }
}
