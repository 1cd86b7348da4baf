/*
 * A group-SMS form with a customer tree, a customer grid, a select checkbox, a link label and
 * several text boxes and buttons. InitializeComponent, run by the constructor, wires the link
 * label's LinkClicked, the checkbox's CheckedChanged, the grid's RowPostPaint, the tree's
 * AfterSelect and the form's Load. regflag and sMobileList are static, so one value is shared by
 * every FormSms instance and survives closing a window. SmsCont, by contrast, belongs to each
 * instance. The ToolTip and ImageList are created in the components container, which Dispose
 * releases.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Com.TELMEBEX.Forms.Sms
{
	/// <summary>
	/// Description of FormSms.
	/// </summary>
	public class FormSms : Form
	{
		private int valueLimit = 700;
		private int valueStep = 25;
		/// <summary>
		/// 手机短信内容标志
		/// </summary>
		public static int regflag = 0 ;
		/// <summary>
		/// 群发短信的手机号码列表
		/// </summary>
		public static string sMobileList = "";
		/// <summary>
		/// 手机短信内容
		/// </summary>
		public string SmsCont = "";
		/// <summary>
		/// Owner of toolTip1 and imageList1. Both are constructed with it, so disposing it releases
		/// them.
		/// </summary>
		private IContainer components;
		private Label label1;
		private ToolTip toolTip1;
		private LinkLabel btnSelect2;
		private CheckBox chkSelect;
		private Button button1;
		private Label label2;
		private TextBox textBox1;
		private Button button2;
		private Button button3;
		private ImageList imageList1;
		private Panel panel1;
		/// <summary>
		/// RowPostPaint on this grid runs DgvMyCustomerRowPostPaint after each row has been
		/// painted.
		/// </summary>
		private DataGridView dgvMyCustomer;
		private Label label3;
		/// <summary>
		/// Selecting a node raises AfterSelect, which is handled by TvCustomerAfterSelect. It fires
		/// for keyboard selection as well as mouse selection.
		/// </summary>
		private TreeView tvCustomer;
		private Label label4;
		private GroupBox groupBox1;
		private Button button4;
		private Label label5;
		private Label label6;
		private Label label7;
		private TextBox textBox2;
		private TextBox textBox3;
		private Button button5;
		private Button button6;
		private Button button7;
		private GroupBox groupBox2;
		private GroupBox groupBox3;

		/// <summary>
		/// Handlers are attached inside InitializeComponent, so Load and the other four events run
		/// only on forms created through this constructor.
		/// </summary>
		public FormSms()
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();
		}
		/// <summary>
		/// 界面加载
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		protected void FormSmsLoad(object sender, EventArgs e)
		{

		}
		/// <summary>
		/// 根据顾客表生成顾客结构树形
		/// </summary>
		void initcustomerTree()
		{

		}
		/// <summary>
		///树形目录的查询条件
		/// </summary>
		void initWhere(string cid)
		{

		}
 		
		protected void BtnClearClick(object sender, EventArgs e)
		{

		}
		
		
		protected void BtnMultiSubmitClick(object sender, EventArgs e)
		{

		}
		bool CheckMobile(string mobile)
		{
		return true;
		}
		
		
		protected void BtnCancelClick(object sender, EventArgs e)
		{
			
		}
		
		protected void TxtSMSContentMultiKeyUp(object sender, KeyEventArgs e)
		{

		}
		bool CheckInput()
		{
		return true;
		}
		
		protected void TxtReceiveMobileMultiLeave(object sender, EventArgs e)
		{

		}
		
		protected void TxtSMSContentMultiLeave(object sender, EventArgs e)
		{

		}
		
		protected void BtnSmssetClick(object sender, EventArgs e)
		{

		}
		void ReloadSmsSet()
		{

		}

		/// <summary>
		/// 选中顾客按钮
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		protected void TvCustomerAfterSelect(object sender, TreeViewEventArgs e)
		{

		}
		void LoadCustomerGrid()
		{

		}
		
		protected void ChkSelectCheckedChanged(object sender, EventArgs e)
		{

		}
 		   	
		protected void BtnMobileFileClick(object sender, EventArgs e)
		{
 			
		}
 		   	
		protected void BtnSelect2LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{

		}
 		   	/// <summary>
 		   	/// 画序号列
 		   	/// </summary>
		protected void DgvMyCustomerRowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
		{

		}
 		   	/// <summary>
 		   	/// 查询当前顾客
 		   	/// </summary>
		protected void LblSearchClick(object sender, EventArgs e)
		{

		}
		/// <summary>
		/// components is null-checked because construction may have failed before it was assigned.
		/// It is disposed only on explicit disposal.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// Load is subscribed during construction, before Show. FormSmsLoad therefore runs once the
		/// handle is created and before the form is first displayed.
		/// </summary>
		void InitializeComponent()
		{
			this.components = new Container();
			this.label1 = new Label();
			this.toolTip1 = new ToolTip(this.components);
			this.btnSelect2 = new LinkLabel();
			this.chkSelect = new CheckBox();
			this.button1 = new Button();
			this.label2 = new Label();
			this.textBox1 = new TextBox();
			this.button2 = new Button();
			this.button3 = new Button();
			this.imageList1 = new ImageList(this.components);
			this.panel1 = new Panel();
			this.dgvMyCustomer = new DataGridView();
			this.label3 = new Label();
			this.tvCustomer = new TreeView();
			this.label4 = new Label();
			this.groupBox1 = new GroupBox();
			this.button4 = new Button();
			this.label5 = new Label();
			this.label6 = new Label();
			this.label7 = new Label();
			this.textBox2 = new TextBox();
			this.textBox3 = new TextBox();
			this.button5 = new Button();
			this.button6 = new Button();
			this.button7 = new Button();
			this.groupBox2 = new GroupBox();
			this.groupBox3 = new GroupBox();
			this.SuspendLayout();
			this.btnSelect2.LinkClicked += new LinkLabelLinkClickedEventHandler(this.BtnSelect2LinkClicked);
			this.chkSelect.CheckedChanged += new EventHandler(this.ChkSelectCheckedChanged);
			this.dgvMyCustomer.RowPostPaint += new DataGridViewRowPostPaintEventHandler(this.DgvMyCustomerRowPostPaint);
			this.tvCustomer.AfterSelect += new TreeViewEventHandler(this.TvCustomerAfterSelect);
			this.Load += new EventHandler(this.FormSmsLoad);
			this.ResumeLayout(false);
		}
		
				
	}
}
