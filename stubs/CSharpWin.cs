// Stand-in for the CSharpWin skinned-controls library: plain WinForms controls with the members
// this program calls. TabControlEx is a TabControl; MessageBoxEx is a modal message window.
using System.Drawing;
using System.Windows.Forms;

namespace CSharpWin
{
    public class TabControlEx : TabControl
    {
    }

    public class MessageBoxEx : Form
    {
        private Label lblMessage = new Label();
        private Button btnOk = new Button();

        public MessageBoxEx()
        {
            Text = "提示";
            ClientSize = new Size(360, 130);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            lblMessage.SetBounds(12, 12, 336, 70);
            btnOk.Text = "确定";
            btnOk.SetBounds(270, 92, 78, 26);
            btnOk.DialogResult = DialogResult.OK;
            AcceptButton = btnOk;
            Controls.Add(lblMessage);
            Controls.Add(btnOk);
        }

        public string Message
        {
            get { return lblMessage.Text; }
        }

        /// <summary>
        /// Shows the message made from format and args and waits until it is closed.
        /// </summary>
        public DialogResult ShowModal(string format, string[] args)
        {
            lblMessage.Text = string.Format(format, args);
            return ShowDialog(Owner);
        }
    }
}
