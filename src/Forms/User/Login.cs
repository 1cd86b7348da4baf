/*
 * Checks the typed account and password with UserService.UserLogin. On failure it shows a warning
 * and stays open. On success it stores the account in CardId and PubShare.LoginAccount, copies the
 * user's Memberid to PubShare, and closes with DialogResult.OK. Cancel closes without OK, so
 * ShowDialog returns a result other than OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Com.Server.AppCode.Ado.MySql;
using Com.TELMEBEX.AppCode.User;

namespace Com.TELMEBEX.Forms.User
{
    /// <summary>
    /// 登录
    /// </summary>
    public class Login : Form
    {
        /// <summary>
        /// "INIT"：本次启动新建了本地库
        /// </summary>
        public static string flag = "";
        /// <summary>
        /// 登录的账号
        /// </summary>
        public static string CardId = "";

        private Label lblUser;
        private Label lblPass;
        private TextBox txtUser;
        private TextBox txtPass;
        private Button btnLogin;
        private Button btnCancel;

        public Login()
        {
            InitializeComponent();
        }

        void BtnLoginClick(object sender, EventArgs e)
        {
            // The account is trimmed, but the password is passed as typed.
            UserEntity user = new UserEntity { UserName = txtUser.Text.Trim(), UserPass = txtPass.Text };
            if (!new UserService().UserLogin(user))
            {
                MessageBox.Show(this, "账号或密码错误！", "登录", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            CardId = user.UserName;
            PubShare.LoginAccount = user.UserName;
            PubShare.Memberid = user.Memberid;
            DialogResult = DialogResult.OK;
            Close();
        }

        void BtnCancelClick(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            this.lblUser = new Label();
            this.lblPass = new Label();
            this.txtUser = new TextBox();
            this.txtPass = new TextBox();
            this.btnLogin = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            this.lblUser.Location = new Point(30, 30);
            this.lblUser.Size = new Size(60, 23);
            this.lblUser.Text = "账号：";
            this.txtUser.Location = new Point(95, 27);
            this.txtUser.Size = new Size(170, 21);
            this.lblPass.Location = new Point(30, 65);
            this.lblPass.Size = new Size(60, 23);
            this.lblPass.Text = "密码：";
            this.txtPass.Location = new Point(95, 62);
            this.txtPass.Size = new Size(170, 21);
            this.txtPass.PasswordChar = '*';
            this.btnLogin.Location = new Point(95, 105);
            this.btnLogin.Size = new Size(75, 26);
            this.btnLogin.Text = "登录";
            this.btnLogin.Click += new EventHandler(this.BtnLoginClick);
            this.btnCancel.Location = new Point(190, 105);
            this.btnCancel.Size = new Size(75, 26);
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new EventHandler(this.BtnCancelClick);
            this.AcceptButton = this.btnLogin;
            this.ClientSize = new Size(300, 155);
            this.Controls.AddRange(new Control[] { this.lblUser, this.txtUser, this.lblPass, this.txtPass, this.btnLogin, this.btnCancel });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "登录";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
