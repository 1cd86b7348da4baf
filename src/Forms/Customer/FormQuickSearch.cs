/*
 * Customer search dialog: the user fills up to five boxes and presses Search, or Enter, since
 * btnSearch is the AcceptButton. Select_Refresh turns each label caption into a customer column
 * through ColumnService, fetches those columns plus seeid through CFService, and deletes every row
 * where any column lacks its typed text. The remaining rows are bound to the grid. Submit copies
 * the current row's seeid into the static CFService.cf_seeid and closes, so a search must fill the
 * grid before a choice can be made.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using Com.Server.AppCode.Ado.MySql;
using Com.TELMEBEX.AppCode;
using Com.TELMEBEX.AppCode.Customer;
using Com.TELMEBEX.AppCode.SysParam;

namespace Com.TELMEBEX.Forms.Customer
{
	/// <summary>
	/// Description of FormQuickSearch.
	/// </summary>
	public class FormQuickSearch : Form
	{
		private IContainer components;
		private Button btnSubmit;
		private DataGridView dgvCustomer;
		private GroupBox gbSearch;
		private Button btnSearch;
		private TextBox txtMobile;
		private TextBox txtName;
		private TextBox txtCode;
		private TextBox txtLevel;
		private TextBox txtType;
		private Label label9;
		private Label label3;
		private Label label1;
		private Label label2;
		private Label label8;
		private GroupBox groupBox1;
		private Label label10;
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]public FormQuickSearch()
		{
			// Every handler reads these controls, so this must run before the form is shown.
			InitializeComponent();
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]private void BtnSearchClick(object sender, EventArgs e)
		{
			// The code box is passed in as an argument; the other four boxes are read inside
			// Select_Refresh.
			Select_Refresh(txtCode.Text.Trim());
		}
		/// <summary>
		/// Lists the member's customers whose fields contain every text typed; code is the
		/// customer code. Each label's text is the column name of a params row, whose mapfield
		/// is the customer column searched.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]private void Select_Refresh(string code)
		{
			ColumnService cs = new ColumnService();
			string dtable = PubShare.CustomerTable + "customer";
			// labels, texts and fields are parallel by index: index 0 is the mobile label and box,
			// index 2 the code. Reordering one array without the others pairs a box with the wrong
			// column.
			Label[] labels = { label9, label3, label1, label2, label8 };
			string[] texts = { txtMobile.Text.Trim(), txtName.Text.Trim(), code, txtLevel.Text.Trim(), txtType.Text.Trim() };
			string[] fields = labels.Select(l => cs.GetMapfieldName("columnname", l.Text, dtable)).ToArray();
			// The column list reads "seeid," followed by the five mapped names joined by commas.
			// seeid is fetched for BtnSubmitClick.
			DataTable dt = new CFService().GetCFList("seeid," + string.Join(",", fields), "");
			// Select() returns a snapshot array, so deleting rows inside the loop does not disturb
			// the enumeration.
			foreach (DataRow row in dt.Select())
			{
				for (int i = 0; i < fields.Length; i++)
				{
					// Contains is case-sensitive and an empty box matches every row. Example: with
					// "张" typed as the name, "张三" stays and "李四" is deleted; a DBNull field gives
					// "", which fails any non-empty text.
					if (!row[fields[i]].ToString().Contains(texts[i]))
					{
						row.Delete();
						// Stops checking the row once it is deleted, because reading fields of a
						// deleted row throws.
						break;
					}
				}
			}
			// Removes the deleted rows for good, so the grid shows only the matches.
			dt.AcceptChanges();
			dgvCustomer.DataSource = dt;
			// Hidden rather than removed, so BtnSubmitClick can still read it from the current
			// row.
			dgvCustomer.Columns["seeid"].Visible = false;
			// Grid columns are named by mapfield, so headers take the label captions back. Each
			// field must exist as a column, or the indexer returns null.
			for (int i = 0; i < fields.Length; i++)
				dgvCustomer.Columns[fields[i]].HeaderText = labels[i].Text;
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]protected void DgvCustomerRowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
		{
			// Row numbers in the row header.
			Rectangle rect = new Rectangle(e.RowBounds.X, e.RowBounds.Y, dgvCustomer.RowHeadersWidth - 4, e.RowBounds.Height);
			// The rectangle is RowHeadersWidth - 4 wide (46 at the width of 50 set here). RowIndex
			// is 0-based, so the first row shows "1", right-aligned.
			TextRenderer.DrawText(e.Graphics, (e.RowIndex + 1).ToString(), dgvCustomer.RowHeadersDefaultCellStyle.Font, rect,
				dgvCustomer.RowHeadersDefaultCellStyle.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Right);
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]protected void BtnSubmitClick(object sender, EventArgs e)
		{
			// The chosen customer becomes the current one.
			if (dgvCustomer.CurrentRow != null)
				CFService.cf_seeid = dgvCustomer.CurrentRow.Cells["seeid"].Value.ToString();
			// Runs whether or not a row was chosen; with no current row, cf_seeid keeps its
			// earlier value.
			Close();
		}
		#region   Resources cleaning
		/// <summary>
		/// Disposes resources used by the form.
		/// </summary>
		/// <param name="disposing">true if managed resources should be 
		/// disposed; otherwise, false.</param>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion

		#region   Windows   Forms   Designer   generated   code

		/// <summary>
		/// This method   is   required   for   Windows   Forms   designer  support.
		///   Do   not change   the   method   contents   inside the   source   code   editor. The   Forms   
		///   designer might   not   be able   to   load   this method   if   it   was   changed   manually.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]private void InitializeComponent()
		{
			this.components = new Container();
			this.gbSearch = new GroupBox();
			this.label9 = new Label();
			this.txtMobile = new TextBox();
			this.label3 = new Label();
			this.txtName = new TextBox();
			this.label1 = new Label();
			this.txtCode = new TextBox();
			this.label2 = new Label();
			this.txtLevel = new TextBox();
			this.label8 = new Label();
			this.txtType = new TextBox();
			this.btnSearch = new Button();
			this.groupBox1 = new GroupBox();
			this.dgvCustomer = new DataGridView();
			this.label10 = new Label();
			this.btnSubmit = new Button();
			this.gbSearch.SuspendLayout();
			this.groupBox1.SuspendLayout();
			((ISupportInitialize)this.dgvCustomer).BeginInit();
			this.SuspendLayout();
			this.label9.Location = new Point(12, 24);
			this.label9.Size = new Size(40, 23);
			this.label9.Text = "手机";
			this.txtMobile.Location = new Point(54, 21);
			this.txtMobile.Size = new Size(100, 21);
			this.label3.Location = new Point(162, 24);
			this.label3.Size = new Size(40, 23);
			this.label3.Text = "姓名";
			this.txtName.Location = new Point(204, 21);
			this.txtName.Size = new Size(100, 21);
			this.label1.Location = new Point(312, 24);
			this.label1.Size = new Size(40, 23);
			this.label1.Text = "编号";
			this.txtCode.Location = new Point(354, 21);
			this.txtCode.Size = new Size(100, 21);
			this.label2.Location = new Point(462, 24);
			this.label2.Size = new Size(40, 23);
			this.label2.Text = "等级";
			this.txtLevel.Location = new Point(504, 21);
			this.txtLevel.Size = new Size(100, 21);
			this.label8.Location = new Point(612, 24);
			this.label8.Size = new Size(40, 23);
			this.label8.Text = "类型";
			this.txtType.Location = new Point(654, 21);
			this.txtType.Size = new Size(100, 21);
			this.btnSearch.Location = new Point(765, 19);
			this.btnSearch.Size = new Size(75, 25);
			this.btnSearch.Text = "查找";
			this.btnSearch.Click += new EventHandler(this.BtnSearchClick);
			this.gbSearch.Controls.AddRange(new Control[] { this.label9, this.txtMobile, this.label3, this.txtName, this.label1, this.txtCode, this.label2, this.txtLevel, this.label8, this.txtType, this.btnSearch });
			this.gbSearch.Dock = DockStyle.Top;
			this.gbSearch.Height = 58;
			this.gbSearch.Text = "查找条件";
			this.dgvCustomer.Dock = DockStyle.Fill;
			this.dgvCustomer.ReadOnly = true;
			this.dgvCustomer.AllowUserToAddRows = false;
			this.dgvCustomer.RowHeadersWidth = 50;
			this.dgvCustomer.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			this.dgvCustomer.RowPostPaint += new DataGridViewRowPostPaintEventHandler(this.DgvCustomerRowPostPaint);
			this.groupBox1.Controls.Add(this.dgvCustomer);
			this.groupBox1.Dock = DockStyle.Fill;
			this.groupBox1.Text = "客户";
			this.label10.Dock = DockStyle.Bottom;
			this.label10.Height = 36;
			this.label10.Text = "选中客户后按“确定”。";
			this.label10.TextAlign = ContentAlignment.MiddleLeft;
			this.btnSubmit.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.btnSubmit.Location = new Point(770, 407);
			this.btnSubmit.Size = new Size(75, 26);
			this.btnSubmit.Text = "确定";
			this.btnSubmit.Click += new EventHandler(this.BtnSubmitClick);
			this.AcceptButton = this.btnSearch;
			this.ClientSize = new Size(860, 440);
			this.Controls.Add(this.btnSubmit);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.label10);
			this.Controls.Add(this.gbSearch);
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "快速查找";
			this.gbSearch.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			((ISupportInitialize)this.dgvCustomer).EndInit();
			this.ResumeLayout(false);
		}
		#endregion
	}
}
