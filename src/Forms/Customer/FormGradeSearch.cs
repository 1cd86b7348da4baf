using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Com.TELMEBEX.Forms.Customer
{
	/// <summary>
	/// Description of FormGradeSearch.
	/// </summary>
	public class FormGradeSearch : Form
	{
		private IContainer components;
		private Label label1;
		private Panel panel1;
		private Panel panel2;
		private GroupBox groupBox1;
		private Button btnSubmit;
		private Panel panel3;
		private Button btnCancel;

		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
		}
		/// <summary>
		/// Designer generated code
		/// </summary>
		void InitializeComponent()
		{
			this.components = new Container();
			this.label1 = new Label();
			this.panel1 = new Panel();
			this.panel2 = new Panel();
			this.groupBox1 = new GroupBox();
			this.btnSubmit = new Button();
			this.panel3 = new Panel();
			this.btnCancel = new Button();
			this.panel2.SuspendLayout();
			this.panel3.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			this.btnSubmit.Click += new EventHandler(this.BtnSubmitClick);
			this.btnCancel.Click += new EventHandler(this.BtnCancelClick);
			this.Load += new EventHandler(this.FormGradeSearchLoad);
			this.FormClosed += new FormClosedEventHandler(this.FormGradeSearchFormClosed);
			this.panel2.ResumeLayout(false);
			this.panel3.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		/// <summary>
		/// The submit, cancel, Load and FormClosed handlers are all attached inside
		/// InitializeComponent, so they fire only on instances built through this constructor.
		/// </summary>
		public FormGradeSearch()
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();
		}
		/// <summary>
		/// This is attached to FormClosed, so it runs once, after the form has already closed.
		/// </summary>
		protected void FormGradeSearchFormClosed(object sender, FormClosedEventArgs e)
		{

		}

 		   	/// <summary>
 		   	/// 保存
 		   	/// </summary>
	    protected void BtnSubmitClick(object sender, EventArgs e)
	    {
  
	    }
 		   	/// <summary>
 		   	/// 界面加载时
 		   	/// </summary>
	    protected void FormGradeSearchLoad(object sender, EventArgs e)
	    {

	    }

	    void BtnCancelClick(object sender, EventArgs e)
	    {

	    }
	}
}
