/*
 * Logs in through the Login form while Support.Answer closes any modal message, then checks the
 * static session values that login sets. For the seeded admin account, it also checks the main
 * window's bulletin labels, toolbars and machine mode. LoginWith returns the form still open so
 * each test can read its DialogResult and visibility.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Com.Server.AppCode.Ado.MySql;
using Com.ServerPC2013;
using Com.TELMEBEX.Forms;
using Com.TELMEBEX.Forms.User;
using Xunit;

namespace Shop.Tests
{
    public class StartTests
    {
        static Login LoginWith(string user, string password, out List<Form> dialogs)
        {
            Login login = new Login();
            login.Show();
            Support.Field<TextBox>(login, "txtUser").Text = user;
            Support.Field<TextBox>(login, "txtPass").Text = password;
            // The modal windows the click opens are closed and returned, so a test can count them:
            // none for a correct login, one for a wrong password.
            dialogs = Support.Answer(() => Support.Field<Button>(login, "btnLogin").PerformClick());
            return login;
        }

        [Fact]
        public void Seeded_account_logs_in_and_the_main_window_shows_the_newest_bulletins_first()
        {
            Support.NewLocalStore();
            Support.Local("insert into GG (t_xiaoxi, t_tag) values ('会员日', 'c')");
            // Cleared so that the assertion below shows the login itself set it to "1001".
            PubShare.Memberid = "";
            List<Form> dialogs;
            Login login = LoginWith("admin", "admin", out dialogs);
            Assert.Empty(dialogs);
            Assert.Equal(DialogResult.OK, login.DialogResult);
            Assert.Equal("admin", Login.CardId);
            Assert.Equal("admin", PubShare.LoginAccount);
            Assert.Equal("1001", PubShare.Memberid);

            Login.flag = "";
            MainForm main = Support.ShowMain(out dialogs);
            // The bulletin inserted above is expected in the first label, ahead of the store's
            // default entries.
            Assert.Equal(new[] { "会员日", "本地数据库已建立", "欢迎使用客户与会员管理", "" },
                new[] { "lblClass1", "lblClass2", "lblClass3", "lblClass4" }.Select(n => Support.Field<Label>(main, n).Text).ToArray());
            Assert.True(Support.Field<ToolStrip>(main, "toolStrip1").Visible);
            Assert.True(Support.Field<StatusStrip>(main, "statusStrip1").Visible);
            Assert.Equal(MachineType.NoSerialPort, MachineTool.Mode);
            main.Dispose();
        }

        [Fact]
        public void Wrong_password_is_refused_with_a_message()
        {
            List<Form> dialogs;
            Login login = LoginWith("admin", "wrong", out dialogs);
            Assert.Single(dialogs);
            // A refused login leaves the form open and without DialogResult.OK.
            Assert.NotEqual(DialogResult.OK, login.DialogResult);
            Assert.True(login.Visible);
            login.Dispose();
        }
    }
}
