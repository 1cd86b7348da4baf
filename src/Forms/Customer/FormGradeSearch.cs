/*
 * A dialog with three docked areas: a 30-pixel top panel holding label1, a group box filling the
 * middle, and a 40-pixel bottom panel with the "保存" and "取消" buttons. The constructor runs
 * InitializeComponent, which builds these controls and routes the two button clicks, Load and
 * FormClosed to this class's handlers.
 */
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
			this.panel1.Controls.Add(this.label1);
			this.panel1.Dock = DockStyle.Top;
			this.panel1.Height = 30;
			this.groupBox1.Dock = DockStyle.Fill;
			this.panel2.Controls.Add(this.groupBox1);
			this.panel2.Dock = DockStyle.Fill;
			this.btnSubmit.Location = new System.Drawing.Point(100, 8);
			this.btnSubmit.Text = "保存";
			this.btnCancel.Location = new System.Drawing.Point(190, 8);
			this.btnCancel.Text = "取消";
			this.panel3.Controls.Add(this.btnSubmit);
			this.panel3.Controls.Add(this.btnCancel);
			this.panel3.Dock = DockStyle.Bottom;
			this.panel3.Height = 40;
			this.Controls.Add(this.panel2);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.panel3);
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
		/// panel2 is added to Controls before the top and bottom panels, so WinForms docks those
		/// two first and the Fill panel takes the space left between them.
		/// </summary>
		public FormGradeSearch()
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();
		}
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
