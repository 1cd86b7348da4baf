using System;
using System.ComponentModel;
using System.Windows.Forms;

using Com.TELMEBEX.AppCode;

namespace Com.TELMEBEX.Forms.Help
{
	/// <summary>
	/// Description of FormHelp.
	/// </summary>
	public class FormHelp : Form
	{
		private IContainer components;   
		private System.Windows.Forms.WebBrowser webBrowser1;
		
		/// <summary>
		/// Static, so one value is shared by every help window and keeps whatever was last assigned
		/// after a window closes.
		/// </summary>
		public static string flag="";
		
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
		}
		#endregion
		/// <summary>
		/// NoInlining stops the JIT from inlining this method, so it always runs as its own call
		/// and shows as its own stack frame.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]public FormHelp()
		{
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]protected void FormHelpLoad(object sender, EventArgs e)
		{
		}
		void FormHelpFormClosed(object sender, FormClosedEventArgs e)
		{
		}
	}
}
