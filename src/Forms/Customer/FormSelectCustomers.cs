using System;
using System.ComponentModel;
using System.Windows.Forms;

using Com.TELMEBEX.AppCode;
using Com.TELMEBEX.AppCode.Customer;

namespace Com.TELMEBEX.Forms.Customer
{
	/// <summary>
	/// Description of FormSelectCustomers.
	/// </summary>
	public class FormSelectCustomers : Form
	{
		private IContainer components;
		/// <summary>
		/// Public, so the opener can read or set it directly on the instance.
		/// </summary>
		public string seeid;
		private Label label6;
		private Button btnSubmit;
		private Label label1;
		private TextBox txtCustomerName;
		private Button btnGradeSearch;
		private DataGridView dgvSameCustomers;
		/// <summary>
		/// These are static: they outlive the form, so values set in one opening remain at the next
		/// and are readable by other forms after this one closes. Each starts as an empty string.
		/// </summary>
		public static string custmobile="";
		public static string custlevel="";
		public static string custtype="";
		public static string custname="";
		
		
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

		
		/// <summary>
		/// This method   is   required   for   Windows   Forms   designer  support.
		///   Do   not change   the   method   contents   inside the   source   code   editor. The   Forms   
		///   designer might   not   be able   to   load   this method   if   it   was   changed   manually.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]private void InitializeComponent()
		{
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]public FormSelectCustomers()
		{
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]protected void FormSameCustomersLoad(object sender, EventArgs e)
		{
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]private void QuickSearch(string code)
		{
		}
		protected void FormSameCustomersFormClosed(object sender, FormClosedEventArgs e)
		{
		}
		
		/// <summary>
		/// Raised for each cell double-click; e.RowIndex is -1 for the header row.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]protected void DgvSameCustomersCellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
		}
		/// <summary>
		/// Called after each visible row is painted, once per row.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]protected void DgvSameCustomersRowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
		{
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]protected void BtnSubmitClick(object sender, EventArgs e)
		{
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]protected void BtnGradeSearchClick(object sender, EventArgs e)
		{
		}
	}
}
