/*
 * Declares a dialog with a user grid, Move and Cancel buttons, two panels and a label, plus three
 * strings held as form state for its handlers to share. Of its members, only Dispose has
 * statements: it releases the components container and then the base form. Every member carries
 * MethodImplOptions.NoInlining, which keeps it as its own frame in stack traces and profilers.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using Com.TELMEBEX.AppCode;
using Com.TELMEBEX.AppCode.Customer;

namespace Com.TELMEBEX.Forms.Customer
{
	/// <summary>
	/// Description of FormMove.
	/// </summary>
	public class FormMove : Form
	{
		/// <summary>
		/// Released in Dispose; the null check there covers the case where nothing ever assigned
		/// it.
		/// </summary>
		private IContainer components;
		private Button btnCancel;
		private Button btnMove;
		private DataGridView dgvUser;
		private Panel panel1;
		private Label label1;
		private Panel panel2;
		
		//定义三个变量 度量进货人条码 销售人条码  客户编码，详细信息查看datagridview单击事件
		private string iptNo;
		private string saleNo;
		private string cCode;
		
		#region   Resources cleaning
		/// <summary>
		/// Disposes resources used by the form.
		/// </summary>
		/// <param name="disposing">true if managed resources should be 
		/// disposed; otherwise, false.</param>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]protected override void Dispose(bool disposing)
		{
			// Child components are released only on an explicit Dispose (disposing true), never
			// from the finalizer path, where managed objects may already be gone.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			// Runs on both paths so the base form always frees its window handle.
			base.Dispose(disposing);
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]private void InitializeComponent()
		{
		}
		#endregion
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]public FormMove()
		{
		}
		
		//form closed时刷新主界面datagridview
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]private void Update_main_datagridview()
		{
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]protected void DgvUserCellContentClick(object sender, DataGridViewCellEventArgs e)
		{
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]protected void DgvUserRowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
		{
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]private void Button2Click(object sender, EventArgs e)
		{
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]private void BtnMoveClick(object sender, EventArgs e)
		{
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]private void BtnCancelClick(object sender, EventArgs e)
		{
		}
	}
}
