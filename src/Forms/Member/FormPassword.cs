/*
 * Dialog that sets a new password for the card in CardId; the caller assigns CardId before showing
 * it. The button, or Enter in the box, trims the text, refuses an empty value and calls
 * UserService.UpdateUserPass. The dialog closes only on success; on failure it stays open for
 * another try.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using Com.TELMEBEX.AppCode;
using Com.TELMEBEX.AppCode.User;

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
		/// Public so the caller can set it before ShowDialog; the update uses whatever value it
		/// holds.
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
			this.label10 = new Label();
			this.txtPassword = new TextBox();
			this.btnAmend = new Button();
			this.SuspendLayout();
			this.label10.Location = new System.Drawing.Point(20, 28);
			this.label10.Size = new System.Drawing.Size(60, 23);
			this.label10.Text = "新密码：";
			this.txtPassword.Location = new System.Drawing.Point(85, 25);
			this.txtPassword.Size = new System.Drawing.Size(170, 21);
			this.txtPassword.PasswordChar = '*';
			this.txtPassword.KeyPress += new KeyPressEventHandler(this.TxtPasswordKeyPress);
			this.btnAmend.Location = new System.Drawing.Point(180, 62);
			this.btnAmend.Size = new System.Drawing.Size(75, 26);
			this.btnAmend.Text = "修改";
			this.btnAmend.Click += new EventHandler(this.BtnAmendClick);
			this.ClientSize = new System.Drawing.Size(280, 105);
			this.Controls.Add(this.label10);
			this.Controls.Add(this.txtPassword);
			this.Controls.Add(this.btnAmend);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "修改密码";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]public FormPassword()
		{
			InitializeComponent();
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]private void BtnAmendClick(object sender, EventArgs e)
		{
			// Leading and trailing spaces are never stored, and "   " trims to "" and is refused.
			string password = txtPassword.Text.Trim();
			if (password == "")
			{
				MessageBox.Show(this, "密码不能为空！", "修改密码", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				txtPassword.Focus();
				return;
			}
			// The result of UpdateUserPass alone decides which message appears.
			if (new UserService().UpdateUserPass(CardId, password))
			{
				MessageBox.Show(this, "密码修改成功！", "修改密码", MessageBoxButtons.OK, MessageBoxIcon.Information);
				// Closing only here keeps the typed text after a failure, so the user can retry.
				Close();
			}
			else
			{
				MessageBox.Show(this, "密码修改失败！", "修改密码", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]void TxtPasswordKeyPress(object sender, KeyPressEventArgs e)
		{
			// Enter submits.
			if (e.KeyChar == '\r')
			{
				// The KeyPress arguments pass as plain EventArgs; BtnAmendClick does not read
				// them.
				BtnAmendClick(sender, e);
				// Set after the submit so the Enter character never reaches the text box.
				e.Handled = true;
			}
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]private void TxtPassword1Leave(object sender, EventArgs e)
		{
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]private void BtnCalcelClick(object sender, EventArgs e)
		{
		}
	}
}
