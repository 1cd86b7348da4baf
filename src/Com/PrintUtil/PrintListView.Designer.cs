using System.Windows.Forms;

namespace Com.PrintUtil
{
	public partial class PrintListView
	{
		private void InitializeComponent()
		{
			this.SuspendLayout();
			this.View = View.Details;
			this.FullRowSelect = true;
			this.GridLines = true;
			this.ResumeLayout(false);
		}
	}
}
