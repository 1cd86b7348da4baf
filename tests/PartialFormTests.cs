using System.Windows.Forms;
using Com.PrintUtil;
using Com.TELMEBEX.Forms.Member;
using Xunit;

namespace Shop.Tests
{
    public class PartialFormTests
    {
        [Fact]
        public void FormSelectOr_lists_the_matching_people_and_rebinds_on_enter()
        {
            Support.Exec("delete from 1001personer");
            Support.Exec("insert into 1001personer (memberid, name) values ('1001', '张三'), ('1001', '李四'), ('1002', '张五')");
            try
            {
                FormSelectOr form = new FormSelectOr();
                TextBox txtUser = Support.Field<TextBox>(form, "txtUser");
                DataGridView list = Support.Field<DataGridView>(form, "dgvList");
                txtUser.Text = "张";
                form.Show();
                Assert.Equal(1, list.Rows.Count);

                txtUser.Text = "";
                Support.Call(form, "TxtUserKeyPress", txtUser, new KeyPressEventArgs('\r'));
                Assert.Equal(2, list.Rows.Count);

                list.CurrentCell = list.Rows[1].Cells["name"];
                Support.Field<Button>(form, "btnOk").PerformClick();
                Assert.Equal("李四", Support.Field<string>(form, "selectedValue"));
            }
            finally
            {
                Support.Exec("delete from 1001personer");
            }
        }

        [Fact]
        public void PrintListView_keeps_its_preview_setting()
        {
            Assert.False(new PrintListView { IsPreview = false }.IsPreview);
        }
    }
}
