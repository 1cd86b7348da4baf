/*
 * Declares a member form with name, phone, amount and times boxes, a search button, a second
 * button, a panel and a grid. It also holds the card id and card name as private state for its
 * handlers. Every member carries MethodImplOptions.NoInlining, which keeps each one as its own
 * frame in stack traces.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using CSharpWin;
using Com.TELMEBEX.AppCode;
using Com.TELMEBEX.AppCode.Member;

namespace Com.TELMEBEX.Forms.Member
{
	/// <summary>
	/// Description of FormPrepaidSet.
	/// </summary>
	public class FormPrepaidSet : Form
	{
		/// <summary>
		/// Private, unlike FormPassword's CardId, so only this form's own handlers can set it.
		/// </summary>
		private string CardId;
		private string CardName;
		private IContainer components;
		private GroupBox groupBox1;
		private TextBox TxtTimes;
		private Label label2;
		private Button btnSearch;
		private TextBox TxtPhone;
		private Label label4;
		private TextBox TxtName;
		private Label label1;
		private TextBox TxtMoney;
		private Label label3;
		private Button button2;
		private Panel panel1;
		private DataGridView dataGridView1;
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]public FormPrepaidSet()
		{
		}
		#region 获取会员卡中的金额和积分
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]protected void TxtMoneyLeave(object sender, EventArgs e)
		{
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]protected void TxtCountLeave(object sender, EventArgs e)
		{
		}
		#endregion

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]public void refresh()
		{
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]private void Clear()
		{
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]private void Dgv1RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
		{
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]private void BtnSearchClick(object sender, EventArgs e)
		{
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]private void Button2Click(object sender, EventArgs e)
		{
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]private void DataGridView1CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]private void Button1Click(object sender, EventArgs e)
		{
		}
		#region   Resources cleaning
		/// <summary>
		/// Disposes resources used by the form.
		/// </summary>
		/// <param name="disposing">true if managed resources should be 
		/// disposed; otherwise, false.</param>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]protected override void Dispose(bool disposing)
		{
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
		}
		#endregion
	}
}
