/*
 * Dialog with a search box, a grid and OK and Cancel buttons. The constructor hooks the Load
 * handler, then calls InitializeForm. Pressing Enter in the text box reruns BindList on the grid.
 */
using Com.TELMEBEX.AppCode.NewSys;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Com.TELMEBEX.Forms.Member
{
	public partial class FormSelectOr : Form
	{
		/// <summary>
		/// These three fields are public, so other code sets them directly, with no property check.
		/// </summary>
		public string fromdb;
		public string formfield;
		public List<NewEntity> lstPart;
		private string selectedValue = null;
		private IContainer components = null;
		private TextBox txtUser;
		private Label lblUser;
		private Button btnSearch;
		private Panel panelTop;
		private Panel panelBottom;
		private Button btnOk;
		private DataGridView dgvList;
		private Panel panelLeft;
		private Panel panelRight;
		private Button btnCancel;
		[MethodImpl(MethodImplOptions.NoInlining)]
		public FormSelectOr()
		{
			base.Load += new EventHandler(this.FormSelectOr_Load);
			this.InitializeForm("personer");
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected void TxtUserKeyPress(object sender, KeyPressEventArgs e)
		{
			// Enter arrives as a carriage return. Marking it handled stops the text box from
			// processing the key further once the list is rebound.
			if (e.KeyChar == '\r')
			{
				this.BindList(this.dgvList);
				e.Handled = true;
			}
		}
	}
}
