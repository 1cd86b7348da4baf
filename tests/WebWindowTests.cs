/*
 * Checks how NewForm and UCWeb open page windows through OpenWindows and how WindowManager tracks
 * them by page path, ignoring the query string. CheckIsHaveForm returns the window's name, which
 * is used as a key into Application.OpenForms, or "0" once no window holds that path. A second
 * open of the same path is expected to show one modal window instead of a second page window.
 */
using System.Linq;
using System.Windows.Forms;
using Com.TELMEBEX.Forms.WebUI;
using Xunit;

namespace Shop.Tests
{
    public class WebWindowTests
    {
        [Fact]
        public void Page_opens_one_window_whatever_its_query_until_it_closes()
        {
            NewForm host = new NewForm { Name = "host" };
            host.OpenWindows(800, 600, "客户", "yes", "../LogWeb/page.shtml?id=1");
            // The path is looked up without "?id=1", which shows that the query is not part of the
            // key.
            string name = WindowManager.CheckIsHaveForm("../LogWeb/page.shtml");
            NewForm first = (NewForm)Application.OpenForms[name];
            Assert.True(first.Visible);
            Assert.Equal("客户", first.Text);

            // A different query on the same path still counts as the same page.
            var dialogs = Support.Answer(() => host.OpenWindows(800, 600, "客户", "no", "../LogWeb/page.shtml?id=2"));
            Assert.Single(dialogs);
            Assert.Equal(1, Application.OpenForms.OfType<NewForm>().Count(f => f.frmUrl.StartsWith("../LogWeb/page.shtml")));

            // ExitWindows must both dispose the window and free its path.
            first.ExitWindows();
            Assert.Equal("0", WindowManager.CheckIsHaveForm("../LogWeb/page.shtml"));
            Assert.True(first.IsDisposed);
        }

        [Fact]
        public void Message_and_question_are_shown_over_the_window_they_name()
        {
            new NewForm().OpenWindows(800, 600, "订单", "no", "../LogWeb/order.shtml?id=1");
            NewForm window = (NewForm)Application.OpenForms[WindowManager.CheckIsHaveForm("../LogWeb/order.shtml")];

            var shown = Support.Answer(() =>
            {
                window.ShowWinMessage("已保存", "info");
                window.ShowWinQuestion("删除吗？", "question", "del()", "keep()");
            }, f => f.DialogResult = DialogResult.OK);
            Assert.Equal(2, shown.Count);
            Assert.All(shown, f => Assert.Same(window, f.Owner));
            window.CloseWindows("");
        }

        [Fact]
        public void UCWeb_opens_windows_as_NewForm_does()
        {
            UCWeb web = new UCWeb();
            web.OpenWindows(800, 600, "报表", "no", "../LogWeb/report.shtml?id=1");
            string name = WindowManager.CheckIsHaveForm("../LogWeb/report.shtml");
            Assert.NotEqual("0", name);

            Assert.Single(Support.Answer(() => web.OpenWindows(800, 600, "报表", "no", "../LogWeb/report.shtml?id=9")));
            Assert.Equal(name, WindowManager.CheckIsHaveForm("../LogWeb/report.shtml"));
            // Removing the name alone is enough for the path to read as free again.
            WindowManager.RemoveControl(name);
            Assert.Equal("0", WindowManager.CheckIsHaveForm("../LogWeb/report.shtml"));
        }
    }
}
