using System;
using System.ComponentModel;
using System.Windows.Forms;

using Com.TELMEBEX.AppCode;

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
		/// <summary>
		/// Search inputs for mobile, name, code, level and type.
		/// </summary>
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
		
		/// <summary>
		/// MainForm opens this with ShowDialog. After it closes, MainForm resets customerflag to 0
		/// and refreshes the history grid, so anything this form hands back must be in place before
		/// it closes.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]public FormQuickSearch()
		{
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]private void BtnSearchClick(object sender, EventArgs e)
		{
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]private void Select_Refresh(string code)
		{
		}
		
		/// <summary>
		/// Runs after each visible row is painted.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]protected void DgvCustomerRowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
		{
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]protected void BtnSubmitClick(object sender, EventArgs e)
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
