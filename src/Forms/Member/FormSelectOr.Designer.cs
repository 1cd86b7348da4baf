using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Com.Server.AppCode.Ado.MySql;
using Com.Server.AppCode.Ado.MySql.Opt;
using MySqlConnector;

namespace Com.TELMEBEX.Forms.Member
{
	public partial class FormSelectOr
	{
		/// <summary>
		/// Lists the rows of the table fromdb (with the system prefix) whose formfield contains
		/// the text in txtUser.
		/// </summary>
		private void BindList(DataGridView dgv)
		{
			string sql = "select * from " + PubShare.SystemTable + this.fromdb + " where memberid = @memberid and " + this.formfield + " like @text";
			dgv.DataSource = new AdoClient().Query(sql, new MySqlParameter("@memberid", PubShare.Memberid),
				new MySqlParameter("@text", "%" + this.txtUser.Text.Trim() + "%"));
		}

		private void FormSelectOr_Load(object sender, EventArgs e)
		{
			this.BindList(this.dgvList);
		}

		private void BtnSearchClick(object sender, EventArgs e)
		{
			this.BindList(this.dgvList);
		}

		private void BtnOkClick(object sender, EventArgs e)
		{
			if (this.dgvList.CurrentRow != null)
				this.selectedValue = this.dgvList.CurrentRow.Cells[this.formfield].Value.ToString();
			this.DialogResult = DialogResult.OK;
			this.Close();
		}

		private void BtnCancelClick(object sender, EventArgs e)
		{
			this.Close();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
				this.components.Dispose();
			base.Dispose(disposing);
		}

		private void InitializeForm(string fromdb)
		{
			this.fromdb = fromdb;
			this.formfield = "name";
			this.components = new Container();
			this.panelTop = new Panel();
			this.lblUser = new Label();
			this.txtUser = new TextBox();
			this.btnSearch = new Button();
			this.panelBottom = new Panel();
			this.btnOk = new Button();
			this.btnCancel = new Button();
			this.panelLeft = new Panel();
			this.panelRight = new Panel();
			this.dgvList = new DataGridView();
			((ISupportInitialize)this.dgvList).BeginInit();
			this.panelTop.SuspendLayout();
			this.panelBottom.SuspendLayout();
			this.SuspendLayout();
			this.lblUser.Location = new Point(10, 12);
			this.lblUser.Size = new Size(50, 23);
			this.lblUser.Text = "名称：";
			this.txtUser.Location = new Point(62, 9);
			this.txtUser.Size = new Size(180, 21);
			this.txtUser.KeyPress += new KeyPressEventHandler(this.TxtUserKeyPress);
			this.btnSearch.Location = new Point(250, 7);
			this.btnSearch.Size = new Size(75, 25);
			this.btnSearch.Text = "查询";
			this.btnSearch.Click += new EventHandler(this.BtnSearchClick);
			this.panelTop.Controls.AddRange(new Control[] { this.lblUser, this.txtUser, this.btnSearch });
			this.panelTop.Dock = DockStyle.Top;
			this.panelTop.Height = 40;
			this.btnOk.Location = new Point(170, 8);
			this.btnOk.Size = new Size(75, 26);
			this.btnOk.Text = "确定";
			this.btnOk.Click += new EventHandler(this.BtnOkClick);
			this.btnCancel.Location = new Point(255, 8);
			this.btnCancel.Size = new Size(75, 26);
			this.btnCancel.Text = "取消";
			this.btnCancel.Click += new EventHandler(this.BtnCancelClick);
			this.panelBottom.Controls.AddRange(new Control[] { this.btnOk, this.btnCancel });
			this.panelBottom.Dock = DockStyle.Bottom;
			this.panelBottom.Height = 42;
			this.panelLeft.Dock = DockStyle.Left;
			this.panelLeft.Width = 8;
			this.panelRight.Dock = DockStyle.Right;
			this.panelRight.Width = 8;
			this.dgvList.Dock = DockStyle.Fill;
			this.dgvList.ReadOnly = true;
			this.dgvList.AllowUserToAddRows = false;
			this.dgvList.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			this.ClientSize = new Size(345, 330);
			this.Controls.Add(this.dgvList);
			this.Controls.Add(this.panelLeft);
			this.Controls.Add(this.panelRight);
			this.Controls.Add(this.panelBottom);
			this.Controls.Add(this.panelTop);
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "选择";
			((ISupportInitialize)this.dgvList).EndInit();
			this.panelTop.ResumeLayout(false);
			this.panelBottom.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
