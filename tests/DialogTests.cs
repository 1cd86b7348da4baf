/*
 * Drives dialogs reached from the main window through their private controls. Support shows the
 * window on a fresh local store, reaches fields and handlers by reflection, and answers modal
 * windows from a timer. The constructor sets the static login state before ShowMain, and Dispose
 * closes every other open form before the main one. Tests that add rows to the shared MySQL tables
 * remove them in finally blocks, and the password test restores the seeded value, so later tests
 * see the seeded data.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Com.DataScript;
using Com.Server.AppCode.Ado.MySql;
using Com.TELMEBEX.AppCode.Customer;
using Com.TELMEBEX.AppCode.User;
using Com.TELMEBEX.Forms;
using Com.TELMEBEX.Forms.Customer;
using Com.TELMEBEX.Forms.Member;
using Com.TELMEBEX.Forms.SMSCenter;
using Com.TELMEBEX.Forms.User;
using Xunit;

namespace Shop.Tests
{
    /// <summary>
    /// xUnit builds a new instance for each test and disposes it afterwards, so every test gets its
    /// own main window and local store.
    /// </summary>
    public class DialogTests : IDisposable
    {
        private readonly MainForm main;

        public DialogTests()
        {
            Support.NewLocalStore();
            // Login.flag is static and so survives between tests; clearing it keeps a value such
            // as "INIT" from another test out of this window's Load.
            Login.flag = "";
            // Also static; it is set for each instance because StartTests clears it.
            PubShare.Memberid = "1001";
            List<Form> dialogs;
            // Whatever Load opens is closed by Support.Answer and is not examined here.
            main = Support.ShowMain(out dialogs);
        }

        public void Dispose()
        {
            // ToList copies the collection first because disposing a form removes it from
            // Application.OpenForms, and that would break a loop over the live collection.
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f != main).ToList())
                f.Dispose();
            main.Dispose();
        }

        static T Open<T>() where T : Form
        {
            // LastOrDefault gives the most recently opened form of type T, or null when none is
            // open; the exit test relies on that null to prove that the dialog closed.
            return Application.OpenForms.OfType<T>().LastOrDefault();
        }

        [Fact]
        public void Exit_asks_first_and_ends_the_main_window_only_when_confirmed()
        {
            // OnClick is protected, so the click is raised by reflection. The call returns while
            // FormExit is still open, so its buttons are clicked directly rather than through
            // Answer.
            Support.Call(Support.Field<Label>(main, "lblExit"), "OnClick", EventArgs.Empty);
            Support.Field<Button>(Open<FormExit>(), "btnCancel").PerformClick();
            Assert.Null(Open<FormExit>());
            Assert.True(main.Visible);

            // Closing the main window raises FormExit again. Only btnOk lets the close go through,
            // which IsDisposed confirms.
            main.Close();
            Support.Field<Button>(Open<FormExit>(), "btnOk").PerformClick();
            Assert.True(main.IsDisposed);
        }

        [Fact]
        public void Password_is_changed_for_the_logged_in_account_and_an_empty_one_is_refused()
        {
            Login.CardId = "admin";
            try
            {
                object afterEmpty = null;
                Label label = Support.Field<Label>(main, "lblDefaultPassword");
                // The lambda fills in FormPassword and closes every other modal window. Because
                // Answer dispatches through BeginInvoke, the windows opened by the btnAmend clicks
                // inside the lambda are answered in turn, giving the three counted below.
                var shown = Support.Answer(() => Support.Call(label, "OnClick", EventArgs.Empty), f =>
                {
                    FormPassword form = f as FormPassword;
                    if (form == null) { f.Close(); return; }
                    // A single space checks that input made only of whitespace is refused, not
                    // just an empty box.
                    Support.Field<TextBox>(form, "txtPassword").Text = " ";
                    Support.Field<Button>(form, "btnAmend").PerformClick();
                    // The value is read between the two clicks, so it shows that the refused
                    // attempt left the seeded password in place.
                    afterEmpty = Support.Rows("select userpass from 1001user where username = 'admin'").Rows[0][0];
                    Support.Field<TextBox>(form, "txtPassword").Text = "s3cret";
                    Support.Field<Button>(form, "btnAmend").PerformClick();
                });
                Assert.Equal(3, shown.Count);
                Assert.Equal("admin", afterEmpty);
                // After a successful change the form must be closed or at least hidden.
                Assert.True(shown[0].IsDisposed || !shown[0].Visible);
                Assert.False(new UserService().UserLogin(new UserEntity { UserName = "admin", UserPass = "admin" }));
                Assert.True(new UserService().UserLogin(new UserEntity { UserName = "admin", UserPass = "s3cret" }));
            }
            finally
            {
                // Restores the seeded password so that StartTests can still log in as admin/admin.
                Support.Exec("update 1001user set userpass = 'admin' where username = 'admin'");
            }
        }

        [Fact]
        public void Quick_search_finds_customers_by_their_fields_and_submit_hands_the_choice_back()
        {
            // The seeids q1 and q2 let the finally block delete exactly these rows.
            Support.Exec("insert into 1001customer (seeid, memberid, cf10, cf11, cf12, cf13, cf31) values"
                + " ('q1', '1001', '13911112222', '王小明', 'K01', '金卡', '零售'), ('q2', '1001', '13933334444', '赵丽', 'K02', '银卡', '批发')");
            try
            {
                int[] found = null;
                // A nonzero value is set before the click; the assertion below expects the submit
                // to reset it to 0.
                MainForm.customerflag = 5;
                Support.Answer(() => Support.Field<ToolStripButton>(main, "toolStripButton21").PerformClick(), f =>
                {
                    FormQuickSearch form = (FormQuickSearch)f;
                    DataGridView grid = Support.Field<DataGridView>(form, "dgvCustomer");
                    Button search = Support.Field<Button>(form, "btnSearch");
                    // A partial mobile number that only q1's number contains; one row is expected.
                    Support.Field<TextBox>(form, "txtMobile").Text = "1391111";
                    search.PerformClick();
                    int byMobile = grid.Rows.Count;
                    // The mobile box is cleared so that the next search filters by name only.
                    Support.Field<TextBox>(form, "txtMobile").Text = "";
                    Support.Field<TextBox>(form, "txtName").Text = "无此人";
                    search.PerformClick();
                    int unknown = grid.Rows.Count;
                    Support.Field<TextBox>(form, "txtName").Text = "赵";
                    search.PerformClick();
                    // Expected values are {1, 0, 1}: the partial mobile finds q1, the unknown name
                    // finds nothing, and "赵" finds q2, which stays current for the submit.
                    found = new[] { byMobile, unknown, grid.Rows.Count };
                    Support.Field<Button>(form, "btnSubmit").PerformClick();
                });
                Assert.Equal(new[] { 1, 0, 1 }, found);
                // The submit hands the chosen customer's seeid back through the static
                // CFService.cf_seeid.
                Assert.Equal("q2", CFService.cf_seeid);
                Assert.Equal(0, MainForm.customerflag);
            }
            finally
            {
                Support.Exec("delete from 1001customer where seeid in ('q1', 'q2')");
            }
        }

        [Fact]
        public void Tasks_list_the_reminders_due_today()
        {
            string today = DateTime.Today.ToString("yyyy-MM-dd");
            // Today's date is bound as @p0 for both the begin and end dates, so a1 is due exactly
            // today, while a2's whole range lies in the future.
            Support.Exec("insert into 1001customer_notice (tid, memberid, noticecontent, begdate, enddate) values"
                + " ('a1', '1001', '今天回访', @p0, @p0), ('a2', '1001', '下月回访', '2099-01-01', '2099-01-31')", today);
            try
            {
                // The task window opens without blocking, so its grid can be read right after the
                // click.
                Support.Field<ToolStripButton>(main, "toolStripButton17").PerformClick();
                DataGridView grid = Support.Field<DataGridView>(Open<FormSelectTask>(), "dgvTask");
                Assert.Equal(new[] { "今天回访" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["noticecontent"].Value).ToArray());
            }
            finally
            {
                Support.Exec("delete from 1001customer_notice where tid in ('a1', 'a2')");
            }
        }

        [Fact]
        public void Sale_reports_use_the_registered_style_or_the_shipped_definition()
        {
            // No style is registered yet, so the report falls back to the shipped sale.xml
            // definition that ShowMain waited for.
            Support.Call(Support.Field<ToolStripStatusLabel>(main, "toolStripStatusLabel2"), "OnClick", EventArgs.Empty);
            Assert.Equal("sale.xml", Open<ReportSaleRecord2>().Report.Id);

            // Adds custom.xml to the local store and points the 销售统计表 style entry at it. The next
            // sale report should then load that definition instead of the shipped one.
            Support.Local("insert into Report values ('custom.xml', '<report/>'); insert into StyleSheet values ('custom.xml');"
                + " update StyleXmlPathT set StyleId = 'custom.xml' where Name = '销售统计表'");
            Support.Call(Support.Field<ToolStripStatusLabel>(main, "toolStripStatusLabel3"), "OnClick", EventArgs.Empty);
            Assert.Equal("custom.xml", Open<ReportSale>().Report.Id);
        }

        [Fact]
        public void Report_menu_opens_the_window_its_text_names_and_nothing_for_other_text()
        {
            Support.Field<ToolStripMenuItem>(main, "toolStripMenuItem1").PerformClick();
            Assert.NotNull(Open<ReportOverview>());
            // The number of open forms is taken first, so the test can show that a menu text
            // naming no report opens nothing.
            int open = Application.OpenForms.Count;
            Support.Call(main, "MenuClick", new ToolStripMenuItem("无此报表"), EventArgs.Empty);
            Assert.Equal(open, Application.OpenForms.Count);
        }
    }
}
