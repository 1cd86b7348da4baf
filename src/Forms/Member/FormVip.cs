/*
 * Form with a label, a text box and OK and Cancel buttons. The constructor only calls
 * InitializeComponent.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Com.TELMEBEX.Forms.Member
{
	public partial class FormVip : Form
	{
		private IContainer components;
		private Label lblVip;
		private TextBox txtVip;
		private Button btnOk;
		private Button btnCancel;
		[MethodImpl(MethodImplOptions.NoInlining)]
		public FormVip()
		{
			this.InitializeComponent();
		}
	}
}
