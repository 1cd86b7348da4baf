/*
 * A Windows Forms dialog with group and user combo boxes, a name text box and buttons to add,
 * submit, reset and cancel. SelectedUserNameList is static and shared across instances, while
 * SelectedUserNickList belongs to each form.
 */
using Com.TELMEBEX.AppCode;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Com.TELMEBEX.Forms.SysParam
{
	public class FormSelectMan : Form
	{
		/// <summary>
		/// Static, so its value survives after the dialog closes and every instance shares it.
		/// </summary>
		public static string SelectedUserNameList = "";
		/// <summary>
		/// Instance field with no initializer, null until assigned.
		/// </summary>
		public string SelectedUserNickList;
		private IContainer components;
		private Button btnSelected;
		private TextBox txtKName;
		private Button btnSubmitDoc;
		private Button btnECancle;
		private Panel panel1;
		private GroupBox groupBox2;
		private ComboBox cmbUsers;
		private Label label2;
		private ComboBox cmbGroup;
		protected void FormSelectManLoad(object sender, EventArgs e)
		{
		}
		private void LoadTable()
		{
		}
		protected void CmbGroupSelectedIndexChanged(object sender, EventArgs e)
		{
		}
		protected void BtnSelectedClick(object sender, EventArgs e)
		{
		}
		protected void BtnSubmitClick(object sender, EventArgs e)
		{
		}
		protected void BtnResetClick(object sender, EventArgs e)
		{
		}
		protected override void Dispose(bool disposing)
		{
		}
		private void InitializeComponent()
		{
		}
		public FormSelectMan()
		{
			Com.Global.SetWindowsFormSize(this);
			// Here the sizing call comes before InitializeComponent, so anything
			// InitializeComponent sets on the form afterwards is applied on top of it.
			this.InitializeComponent();
		}
	}
}
