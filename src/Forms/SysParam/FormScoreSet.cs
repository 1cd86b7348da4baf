/*
 * Settings form with a score group and an other group. The constructor subscribes
 * FormScoreSet_Load before InitializeComponent runs. The handler fires only when the form loads,
 * after construction.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Com.TELMEBEX.Forms.SysParam
{
	public partial class FormScoreSet : Form
	{
		private IContainer components = null;
		private GroupBox groupScore;
		private CheckBox chkEnableScore;
		private TextBox txtAmount;
		private Label lblAmount;
		private TextBox txtScore;
		private Label lblScore;
		private Button btnSave;
		private GroupBox groupOther;
		private CheckBox chkOther;
		[MethodImpl(MethodImplOptions.NoInlining)]
		public FormScoreSet()
		{
			base.Load += new EventHandler(this.FormScoreSet_Load);
			this.InitializeComponent();
		}
	}
}
