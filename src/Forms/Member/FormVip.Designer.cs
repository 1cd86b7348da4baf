using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Com.TELMEBEX.Forms.Member
{
	public partial class FormVip
	{
		private void InitializeComponent()
		{
			this.components = new Container();
			this.lblVip = new Label();
			this.txtVip = new TextBox();
			this.btnOk = new Button();
			this.btnCancel = new Button();
			this.SuspendLayout();
			this.lblVip.Location = new Point(20, 24);
			this.lblVip.Size = new Size(70, 23);
			this.lblVip.Text = "会员卡号：";
			this.txtVip.Location = new Point(95, 21);
			this.txtVip.Size = new Size(170, 21);
			this.btnOk.DialogResult = DialogResult.OK;
			this.btnOk.Location = new Point(95, 60);
			this.btnOk.Size = new Size(75, 26);
			this.btnOk.Text = "确定";
			this.btnCancel.DialogResult = DialogResult.Cancel;
			this.btnCancel.Location = new Point(190, 60);
			this.btnCancel.Size = new Size(75, 26);
			this.btnCancel.Text = "取消";
			this.AcceptButton = this.btnOk;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new Size(290, 105);
			this.Controls.AddRange(new Control[] { this.lblVip, this.txtVip, this.btnOk, this.btnCancel });
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "会员";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
