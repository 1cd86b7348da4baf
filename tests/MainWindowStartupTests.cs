/*
 * Shows the main window on a fresh local store and checks what its Load and timer do. The checks
 * cover the warning on a secondary server, the first-start report import and backup, reconciling
 * the Series tables, the status bar, and the customer tree with its label hover colours. The
 * constructor creates a new store for each test and clears Login.flag. Each test shows the window
 * through Support.ShowMain and disposes it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using CSharpWin;
using Com.TELMEBEX.AppCode;
using Com.TELMEBEX.AppCode.Member;
using Com.TELMEBEX.Forms;
using Com.TELMEBEX.Forms.User;
using Xunit;

namespace Shop.Tests
{
    public class MainWindowStartupTests
    {
        public MainWindowStartupTests()
        {
            Support.NewLocalStore();
            Login.flag = "";
        }

        /// <summary>
        /// Flattens a local-store query into one string, with rows joined by ';' and columns by
        /// ','. For example, rows (S1,X) and (S2,X) give "S1,X;S2,X", so a whole table is compared
        /// in one assertion.
        /// </summary>
        static string Rows(string sql)
        {
            return string.Join(";", Support.Local(sql).Rows.Cast<DataRow>().Select(r => string.Join(",", r.ItemArray)));
        }

        [Fact]
        public void Warns_only_when_this_computer_is_not_the_main_server()
        {
            // This machine's first resolved address is stored with MainMachine 0, so the window
            // sees itself as a secondary server.
            string here = Dns.GetHostAddresses(Dns.GetHostByName(Dns.GetHostName()).HostName)[0].ToString();
            // The window reads ServerRemoteInfo from this file in the working directory, and the
            // finally block deletes it.
            string path = Path.Combine(Directory.GetCurrentDirectory(), "supercj5.db");
            new DBAccess(path).ExecuteNonQuery("drop table if exists ServerRemoteInfo; create table ServerRemoteInfo (ComputerIP text, MainMachine integer);"
                + " insert into ServerRemoteInfo values ('" + here + "', 0), ('192.0.2.7', 1);");
            try
            {
                List<Form> dialogs;
                Support.ShowMain(out dialogs).Dispose();
                Assert.Equal("此电脑作为从服务器，请确认数据库连接地址是否正确！", ((MessageBoxEx)dialogs.Single()).Message);

                // 1 - MainMachine swaps the two rows' roles. This machine becomes the main one, so
                // no dialog is expected.
                new DBAccess(path).ExecuteNonQuery("update ServerRemoteInfo set MainMachine = 1 - MainMachine");
                Support.ShowMain(out dialogs).Dispose();
                Assert.Empty(dialogs);
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void First_start_imports_the_report_definitions_and_backs_the_local_store_up()
        {
            // The folder is deleted first so that the WaitFor below can count exactly one backup
            // file made by this start.
            string backup = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Backup");
            if (Directory.Exists(backup))
                Directory.Delete(backup, true);
            // "INIT" makes ShowMain take the first-start path.
            Login.flag = "INIT";
            List<Form> dialogs;
            Support.ShowMain(out dialogs).Dispose();
            // ShowMain already waited for two Report rows, and the descending order puts
            // salestatistics.xml first.
            Assert.Equal("salestatistics.xml;sale.xml", Rows("select Id from Report order by Id desc"));
            Support.WaitFor(() => Directory.Exists(backup) && Directory.GetFiles(backup).Length == 1);
            // MemberDA is pointed at the backup so that Rows queries the copy. The query is
            // retried, with errors counted as not done, until the copy holds both StyleXmlPathT
            // rows.
            MemberDA.DatabaseFullPath = Directory.GetFiles(backup).Single();
            Support.WaitFor(() =>
            {
                try { return Rows("select count(*) from StyleXmlPathT") == "2"; }
                catch (Exception) { return false; }
            });
        }

        [Fact]
        public void Series_are_reconciled_on_start()
        {
            Support.Local("insert into Series values ('S1', 'A1', 'B1'), ('S2', 'A2', 'B1');"
                + " insert into Record values ('R1', 'X', 'B1', '是', '全部'), ('R2', 'Y', 'B1', '是', 'A2'), ('R3', 'Z', 'B1', 'A1', '否');"
                + " insert into Depart values ('D1'); insert into RecordSpecial values ('P1', 'A2');"
                + " insert into Customer values ('C1', 'Other', 'Z9'), ('C2', 'Other', 'Z9'), ('C3', 'D1', 'Q1');");
            List<Form> dialogs;
            Support.ShowMain(out dialogs).Dispose();

            Assert.Equal("S1,X;S2,X;S2,Y", Rows("select SeriesId, Brand from SeriesSet order by SeriesId, Brand"));
            Assert.Equal("R1,否;R2,否;R3,S1", Rows("select Id, IsPointByseriesset from Record order by Id"));
            Assert.Equal("S2", Rows("select IsPointByseriesset from RecordSpecial"));
            // Z9 appears only once although both C1 and C2 carry it, and department D1 gains two
            // entries.
            string series = "A1,B1;A2,B1;Z9,是其他品牌;全部机型,D1;未知机型,D1";
            Assert.Equal(series, Rows("select Name, Brand from Series order by Name"));

            // A second start must leave Series unchanged and SeriesSet at three rows, so running
            // the reconciliation again adds nothing.
            Support.ShowMain(out dialogs).Dispose();
            Assert.Equal(series, Rows("select Name, Brand from Series order by Name"));
            Assert.Equal(3, Support.Local("select * from SeriesSet").Rows.Count);
        }

        [Fact]
        public void Status_bar_shows_the_connection_its_type_and_the_server_connection_count()
        {
            List<Form> dialogs;
            MainForm main = Support.ShowMain(out dialogs);
            // Timer1Tick is private, so one tick is raised by reflection rather than waiting for
            // the timer.
            Support.Call(main, "Timer1Tick", null, EventArgs.Empty);
            Assert.Equal(AppConfig.LocalConnString, Support.Field<ToolStripLabel>(main, "tslConnString").Text);
            Assert.Equal("MySQL", Support.Field<ToolStripLabel>(main, "tslDbType").Text);
            string count = Support.Field<ToolStripLabel>(main, "tslConnections").Text;
            Assert.StartsWith("连接数:", count);
            // Substring(4) skips the four-character prefix "连接数:" before the count is parsed.
            Assert.True(int.Parse(count.Substring(4)) > 0);
            main.Dispose();
        }

        [Fact]
        public void Customer_tree_toggles_and_hides_on_resize_and_labels_change_colour_on_hover()
        {
            List<Form> dialogs;
            MainForm main = Support.ShowMain(out dialogs);
            TreeView tree = Support.Field<TreeView>(main, "tvCustomer");
            Label customer = Support.Field<Label>(main, "label2");
            Support.Call(customer, "OnClick", EventArgs.Empty);
            Assert.True(tree.Visible);
            // Shrinking the width by 20 pixels raises a resize, which must hide the tree again.
            main.Width -= 20;
            Assert.False(tree.Visible);

            Label exit = Support.Field<Label>(main, "lblExit");
            Support.Call(exit, "OnMouseMove", new MouseEventArgs(MouseButtons.None, 0, 1, 1, 0));
            Assert.Equal(Color.Crimson, exit.BackColor);
            Support.Call(exit, "OnMouseLeave", EventArgs.Empty);
            Assert.Equal(Color.FromArgb(252, 241, 228), exit.BackColor);
            main.Dispose();
        }
    }
}
