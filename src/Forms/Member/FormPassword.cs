using System;
using System.ComponentModel;
using System.Windows.Forms;

using Com.TELMEBEX.AppCode;

namespace Com.TELMEBEX.Forms.Member
{
	/// <summary>
	/// Description of FormPassword.
	/// </summary>
	public class FormPassword : Form
	{
		private IContainer components;
		private Button btnAmend;
		private Label label10;
		private TextBox txtPassword;
		/// <summary>
		/// MainForm sets this to Login.CardId before calling ShowDialog, so it must be set before
		/// the form is shown.
		/// </summary>
		public string CardId;
		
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
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]public FormPassword()
		{
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]private void BtnAmendClick(object sender, EventArgs e)
		{
		}
		
		/// <summary>
		/// Raised once per typed character; setting e.Handled to true drops that character.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]void TxtPasswordKeyPress(object sender, KeyPressEventArgs e)
		{
			
		}
		/// <summary>
		/// Runs when focus leaves the field.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]private void TxtPassword1Leave(object sender, EventArgs e)
		{
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]private void BtnCalcelClick(object sender, EventArgs e)
		{
		}
	}
}
