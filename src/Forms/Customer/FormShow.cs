/*
 * A customer-card view form. InitializeComponent, run by the constructor, creates nine tab pages,
 * a tab control, seven data grids, a file list box, file and folder dialogs and a timer. It then
 * subscribes four events: the tab control's SelectedIndexChanged, the file list's DoubleClick,
 * Load and FormClosed. The static act field, defaulting to "view", is one value shared by every
 * FormShow instance, so setting it for one window sets it for all open ones. The ToolTip and Timer
 * are created inside the components container, which Dispose releases.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Com.TELMEBEX.Forms.Customer
{
	/// <summary>
	/// Description of FormShow.
	/// </summary>

	public class FormShow : Form
	{
		/// <summary>
		/// 当前操作
		/// new 新增 / edit 修改 / view 查看
		/// </summary>
		public  static string act = "view" ;

		/// <summary>
		/// Starts as an empty string rather than null, so string comparisons on it cannot throw
		/// before it is assigned.
		/// </summary>
		private string seeCustomerId = "";
		public string actSms = "by_id";
		public TextBox ObjTextBox;
		/// <summary>
		/// Created together with the form, so filling or reading it needs no null check unless
		/// something later assigns null to it.
		/// </summary>
		public List<Com.TELMEBEX.AppCode.SysParam.ColumnEntity> listCFInitial = new List<Com.TELMEBEX.AppCode.SysParam.ColumnEntity>();
		private string selectedPath = "";
		/// <summary>
		/// Owns toolTip1 and timer1. InitializeComponent constructs both with this container so
		/// that Dispose releases them.
		/// </summary>
		private IContainer components;
		private ToolTip toolTip1;
		private Button btnSubmit;
		private Panel panel1;
		private Button btnSeeCustomer;
		private Panel panel2;
		private Label label1;
		private TextBox textBox1;
		private TabPage tabPage1;
		private TabPage tabPage2;
		private TabPage tabPage3;
		private TabControl tabControl1;
		private TabPage tabPage4;
		private TabPage tabPage5;
		private TabPage tabPage6;
		private TabPage tabPage7;
		private TabPage tabPage8;
		private Panel panel3;
		private Label label2;
		private DataGridView dataGridView1;
		private DataGridView dataGridView2;
		private Panel panel4;
		private Label label3;
		private DataGridView dataGridView3;
		private Panel panel5;
		private Label label4;
		private DataGridView dataGridView4;
		private Panel panel6;
		private Label label5;
		private Panel panel7;
		private Label label6;
		private Panel panel8;
		private Label label7;
		private GroupBox groupBox1;
		private DataGridView dataGridView5;
		private DataGridView dataGridView6;
		private TabPage tabPage9;
		private DataGridView dataGridView7;
		private Button button1;
		private Button button2;
		private Button button3;
		private Button button4;
		private Button button5;
		private GroupBox groupBox2;
		private OpenFileDialog openFileDialog1;
		/// <summary>
		/// Constructed with components. A Windows Forms timer raises Tick on the UI thread, so its
		/// handlers can touch controls directly.
		/// </summary>
		private System.Windows.Forms.Timer timer1;
		private Panel panel9;
		private GroupBox groupBox3;
		private TextBox textBox2;
		private GroupBox groupBox4;
		private TextBox textBox3;
		private Button button6;
		private Label label8;
		private PictureBox pictureBox1;
		private GroupBox groupBox5;
		/// <summary>
		/// Its DoubleClick event is routed to LstFileDoubleClick in InitializeComponent.
		/// </summary>
		private ListBox lstFile;
		private Panel panel10;
		private TextBox textBox4;
		private Button button7;
		private Button button8;
		private FolderBrowserDialog folderBrowserDialog1;

		/// <summary>
		/// All control fields are assigned and the four events subscribed before the constructor
		/// returns, so Load fires only after that wiring exists.
		/// </summary>
		public FormShow()
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();
		}
		/// <summary>
		/// TabControl 选中
		/// </summary> 		 
		protected void TabControl1SelectedIndexChanged(object sender, EventArgs e)
		{

		}
		/// <summary>
		/// 查看顾客储值金DataGridView 
		/// </summary>	
		protected void Showdgvstoredvalue()
		{

		}
		/// <summary>
		/// 查看转帐记录
		/// </summary>	
		protected void Showdgvtransfer()
		{

		}
		/// <summary>
		/// 查看提现记录
		/// </summary>	
		protected void ShowdgvWithdrawals()
		{

		}
		/// <summary>
		/// 查看顾客积分表
		/// </summary>	
		protected void ShowdgvScroce()
		{

		}
		/// <summary>
		/// 查看顾客积分纪录
		/// </summary>	
		protected void Showdgvscorelog()
		{

		}
		void ShowCustomerCard()
		{

		}
		/// <summary>
		/// 顾客消费记录
		/// </summary>
		protected void ShowdgvSalerecord()
		{

		}
		/// <summary>
		/// 显示顾客卡档案
		/// </summary>	 
		protected void FormShowLoad(object sender, EventArgs e)
		{

		}
		/// <summary>
		/// 重新开始标记日历
		/// </summary>
		void ResetCalendarMarks()
		{

		}
		/// <summary>
		/// 界面关闭时即向父窗体传递关闭事件
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		protected void FormShowFormClosed(object sender, FormClosedEventArgs e)
		{

		}

		protected void ShowCustTrackList()
		{

		}

		protected void BtnAddClick(object sender, EventArgs e)
		{

		}
		void AddFile()
		{

		}
		protected void BtnDeleteClick(object sender, EventArgs e)
		{

		}
		void DeleteFile()
		{

		}
		protected void LstFileDoubleClick(object sender, EventArgs e)
		{
             
		} 
		void LoadFiles()
		{

		}
		void ClearFiles()
		{

		}

		/// <summary>
		/// 点击X关闭显示窗体
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		protected void BtnSeeCustomerClick(object sender, EventArgs e)
		{

		}
		/// <summary>
		/// 加载顾客信息
		/// </summary>
		void LoadCustomerInfo()
		{

		}
		/// <summary>
		/// 参数保存
		/// </summary>
		protected void BtnSubmitClick(object sender, EventArgs e)
		{

		}
		void SaveCustomerInfo()
		{

		}
		protected void FormEditCFFormClosed(object sender, FormClosedEventArgs e)
		{

		}
		void DgvMyCustomerRowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
		{

		}
		void DgvTrackRowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
		{

		}
 		   	void DgvMyCustomerCellContentClick(object sender, DataGridViewCellEventArgs e)
 		   	{
 
 		   	} 		   	
		void CkbSaveModoCheckedChanged(object sender, EventArgs e)
		{
			
		}
		protected void LblactModoClick(object sender, EventArgs e)
		{
			
		}
		void RefreshModo()
		{

		}
		void BtnSeeScoreServiceChildSubmitClick(object sender, EventArgs e)
		{
			
		}
		void BtnSeeScoreServiceChildClick(object sender, EventArgs e)
		{
			
		}
		void BtnSeeCardParamChildSubmitClick(object sender, EventArgs e)
		{
			
		}
		void BtnSeeCardParamChildClick(object sender, EventArgs e)
		{
			
		}
		void PictureBoxMouseDown(object sender, MouseEventArgs e)
		{

		}
		void RefreshTrack()
		{

		}
		void chkZPayClick(object sender, EventArgs e)
		{
			
		}
		/// <summary>
		/// Releases the components container only on explicit disposal. In a finalizer call
		/// disposing is false, and other managed objects must not be touched there.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// The null check covers a form whose construction failed before InitializeComponent
			// assigned components.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			// Form's own cleanup runs last, after the container's members have been released.
			base.Dispose(disposing);
		}
		/// <summary>
		/// tabControl1 and the form stay in suspended layout while handlers are attached.
		/// ResumeLayout(false) then re-enables layout without forcing an immediate layout pass.
		/// </summary>
		void InitializeComponent()
		{
			this.components = new Container();
			this.toolTip1 = new ToolTip(this.components);
			this.btnSubmit = new Button();
			this.panel1 = new Panel();
			this.btnSeeCustomer = new Button();
			this.panel2 = new Panel();
			this.label1 = new Label();
			this.textBox1 = new TextBox();
			this.tabPage1 = new TabPage();
			this.tabPage2 = new TabPage();
			this.tabPage3 = new TabPage();
			this.tabControl1 = new TabControl();
			this.tabPage4 = new TabPage();
			this.tabPage5 = new TabPage();
			this.tabPage6 = new TabPage();
			this.tabPage7 = new TabPage();
			this.tabPage8 = new TabPage();
			this.panel3 = new Panel();
			this.label2 = new Label();
			this.dataGridView1 = new DataGridView();
			this.dataGridView2 = new DataGridView();
			this.panel4 = new Panel();
			this.label3 = new Label();
			this.dataGridView3 = new DataGridView();
			this.panel5 = new Panel();
			this.label4 = new Label();
			this.dataGridView4 = new DataGridView();
			this.panel6 = new Panel();
			this.label5 = new Label();
			this.panel7 = new Panel();
			this.label6 = new Label();
			this.panel8 = new Panel();
			this.label7 = new Label();
			this.groupBox1 = new GroupBox();
			this.dataGridView5 = new DataGridView();
			this.dataGridView6 = new DataGridView();
			this.tabPage9 = new TabPage();
			this.dataGridView7 = new DataGridView();
			this.button1 = new Button();
			this.button2 = new Button();
			this.button3 = new Button();
			this.button4 = new Button();
			this.button5 = new Button();
			this.groupBox2 = new GroupBox();
			this.openFileDialog1 = new OpenFileDialog();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.panel9 = new Panel();
			this.groupBox3 = new GroupBox();
			this.textBox2 = new TextBox();
			this.groupBox4 = new GroupBox();
			this.textBox3 = new TextBox();
			this.button6 = new Button();
			this.label8 = new Label();
			this.pictureBox1 = new PictureBox();
			this.groupBox5 = new GroupBox();
			this.lstFile = new ListBox();
			this.panel10 = new Panel();
			this.textBox4 = new TextBox();
			this.button7 = new Button();
			this.button8 = new Button();
			this.folderBrowserDialog1 = new FolderBrowserDialog();
			this.tabControl1.SuspendLayout();
			this.SuspendLayout();
			this.tabControl1.SelectedIndexChanged += new EventHandler(this.TabControl1SelectedIndexChanged);
			this.lstFile.DoubleClick += new EventHandler(this.LstFileDoubleClick);
			this.Load += new EventHandler(this.FormShowLoad);
			this.FormClosed += new FormClosedEventHandler(this.FormShowFormClosed);
			this.tabControl1.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
