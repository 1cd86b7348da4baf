/*
 * Keeps open forms in a static dictionary keyed by Form.Name and looks them up by that name to
 * show them, close them or show message boxes over them. AddControl registers a form and removes
 * it again when it closes, so a later form with the same name replaces the earlier entry.
 * ShowWinQuestion also runs a script function in the chosen window's browser.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Com.TELMEBEX.Forms.WebUI
{
    /// <summary>
    /// 打开的网页窗口，按窗体 Name 登记
    /// </summary>
    public static class WindowManager
    {
        private static readonly Dictionary<string, Form> windows = new Dictionary<string, Form>();

        /// <summary>
        /// 登记并显示窗口；窗口关闭时自动注销
        /// </summary>
        public static void AddControl(Form frm)
        {
            windows[frm.Name] = frm;
            frm.FormClosed += (sender, e) => windows.Remove(frm.Name);
            frm.Show();
        }

        public static void RemoveControl(string name)
        {
            Form frm = Find(name);
            if (frm != null)
                frm.Close();
        }

        /// <summary>
        /// 已打开该页面（url 不含参数）的窗口名，没有时为 "0"
        /// </summary>
        public static string CheckIsHaveForm(string url)
        {
            foreach (KeyValuePair<string, Form> w in windows)
            {
                NewForm frm = w.Value as NewForm;
                // Only NewForm windows count, and the part after '?' is dropped, so a window on
                // "a.aspx?id=1" matches the url "a.aspx".
                if (frm != null && frm.frmUrl.Split('?')[0] == url)
                    return w.Key;
            }
            return "0";
        }

        public static void ShowControlForm(string name)
        {
            // Unlike Find, the indexer throws KeyNotFoundException for a name that is not
            // registered.
            Form frm = windows[name];
            frm.Show();
            frm.BringToFront();
            frm.Activate();
        }

        public static void ShowWinMessage(string message, string stype, string name)
        {
            // An unknown name gives a null owner, so the box is shown without one.
            MessageBox.Show(Find(name), message, "提示", MessageBoxButtons.OK, Icon(stype));
        }

        /// <summary>
        /// 确认后在该窗口的页面中执行 OKFunction，否则执行 CancleFunction
        /// </summary>
        public static void ShowWinQuestion(string message, string stype, string OKFunction, string CancleFunction, string name)
        {
            Form frm = Find(name);
            string function = MessageBox.Show(frm, message, "确认", MessageBoxButtons.OKCancel, Icon(stype)) == DialogResult.OK
                ? OKFunction : CancleFunction;
            // The first WebBrowser among the form's direct controls runs the chosen function;
            // without a form, a browser or a document, the answer is dropped.
            WebBrowser browser = frm == null ? null : frm.Controls.OfType<WebBrowser>().FirstOrDefault();
            if (browser != null && browser.Document != null)
                browser.Document.InvokeScript(function);
        }

        static Form Find(string name)
        {
            Form frm;
            return windows.TryGetValue(name, out frm) ? frm : null;
        }

        static MessageBoxIcon Icon(string stype)
        {
            // Only "error" gives the error icon; any other value, null included, gives the
            // information icon.
            return stype == "error" ? MessageBoxIcon.Error : MessageBoxIcon.Information;
        }
    }
}
