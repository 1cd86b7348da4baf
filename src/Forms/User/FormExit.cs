/*
 * Asks whether to quit. OK disposes the window held in PreviousForm and then closes this one,
 * while Cancel only closes this one. The question text stays blank until ShowMsg sets it and
 * activates the window.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Com.TELMEBEX.Forms.User
{
    /// <summary>
    /// 退出确认：确定时关闭 PreviousForm（主窗体），程序随之结束
    /// </summary>
    public class FormExit : Form
    {
        public Form PreviousForm;

        private Label lblMsg;
        private Button btnOk;
        private Button btnCancel;

        public FormExit()
        {
            InitializeComponent();
        }

        public void ShowMsg()
        {
            lblMsg.Text = "确定要退出系统吗？";
            Activate();
        }

        void BtnOkClick(object sender, EventArgs e)
        {
            PreviousForm.Dispose();
            Close();
        }

        void BtnCancelClick(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            this.lblMsg = new Label();
            this.btnOk = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            this.lblMsg.Location = new Point(20, 20);
            this.lblMsg.Size = new Size(250, 40);
            this.btnOk.Location = new Point(100, 70);
            this.btnOk.Size = new Size(75, 26);
            this.btnOk.Text = "确定";
            this.btnOk.Click += new EventHandler(this.BtnOkClick);
            this.btnCancel.Location = new Point(190, 70);
            this.btnCancel.Size = new Size(75, 26);
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new EventHandler(this.BtnCancelClick);
            this.ClientSize = new Size(290, 110);
            this.Controls.AddRange(new Control[] { this.lblMsg, this.btnOk, this.btnCancel });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.TopMost = true;
            this.Text = "退出";
            this.ResumeLayout(false);
        }
    }
}
