using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Com.TELMEBEX.Forms.SysParam
{
	public partial class FormScoreSet
	{
		/// <summary>
		/// The amount and score boxes are editable only while scoring is enabled.
		/// </summary>
		private void FormScoreSet_Load(object sender, EventArgs e)
		{
			this.txtAmount.Enabled = this.chkEnableScore.Checked;
			this.txtScore.Enabled = this.chkEnableScore.Checked;
		}

		private void InitializeComponent()
		{
			this.components = new Container();
			this.groupScore = new GroupBox();
			this.chkEnableScore = new CheckBox();
			this.lblAmount = new Label();
			this.txtAmount = new TextBox();
			this.lblScore = new Label();
			this.txtScore = new TextBox();
			this.groupOther = new GroupBox();
			this.chkOther = new CheckBox();
			this.btnSave = new Button();
			this.groupScore.SuspendLayout();
			this.groupOther.SuspendLayout();
			this.SuspendLayout();
			this.chkEnableScore.Location = new Point(15, 22);
			this.chkEnableScore.Size = new Size(200, 22);
			this.chkEnableScore.Text = "启用消费积分";
			this.lblAmount.Location = new Point(15, 55);
			this.lblAmount.Size = new Size(70, 23);
			this.lblAmount.Text = "消费金额：";
			this.txtAmount.Location = new Point(90, 52);
			this.txtAmount.Size = new Size(100, 21);
			this.lblScore.Location = new Point(15, 85);
			this.lblScore.Size = new Size(70, 23);
			this.lblScore.Text = "积分：";
			this.txtScore.Location = new Point(90, 82);
			this.txtScore.Size = new Size(100, 21);
			this.groupScore.Controls.AddRange(new Control[] { this.chkEnableScore, this.lblAmount, this.txtAmount, this.lblScore, this.txtScore });
			this.groupScore.Location = new Point(12, 12);
			this.groupScore.Size = new Size(300, 120);
			this.groupScore.Text = "积分设置";
			this.chkOther.Location = new Point(15, 22);
			this.chkOther.Size = new Size(200, 22);
			this.chkOther.Text = "其他";
			this.groupOther.Controls.Add(this.chkOther);
			this.groupOther.Location = new Point(12, 140);
			this.groupOther.Size = new Size(300, 60);
			this.groupOther.Text = "其他设置";
			this.btnSave.Location = new Point(237, 210);
			this.btnSave.Size = new Size(75, 26);
			this.btnSave.Text = "保存";
			this.ClientSize = new Size(324, 248);
			this.Controls.AddRange(new Control[] { this.groupScore, this.groupOther, this.btnSave });
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "积分设置";
			this.groupScore.ResumeLayout(false);
			this.groupOther.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
