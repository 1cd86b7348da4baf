/*
 * Checks forms that are created directly, without the main window. It covers FormSelectOr
 * filtering people by name, several forms disposing, FormGradeSearch showing its buttons, and
 * PrintListView keeping its preview flag. Only the first test touches the shared MySQL table,
 * which it clears both before and after.
 */
using System.Windows.Forms;
using Com.PrintUtil;
using Com.TELMEBEX.Forms.Customer;
using Com.TELMEBEX.Forms.Member;
using Com.TELMEBEX.Forms.NewSys;
using Com.TELMEBEX.Forms.Salerecord;
using Xunit;

namespace Shop.Tests
{
    public class PartialFormTests
    {
        [Fact]
        public void FormSelectOr_lists_the_matching_people_and_rebinds_on_enter()
        {
            Support.Exec("delete from 1001personer");
            // 张五 belongs to memberid 1002, so the "张" filter is expected to return only 张三, and an
            // empty filter both 1001 rows.
            Support.Exec("insert into 1001personer (memberid, name) values ('1001', '张三'), ('1001', '李四'), ('1002', '张五')");
            try
            {
                FormSelectOr form = new FormSelectOr();
                TextBox txtUser = Support.Field<TextBox>(form, "txtUser");
                DataGridView list = Support.Field<DataGridView>(form, "dgvList");
                // The text is set before Show so that the first binding during load already
                // filters.
                txtUser.Text = "张";
                form.Show();
                Assert.Equal(1, list.Rows.Count);

                txtUser.Text = "";
                // An Enter key ('\r') rebinds the list with the filter that is now empty.
                Support.Call(form, "TxtUserKeyPress", txtUser, new KeyPressEventArgs('\r'));
                Assert.Equal(2, list.Rows.Count);

                // Row 1 is made current so that btnOk stores its name in selectedValue.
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
        public void Forms_are_released_when_disposed()
        {
            foreach (Form form in new Form[] { new FormMemberSal(), new FormPatchExplorer(), new FormMove(), new FormSelectCustomers() })
            {
                form.Dispose();
                Assert.True(form.IsDisposed, form.Name);
            }
        }

        [Fact]
        public void Grade_search_shows_its_submit_and_cancel_buttons()
        {
            using (FormGradeSearch form = new FormGradeSearch())
            {
                form.Show();
                foreach (string name in new[] { "btnSubmit", "btnCancel" })
                {
                    Button button = Support.Field<Button>(form, name);
                    // FindForm proves the button sits on this form, not just somewhere visible.
                    Assert.Same(form, button.FindForm());
                    Assert.True(button.Visible, name);
                }
            }
        }

        [Fact]
        public void PrintListView_keeps_its_preview_setting()
        {
            Assert.False(new PrintListView { IsPreview = false }.IsPreview);
        }
    }
}
