/*
 * Main window of the client. Load fills the notice labels, clears the status labels and starts
 * worker threads. What it starts depends on Login.flag: "INIT" gets report import plus backup; any
 * other value gets a main-machine IP check and then the import. Load then reconciles series and
 * record tables inside a try that swallows every failure, and starts MachineTool for serial or
 * no-serial mode. timer1 refreshes the status bar each second. Menu items pass their text through
 * MenuClick to ReportSum, which opens the report form of that name. Every close request is
 * cancelled and handed to FormExit.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Threading;
using System.Windows.Forms;

using CSharpWin;
using Com.DataScript;
using Com.TELMEBEX.AppCode;
using Com.TELMEBEX.AppCode.Ctable;
using Com.TELMEBEX.AppCode.SysParam;
using Com.TELMEBEX.Forms.User;
using Com.TELMEBEX.Forms.Help;
using Com.TELMEBEX.Forms.SysParam;
using Com.TELMEBEX.Forms.Member;
using Com.TELMEBEX.Forms.SMSCenter;
using Com.TELMEBEX.Forms.Customer;
using Com.TELMEBEX.AppCode.Member;
using Com.TELMEBEX.AppCode.Customer;
using Com.TELMEBEX.AppCode.Records;
using Com.ServerPC2013;
	
namespace Com.TELMEBEX.Forms
{
	/// <summary>
	/// Description of MainForm.
	/// </summary>
	public class MainForm : Form
	{
		public static int myspaceflag=0;  //我的工作台
		public static int customerflag=0; //客户列表
		public static int seecustomerflag=0;//客户浏览
		public static int warrantyflag=0; //保修记录
		public static int salerecordflag=0; //交易记录
		public static int emailflag=0; //邮件通知
		public static int noticeflag=0; //网上通知
		public static int smsflag=0;  //短信中心
		public static string currentFunction = "主页";
		public static string senderFunction = "";
		public static string window_state = "";
		
		/// <summary>
		/// Filled by GG_Init; its last four entries feed the notice labels.
		/// </summary>
		private List<GGEntity> lstGg = new List<GGEntity>();
		private bool isInited = false;
		private bool GG_Load=false; 
		private bool task_warrant=false;
		private bool task_member=false;
		private bool task_birthday = false;
		private bool Pos_ProcFlag=false;
		private bool init_flag = false;
		private bool task_vip = false;
		private bool task_notice = false;

		private IContainer components;
		private ToolStripStatusLabel toolStripStatusLabel1;
		private Label lblExit;
		private Panel panel1;
		private ToolStripLabel tslVerifyCode;
		private ToolStripLabel tslDbType;
		private ToolStripLabel tslConnString;
		private ToolStripLabel tslConnections;
		private Label lblSysParam;
		private Label lblDefaultPassword;
		private ToolStripSeparator toolStripSeparator1;
		private ToolStripButton toolStripButton1;
		private ToolStripSeparator toolStripSeparator2;
		private ToolStripButton toolStripButton2;
		private ToolStripButton toolStripButton3;
		private ToolStripButton toolStripButton4;
		private ToolStripSeparator toolStripSeparator3;
		private ToolStripButton toolStripButton5;
		private ToolStripButton toolStripButton6;
		private ToolStripButton toolStripButton7;
		private ToolStripButton toolStripButton8;
		private ToolStripSeparator toolStripSeparator4;
		private ToolStripButton toolStripButton9;
		private ToolStripButton toolStripButton10;
		private ToolStripButton toolStripButton11;
		private ToolStripButton toolStripButton12;
		private ToolStripButton toolStripButton13;
		private ToolStripButton toolStripButton14;
		private ToolStripButton toolStripButton15;
		private ToolStripButton toolStripButton16;
		private ToolStripButton toolStripButton17;
		private ToolStripButton toolStripButton18;
		private ToolStripButton toolStripButton19;
		private ToolStripButton toolStripButton20;
		private ToolStripButton toolStripButton21;
		private ToolStrip toolStrip1;
		private TabPage tabPage1;
		private TabPage tabPage2;
		private TabControlEx tabControlEx1;
		private WebBrowser wbGG2;
		private Panel panel2;
		private ToolStripStatusLabel toolStripStatusLabel2;
		private Label label1;
		private System.Windows.Forms.Timer timer1;
		private NotifyIcon notifyIcon1;
		private ToolStripStatusLabel toolStripStatusLabel3;
		private ToolStripStatusLabel toolStripStatusLabel4;
		private WebBrowser wbGGTop;
		private Label label2;
		private PictureBox pictureBox1;
		private Label label3;
		private Label label4;
		private Panel panel3;
		private Panel panel4;
		private Panel panel5;
		private Panel panel6;
		private ToolStripStatusLabel toolStripStatusLabel5;
		private Panel panel7;
		private Panel panel8;
		private Panel panel9;
		private Panel panel10;
		private Panel panel11;
		private Panel panel12;
		private Panel panel13;
		private Label label5;
		private Label label6;
		private System.Windows.Forms.Timer timer2;
		private Panel panel14;
		private GroupBox groupBox1;
		private ToolStripStatusLabel toolStripStatusLabel6;
		private StatusStrip statusStrip1;
		private Label label7;
		private Panel panel15;
		private TreeView tvCustomer;
		private ImageList imageList1;
		private Label lblClass1;
		private Label lblClass2;
		private Label lblClass3;
		private Label lblClass4;
		private ToolStripDropDownButton toolStripDropDownButton1;
		private ToolStripMenuItem toolStripMenuItem1;
		private ToolStripMenuItem toolStripMenuItem2;
		private ToolStripMenuItem toolStripMenuItem3;
		private ToolStripButton toolStripButton22;
		private ToolStripMenuItem toolStripMenuItem4;

		public MainForm()
		{
			// The InitializeComponent() call is required for Windows Forms designer support.
			InitializeComponent();
		}

		protected void MainFormFormClosed(object sender, FormClosedEventArgs e)
		{

		}
		#region 退出
		protected void LblExitMouseMove(object sender, MouseEventArgs e)
		{
			// Wired only to lblExit here; a sender that is not a Label would make lbl null.
			Label lbl = sender as Label;
			lbl.BackColor=Color.Crimson;
			lbl.ForeColor=Color.White;
		}
		protected void LblExitMouseLeave(object sender, EventArgs e)
		{
			Label lbl = sender as Label;
			// Same colour as panel1, so the label blends back into the top bar.
			lbl.BackColor=Color.FromArgb(252,241,228);
			lbl.ForeColor=Color.Black;
		}
		
		protected void MainFormLoad(object sender, EventArgs e)
		{
			
			// Runs before GG_Init, and both run before the status labels are cleared and the
			// threads start.
			Menu_Init();
			
			GG_Init();
			
			// Hidden and undocked at start; Label2Click toggles it and MainFormSizeChanged hides
			// it again.
			tvCustomer.Visible = false;
			tvCustomer.Dock = DockStyle.None;
			
			// Clearing tslConnString lets the first timer1 tick see it empty and fill in the
			// current connection string.
			this.tslVerifyCode.Text = "";
			this.tslConnString.Text = "";
			this.tslDbType.Text = "";
			this.tslConnections.Text = "";
			
			// Paints the cleared window before the blocking IP check and the database work below.
			this.Refresh();
			
			Thread thread;
			// With "INIT", this thread and the backup thread below run at the same time.
			if (Login.flag=="INIT")
			{
				thread = new Thread (new ThreadStart(ImportReportData));
				thread.Start();
			}
			
			if (Login.flag=="INIT")
			{
				thread = new Thread (new ThreadStart(BackupData_Algo));
				thread.Start();
			}
			else
			{
				#region warnning current ip
				try
				{
					Startup inisys = new Startup();
		        	// The SCWSpath key of the Database section gives the folder that holds
		        	// supercj5.db.
		        	string scdb_path = inisys.getStringConf(AppConfig.IniSysFilePath,"Database","SCWSpath");
					DBAccess db = new DBAccess(scdb_path+"\\supercj5.db");
		        	string sql="select * from ServerRemoteInfo where MainMachine=1";
		        	db.AddSqlParam("@MainMachine",1);
		        	DataTable dt = db.GetDataTable(sql);
		        	// Stays "" when no main-machine row exists, and then no local address can
		        	// equal it, so the warning shows.
		        	string dbip = "";
		        	if (dt.Rows.Count>0)
		        	{
		        		dbip = dt.Rows[0]["ComputerIP"].ToString();
		        	}
		        	IPHostEntry host;   
			        string localN;   
			        string localIP="";  
					host = Dns.GetHostByName(Dns.GetHostName());
		        	localN=host.HostName;  
			        try   
			        {   
			            // An empty list makes addressList[0] throw; the inner catch swallows it,
			            // so no warning appears.
			            IPAddress[] addressList = Dns.GetHostAddresses(localN);
			            // Each resolved address is compared, as an exact string, so a list that
			            // starts with another entry, such as an IPv6 address, still matches.
			            localIP=Array.Exists(addressList, a => a.ToString() == dbip) ? dbip : addressList[0].ToString();  
			            
			            if (localIP != dbip)
			            {
			              	// Shown modally with this form as owner, so Load waits until the user
			              	// dismisses it.
			              	MessageBoxEx MsgBox = new MessageBoxEx();
							MsgBox.Owner = this;
							MsgBox.ShowModal(AppMessage.MSG0000, new string[]{"此电脑作为从服务器，请确认数据库连接地址是否正确！"});
						}
			        }   
			        catch   
			        {     
			        }   
				    
				}
				
				catch
				{
				
				}
				#endregion
				// Started only after the IP check, so the import thread never runs before the
				// warning is closed.
				thread = new Thread (new ThreadStart(ImportReportData));
				thread.Start();
			}
			
			// Any exception stops the remaining fix-ups silently; the MachineTool start after the
			// catch still runs.
			try
			{
			SeriesService ss=new SeriesService();
			SeriesSetService sss=new SeriesSetService();
			RecordService rs=new RecordService();
			RecordSetService rss=new RecordSetService();
			List<SeriesEntity> sls=ss.SelectAll();
			List<SeriesSetEntity> slss=sss.SelectAll();
			List<RecordEntity> rls=rs.SelectAll();
			List<RecordSetEntity> rlss=rss.SelectAll();
			foreach (RecordEntity re in rls)
			{
				// Records whose IsPointByseries is "否" are skipped. For the rest,
				// IsPointByseriesset selects a branch: "全部" adds a series set for every series of
				// BelongsBrand, another value adds only series whose name equals it, and "否" takes
				// the else branch below.
				if (re.IsPointByseries.Trim()!="否")
				{
					if (re.IsPointByseriesset.Trim()!="否")
					{
						if (re.IsPointByseriesset.Trim()=="全部")
						{
							SeriesService sers=new SeriesService();
							SeriesSetService slsets=new SeriesSetService();
							List<SeriesEntity> brandSeries=sers.SelectList(re.BelongsBrand.Trim());
							foreach (SeriesEntity ser in brandSeries)
							{
								SeriesSetEntity li=new SeriesSetEntity();
								li.SeriesId=ser.Id;
								li.Brand=re.Brand.Trim();
								slsets.Save(EntityState.Added, li);
							}
							
							// Written back so a later load takes the "否" branch instead of adding
							// the series sets again.
							re.IsPointByseriesset="否";
							rs.Save(EntityState.Modified, re);
						}
						else
						{
							SeriesService sers=new SeriesService();
							SeriesSetService slsets=new SeriesSetService();
							List<SeriesEntity> brandSeries=sers.SelectList(re.BelongsBrand.Trim());
							foreach (SeriesEntity se in brandSeries)
							{
								if (re.IsPointByseriesset.Trim()==se.Name.Trim())
								{
									SeriesSetEntity li=new SeriesSetEntity();
									li.SeriesId=se.Id;
									li.Brand=re.Brand.Trim();
									slsets.Save(EntityState.Added, li);
								}
							}
							
							re.IsPointByseriesset="否";
							rs.Save(EntityState.Modified, re);
						}
					}
					else
					{
						// Uses the list loaded before the loop and compares Name untrimmed, so a
						// name stored with trailing spaces never matches.
						foreach (SeriesEntity se in sls)
                         {
						  if (re.IsPointByseries.Trim()==se.Name)
						  {
						   // Example: IsPointByseries "X" and a series named X with Id 12 make
						   // IsPointByseriesset "12"; the first match wins.
						   re.IsPointByseriesset=se.Id.Trim();
			               rs.Save(EntityState.Modified, re);
			               break;
						  }
						}
					}
				}
				
			}
			// One entity is reused for every save: two series per department, "未知机型" and "全部机型",
			// with Brand set to the department Id.
			SeriesEntity sem=new SeriesEntity();
			DepartService ds=new DepartService();
			List<DepartEntity> lds=ds.SelectAll();
			foreach (DepartEntity dep in lds)
			{
				sem.Brand=dep.Id.Trim();
				sem.Name="未知机型";
				ss.Save(EntityState.Added, sem);
				
				sem.Brand=dep.Id.Trim();
				sem.Name="全部机型";
				ss.Save(EntityState.Added, sem);
			}
			
			// Reloaded after the saves above, so newly added series can be matched.
			List<SeriesEntity> sesl=ss.SelectAll();
			RecordSpecialService ad=new RecordSpecialService();
			List<RecordSpecialEntity> ard=ad.SelectAll();
			foreach (RecordSpecialEntity re in ard)
			{
				foreach (SeriesEntity res in sesl)
				{
					// A special record holding a series name switches to that series' Id; the
					// first match wins.
					if (re.IsPointByseriesset.Trim()==res.Name)
					{
						re.IsPointByseriesset=res.Id;
						ad.Save(EntityState.Modified, re);
						break;
					}
				}
			}
            // Selects the customers whose Brand matches no department Id.
            var customerSeries = (from customer in RecordSpecialDA.SqliteDataContext.Customers
                                  where !(from brands in RecordSpecialDA.DepartsDataContext.Departs
                                          where brands.Id == customer.Brand
                                          select brands.Id).Contains(customer.Brand)
                                  select customer).ToList();
            // Collects distinct Series values of those customers that no series name has yet.
            var distinctSeires = (from cSeries in customerSeries
                                  where !(from series in RecordSpecialDA.SqliteDataContext.Series select series.Name).Contains(cSeries.Series)
                                  select cSeries.Series).Distinct().ToList();

            if (distinctSeires.Count > 0)
            {
                foreach (var name in distinctSeires)
                {
                    // Each name is stored as a series whose Brand is "是其他品牌".
                    RecordSpecialDA.Insert(new SeriesEntity() { Name = name, Brand = "是其他品牌" }, EntityState.Added);
                }
            }
			}
			catch
			{
				
			}
			SerialPortControl sp = new SerialPortControl();
			// IsConn of a new SerialPortControl picks the MachineTool mode.
			if (sp.IsConn)
				MachineTool.Start(MachineType.SerialPort);
			else
				MachineTool.Start(MachineType.NoSerialPort);
			
		}
		protected void LblExitClick(object sender, EventArgs e)
		{
			// Raises FormClosing, which cancels the close and shows FormExit instead.
			this.Close();
		}
		protected void LblSysParamClick(object sender, EventArgs e)
		{
			MenuClick(sender,e);
		}
		protected void LblSysParamMouseLeave(object sender, EventArgs e)
		{
			Label lbl=sender as Label;
			lbl.BackColor=Color.FromArgb(252,241,228);
			lbl.ForeColor=Color.Black;
		}
		protected void LblSysParamMouseMove(object sender, MouseEventArgs e)
		{
			Label lbl=sender as Label;
			lbl.BackColor=Color.RoyalBlue;
			lbl.ForeColor=Color.White;
		}
		protected void Menu5MouseMove(object sender, MouseEventArgs e)
		{
			ToolStripButton menu = sender as ToolStripButton;
			menu.ForeColor=Color.White;
			menu.BackColor=Color.RoyalBlue;
		}

		protected void Menu2MouseLeave(object sender, EventArgs e)
		{
			ToolStripButton menu = sender as ToolStripButton;
			menu.ForeColor=Color.Black;
			menu.BackColor=Color.FromArgb(252,241,228);
		}
		void Menu_Init()
		{
		}
		void LblDefaultPasswordClick(object sender, EventArgs e)
		{
			// Uses the card of the logged-in user and blocks until the dialog closes.
			FormPassword fpassword=new FormPassword();
			fpassword.CardId=Login.CardId;
			fpassword.ShowDialog();
		}
		void SetUserPurview(Label lbl,string Name)
		{
			UserPurview ifur = new UserPurview(Name);
			// The label is enabled only when UserPurview for Name reports Mb.
			if (ifur.Mb)
			{
				lbl.Enabled = true;
			}
			else
			{
				lbl.Enabled = false;
			}
		}
		protected void MenuClick(object sender, EventArgs e)
		{
			// Toolbar and status items supply ToolStripItem text and labels supply Control text;
			// any other sender type throws InvalidCastException.
			ReportSum(sender is ToolStripItem ? ((ToolStripItem)sender).Text : ((Control)sender).Text);
		}
		void ReportSum(string menu_Text)
		{
			// Matches the exact text; text with no case opens nothing. Each form opens modeless,
			// so several reports can be open at once.
			switch(menu_Text)
			{
					case "销售情况总览":
						ReportOverview form10 = new ReportOverview();
					    form10.Show();
						break;
					case "销售统计表":
						ReportSale form3 = new ReportSale();
					    form3.Show();
						break;
					case "开发量统计":
						ReportKF form4 = new ReportKF();
					    form4.Show();
						break;
					case "销售记录统计":
						ReportSaleRecord form5 = new ReportSaleRecord();
					    form5.Show();
						break;
					case "机器卖出数量统计":
						ReportSaleRecord2 form2=new ReportSaleRecord2();
						form2.Show();
						break;
					case "会员消费统计":
						ReportConsume form6=new ReportConsume();
						form6.Show();
						break;
					case "会员积分统计":
						ReportScore form7=new ReportScore();
						form7.Show();
						break;
					case "故障类型统计":
						ReportRepairComplaint form8 = new ReportRepairComplaint();
					    form8.Show();
						break;
					case "诊断次数与维修次数统计":					
						ReportDiagnRepair form1 = new ReportDiagnRepair();
					    form1.Show();
						break;
				    case "指定客户时间段每天进店人次统计":
						ReportCustomers form11=new ReportCustomers();
						form11.Show();
						break;
				}
		}

		protected void BtnClick(object sender, EventArgs e)
		{
		}

		void ToolStripButton21Click(object sender, EventArgs e)
		{
			ForeGroundPic_Ini("more");
			ToolStripButton btnmore = sender as ToolStripButton;
			// Set after ForeGroundPic_Ini, so this button's image replaces whatever that call
			// applied.
			btnmore.Image = Properties.Resources.morewhitein;
			
			FormQuickSearch f = new FormQuickSearch();
            f.ShowDialog();
            customerflag = 0;
			// Runs after the modal search closes, so the refresh sees any customer picked there.
			StaticClass.Update_his_datagridview(customerflag);
		}

		void ToolStripButton17Click(object sender, EventArgs e)
		{
			FormSelectTask form81 = new FormSelectTask();
			form81.Show();
		}
		private Thread childThread=null;
    	#endregion
		protected void ToolStripStatusLabel2Click(object sender, EventArgs e)
		{
			ReportService rs=new ReportService();
      	  	ReportEntity re;
			// Set before the lookups and restored after Show. An exception in between leaves the
			// wait cursor showing.
			this.Cursor=Cursors.WaitCursor;
			StyleXmlPathTService sps=new StyleXmlPathTService();
			StyleSheetService ssbs=new StyleSheetService();
			StyleXmlPathTEntity rit=sps.SelectOne("销售信息表");
			// A style sheet with a null Id falls back to the "sale.xml" report.
			StyleSheetEntity ssbe=ssbs.SelectOne(rit.StyleId.Trim());
			if (ssbe.Id==null)
			{
			    re=rs.SelectOne("sale.xml");
			}
			else
			{
				re=rs.SelectOne(ssbe.Id);
			}
			ReportSaleRecord2 form8 = new ReportSaleRecord2(re);
			form8.Show();
			this.Cursor=Cursors.Arrow;
		}

		protected void ToolStripStatusLabel3Click(object sender, EventArgs e)
		{
			ReportService rs=new ReportService();
      	  	ReportEntity re;
			StyleXmlPathTService sps=new StyleXmlPathTService();
			StyleSheetService ssbs=new StyleSheetService();
			StyleXmlPathTEntity rit=sps.SelectOne("销售统计表");
			StyleSheetEntity ssbe=ssbs.SelectOne(rit.StyleId.Trim());
			// Same fallback as the sales-info link, here to "salestatistics.xml".
			if (ssbe.Id==null)
			{
			    re=rs.SelectOne("salestatistics.xml");
			}
			else
			{
				re=rs.SelectOne(ssbe.Id.Trim());
			}
			ReportSale form3 = new ReportSale(re);
			form3.Show();
		}

		void ToolStripStatusLabel4Click(object sender, EventArgs e)
		{
			BtnClick(sender,e);
		}

		protected void ToolStripStatusLabel5Click(object sender, EventArgs e)
		{
			MenuClick(sender,e);
		}
		protected void MainFormFormClosing(object sender, FormClosingEventArgs e)
		{
							
			// Every close request reaches this point, both the title-bar button and LblExitClick.
			FormExit MForm = new FormExit {PreviousForm = this};
			
			// Creates the handle first if it does not exist yet, before Show and ShowMsg.
			if (!MForm.IsHandleCreated)
				MForm.CreateControl();

			MForm.Show(); 
			MForm.ShowMsg();
			// Keeps the main window open; FormExit decides what happens next.
			e.Cancel = true;
	
		}
		
		#region 公告栏相关代码
		void labelClassMouseMove(object sender, MouseEventArgs e)
		{
			Label lbl = sender as Label;
			lbl.BackColor=Color.FromArgb(172,177,236);
		}
		
		private void GG_Init()
		{
			GGService ggserv = new GGService();
			lstGg = ggserv.GetList();
			lblClass1.Text = "";
			lblClass2.Text = "";
			lblClass3.Text = "";
			lblClass4.Text = "";
			lblClass1.Tag = "";
			lblClass2.Tag = "";
			lblClass3.Tag = "";
			lblClass4.Tag = "";
			if (lstGg.Count > 0)
			{
				// The last entry goes to lblClass1, then backwards. Example: with 6 notices, the
				// labels show indices 5, 4, 3 and 2; with 2 notices, lblClass3 and lblClass4 stay
				// empty.
				lblClass1.Text = lstGg[lstGg.Count-1].t_xiaoxi;
				lblClass1.Tag = lstGg[lstGg.Count-1].t_tag;
			}
			if (lstGg.Count > 1)
			{
				lblClass2.Text = lstGg[lstGg.Count-2].t_xiaoxi;
				lblClass2.Tag = lstGg[lstGg.Count-2].t_tag;
			}
			if (lstGg.Count > 2)
			{
				lblClass3.Text = lstGg[lstGg.Count-3].t_xiaoxi;
				lblClass3.Tag = lstGg[lstGg.Count-3].t_tag;
			}
			if (lstGg.Count > 3)
			{
				lblClass4.Text = lstGg[lstGg.Count-4].t_xiaoxi;
				lblClass4.Tag = lstGg[lstGg.Count-4].t_tag;
			}
		}
		#endregion
		#region 定时器1 ：刷新当前时间，和在线连接数
		protected void Timer1Tick(object sender, EventArgs e)
		{
			// Runs on the UI thread every 1000 ms, because timer1 is enabled with that interval in
			// InitializeComponent.
			MainFormObj_Refresh();
		}

		private void MainFormObj_Refresh()
		{
			// Filled only while empty, so it is set once after Load clears it: RemoteConnString
			// when IsLocalStartup is set, otherwise LocalConnString.
			if (this.tslConnString.Text.Trim()=="")
			{
				if (AppConfig.IsLocalStartup)
				{
				    this.tslConnString.Text=AppConfig.RemoteConnString;
				}
				else
				{ 
				    this.tslConnString.Text=AppConfig.LocalConnString;
				}
			}
	        if (this.tslConnString.Text.Trim()!="")
			{
	        	 // Example: "Data Source=a.db" shows SQLite, "Server=s;Password=p" shows
	        	 // SQLServer, and anything else shows MySQL.
	        	 if ((this.tslConnString.Text.Trim().StartsWith("Data Source")))
			        {
			            
			        	this.tslDbType.Text="SQLite";
			        }
	        	 else
	        	 {
	        	 	 if ((this.tslConnString.Text.Trim().Contains("Password")))
			        {
			            
			        	this.tslDbType.Text="SQLServer";
			        }
	        	 else
	        	 {

			        	this.tslDbType.Text="MySQL";
			         }
	        	 }
			  }
			int  number=0;
		    new MainFormInvokeObj(DBAccess.AccessMessage).RealConnections(out number);
		    // A count of zero leaves the label as it was, so the last non-zero count stays on
		    // screen.
		    if (number!=0)
			{
		    this.tslConnections.Text = "连接数:"+number;
			}
		}

		#endregion
		#region 双击客户树形节点
        protected void TvCustomerAfterSelect(object sender, TreeViewEventArgs e)
		{
			
		}
		protected void TvCustomerClick(object sender, EventArgs e)
		{
		}
		protected void Label1Click(object sender, EventArgs e)
		{
			
		}
		protected void Label2Click(object sender, EventArgs e)
		{
			tvCustomer.Visible = !tvCustomer.Visible;
		}
		#endregion

		
		//========================================
		void ImportReportData()
		{
			DBAccess Db=new DBAccess();
			// Runs on a worker thread; the transaction opened on the member database wraps the XML
			// import and is committed only when the import returns.
			Db.Open(MemberDA.DatabaseFullPath);
      	  	Db.TransInBegin();
      	  	ReportService rs=new ReportService();
		    List<ReportEntity> lst = rs.SelectList();
		    rs.ReportImportXml(lst);
		    Db.TransInCommit();
		}

		#region BackupData
		void BackupData_Algo()
		{
			// The local database is backed up into Backup beside the program, named by the time.
			string dir = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Backup");
			// Does nothing if the folder already exists.
			System.IO.Directory.CreateDirectory(dir);
			// The name carries a 14-digit timestamp, so two backups within the same second get the
			// same name.
			new DBAccess(MemberDA.DatabaseFullPath).Backup(System.IO.Path.Combine(dir, "member_" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".db"));
		}
		#endregion	
		
		protected void MainFormSizeChanged(object sender, EventArgs e)
		{
			// Any resize, including minimize and maximize, hides the customer tree.
			tvCustomer.Visible = false;
		}
		
		#region 切换回主服务器（正常连接）
		void SwitchBackServer(string ComputerName)
		{
		}
		#endregion
		#region 窗体背景图片载入
		void ForeGroundPic_Ini(string type)
		{

		}
		#endregion
	
		void lblwechat_Click(object sender, EventArgs e)
		{
			BtnClick(sender,e);
		}
		
		#region 异常处理
		void DealErrorMsg(string sql)
		{
		}
		#endregion		

		#region 定时器2，用来读取托盘图片需要显示的文字
		protected void Timer2Tick(object sender, EventArgs e)
		{
		}
		#endregion

		void GG_Top_Refresh()
		{
		}
		
		protected void WbGG2DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
		{
		}
		
		protected void WbGGTopDocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
		{
		}
		
		void ToolStripSplitButton1ButtonClick(object sender, EventArgs e)
		{
			//如果串口字符串不为空，则关闭串口
			if (SerialPortControl.PortString != "")
			{
				// The port is closed only when a port string is set, before the workbench opens.
				SerialPortControl.ClosePort();
			}

			//打开之前的工作台
			Com.TELMEBEX.Forms.Workbench.WorkbenchManageForm form = new Workbench.WorkbenchManageForm();
			form.Show();
			time_out = "";
		}

		/// <summary>
		/// Static, so it is shared by every MainForm instance.
		/// </summary>
		static string time_out = "";

		protected override void Dispose(bool disposing)
		{
			// Also disposes the timers, the image list and the tray icon, which were created with
			// components as their container.
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new Container();
			this.panel1 = new Panel();
			this.label1 = new Label();
			this.lblSysParam = new Label();
			this.lblDefaultPassword = new Label();
			this.lblExit = new Label();
			this.panel7 = new Panel();
			this.toolStrip1 = new ToolStrip();
			this.toolStripButton1 = new ToolStripButton();
			this.toolStripSeparator1 = new ToolStripSeparator();
			this.toolStripButton2 = new ToolStripButton();
			this.toolStripButton3 = new ToolStripButton();
			this.toolStripButton4 = new ToolStripButton();
			this.toolStripSeparator2 = new ToolStripSeparator();
			this.toolStripButton5 = new ToolStripButton();
			this.toolStripButton6 = new ToolStripButton();
			this.toolStripButton7 = new ToolStripButton();
			this.toolStripButton8 = new ToolStripButton();
			this.toolStripSeparator3 = new ToolStripSeparator();
			this.toolStripButton9 = new ToolStripButton();
			this.toolStripButton10 = new ToolStripButton();
			this.toolStripButton11 = new ToolStripButton();
			this.toolStripDropDownButton1 = new ToolStripDropDownButton();
			this.toolStripMenuItem1 = new ToolStripMenuItem();
			this.toolStripMenuItem2 = new ToolStripMenuItem();
			this.toolStripMenuItem3 = new ToolStripMenuItem();
			this.toolStripMenuItem4 = new ToolStripMenuItem();
			this.toolStripSeparator4 = new ToolStripSeparator();
			this.toolStripButton12 = new ToolStripButton();
			this.toolStripButton13 = new ToolStripButton();
			this.toolStripButton14 = new ToolStripButton();
			this.toolStripButton15 = new ToolStripButton();
			this.toolStripButton16 = new ToolStripButton();
			this.toolStripButton17 = new ToolStripButton();
			this.toolStripButton18 = new ToolStripButton();
			this.toolStripButton19 = new ToolStripButton();
			this.toolStripButton20 = new ToolStripButton();
			this.toolStripButton21 = new ToolStripButton();
			this.toolStripButton22 = new ToolStripButton();
			this.statusStrip1 = new StatusStrip();
			this.toolStripStatusLabel1 = new ToolStripStatusLabel();
			this.toolStripStatusLabel2 = new ToolStripStatusLabel();
			this.toolStripStatusLabel3 = new ToolStripStatusLabel();
			this.toolStripStatusLabel5 = new ToolStripStatusLabel();
			this.toolStripStatusLabel4 = new ToolStripStatusLabel();
			this.toolStripStatusLabel6 = new ToolStripStatusLabel();
			this.tslVerifyCode = new ToolStripLabel();
			this.tslDbType = new ToolStripLabel();
			this.tslConnString = new ToolStripLabel();
			this.tslConnections = new ToolStripLabel();
			this.panel8 = new Panel();
			this.panel2 = new Panel();
			this.tvCustomer = new TreeView();
			this.imageList1 = new ImageList(this.components);
			this.label2 = new Label();
			this.panel9 = new Panel();
			this.panel15 = new Panel();
			this.panel3 = new Panel();
			this.tabControlEx1 = new TabControlEx();
			this.tabPage1 = new TabPage();
			this.panel6 = new Panel();
			this.panel13 = new Panel();
			this.pictureBox1 = new PictureBox();
			this.label7 = new Label();
			this.panel11 = new Panel();
			this.panel5 = new Panel();
			this.panel14 = new Panel();
			this.label6 = new Label();
			this.label5 = new Label();
			this.panel12 = new Panel();
			this.groupBox1 = new GroupBox();
			this.lblClass1 = new Label();
			this.lblClass2 = new Label();
			this.lblClass3 = new Label();
			this.lblClass4 = new Label();
			this.panel10 = new Panel();
			this.panel4 = new Panel();
			this.label3 = new Label();
			this.label4 = new Label();
			this.tabPage2 = new TabPage();
			this.wbGG2 = new WebBrowser();
			this.wbGGTop = new WebBrowser();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.timer2 = new System.Windows.Forms.Timer(this.components);
			this.notifyIcon1 = new NotifyIcon(this.components);
			this.panel1.SuspendLayout();
			this.toolStrip1.SuspendLayout();
			this.statusStrip1.SuspendLayout();
			this.panel2.SuspendLayout();
			this.panel3.SuspendLayout();
			this.tabControlEx1.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.panel6.SuspendLayout();
			this.panel13.SuspendLayout();
			((ISupportInitialize)this.pictureBox1).BeginInit();
			this.panel5.SuspendLayout();
			this.panel14.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.panel4.SuspendLayout();
			this.tabPage2.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.BackColor = Color.FromArgb(252, 241, 228);
			this.panel1.Controls.Add(this.label1);
			this.panel1.Controls.Add(this.lblSysParam);
			this.panel1.Controls.Add(this.lblDefaultPassword);
			this.panel1.Controls.Add(this.lblExit);
			this.panel1.Dock = DockStyle.Top;
			this.panel1.Location = new Point(0, 0);
			this.panel1.Size = new Size(1024, 32);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new Font("宋体", 10.5F, FontStyle.Bold);
			this.label1.Location = new Point(10, 9);
			this.label1.Text = "客户与会员管理";
			this.label1.Click += new EventHandler(this.Label1Click);
			// 
			// lblSysParam
			// 
			this.lblSysParam.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.lblSysParam.Cursor = Cursors.Hand;
			this.lblSysParam.Location = new Point(814, 6);
			this.lblSysParam.Size = new Size(70, 20);
			this.lblSysParam.Text = "系统参数";
			this.lblSysParam.TextAlign = ContentAlignment.MiddleCenter;
			this.lblSysParam.Click += new EventHandler(this.LblSysParamClick);
			this.lblSysParam.MouseLeave += new EventHandler(this.LblSysParamMouseLeave);
			this.lblSysParam.MouseMove += new MouseEventHandler(this.LblSysParamMouseMove);
			// 
			// lblDefaultPassword
			// 
			this.lblDefaultPassword.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.lblDefaultPassword.Cursor = Cursors.Hand;
			this.lblDefaultPassword.Location = new Point(890, 6);
			this.lblDefaultPassword.Size = new Size(70, 20);
			this.lblDefaultPassword.Text = "修改密码";
			this.lblDefaultPassword.TextAlign = ContentAlignment.MiddleCenter;
			this.lblDefaultPassword.Click += new EventHandler(this.LblDefaultPasswordClick);
			this.lblDefaultPassword.MouseLeave += new EventHandler(this.LblSysParamMouseLeave);
			this.lblDefaultPassword.MouseMove += new MouseEventHandler(this.LblSysParamMouseMove);
			// 
			// lblExit
			// 
			this.lblExit.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.lblExit.Cursor = Cursors.Hand;
			this.lblExit.Location = new Point(966, 6);
			this.lblExit.Size = new Size(50, 20);
			this.lblExit.Text = "退出";
			this.lblExit.TextAlign = ContentAlignment.MiddleCenter;
			this.lblExit.Click += new EventHandler(this.LblExitClick);
			this.lblExit.MouseLeave += new EventHandler(this.LblExitMouseLeave);
			this.lblExit.MouseMove += new MouseEventHandler(this.LblExitMouseMove);
			// 
			// panel7
			// 
			this.panel7.BackColor = Color.FromArgb(224, 196, 164);
			this.panel7.Dock = DockStyle.Top;
			this.panel7.Location = new Point(0, 32);
			this.panel7.Size = new Size(1024, 1);
			// 
			// toolStrip1
			// 
			this.toolStrip1.BackColor = Color.FromArgb(252, 241, 228);
			this.toolStrip1.Font = new Font("宋体", 9F);
			this.toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
			this.toolStrip1.Items.AddRange(new ToolStripItem[] {
									this.toolStripButton1,
									this.toolStripSeparator1,
									this.toolStripButton2,
									this.toolStripButton3,
									this.toolStripButton4,
									this.toolStripSeparator2,
									this.toolStripButton5,
									this.toolStripButton6,
									this.toolStripButton7,
									this.toolStripButton8,
									this.toolStripSeparator3,
									this.toolStripButton9,
									this.toolStripButton10,
									this.toolStripButton11,
									this.toolStripDropDownButton1,
									this.toolStripSeparator4,
									this.toolStripButton12,
									this.toolStripButton13,
									this.toolStripButton14,
									this.toolStripButton15,
									this.toolStripButton16,
									this.toolStripButton17,
									this.toolStripButton18,
									this.toolStripButton19,
									this.toolStripButton20,
									this.toolStripButton21,
									this.toolStripButton22});
			this.toolStrip1.LayoutStyle = ToolStripLayoutStyle.Flow;
			this.toolStrip1.Location = new Point(0, 33);
			this.toolStrip1.Size = new Size(1024, 25);
			// 
			// toolStripButton1
			// 
			this.toolStripButton1.Text = "主页";
			this.toolStripButton1.MouseLeave += new EventHandler(this.Menu2MouseLeave);
			this.toolStripButton1.MouseMove += new MouseEventHandler(this.Menu5MouseMove);
			// 
			// toolStripButton2
			// 
			this.toolStripButton2.Text = "客户";
			this.toolStripButton2.MouseLeave += new EventHandler(this.Menu2MouseLeave);
			this.toolStripButton2.MouseMove += new MouseEventHandler(this.Menu5MouseMove);
			// 
			// toolStripButton3
			// 
			this.toolStripButton3.Text = "会员";
			this.toolStripButton3.MouseLeave += new EventHandler(this.Menu2MouseLeave);
			this.toolStripButton3.MouseMove += new MouseEventHandler(this.Menu5MouseMove);
			// 
			// toolStripButton4
			// 
			this.toolStripButton4.Text = "积分";
			this.toolStripButton4.MouseLeave += new EventHandler(this.Menu2MouseLeave);
			this.toolStripButton4.MouseMove += new MouseEventHandler(this.Menu5MouseMove);
			// 
			// toolStripButton5
			// 
			this.toolStripButton5.Text = "销售";
			this.toolStripButton5.MouseLeave += new EventHandler(this.Menu2MouseLeave);
			this.toolStripButton5.MouseMove += new MouseEventHandler(this.Menu5MouseMove);
			// 
			// toolStripButton6
			// 
			this.toolStripButton6.Text = "维修";
			this.toolStripButton6.MouseLeave += new EventHandler(this.Menu2MouseLeave);
			this.toolStripButton6.MouseMove += new MouseEventHandler(this.Menu5MouseMove);
			// 
			// toolStripButton7
			// 
			this.toolStripButton7.Text = "保修";
			this.toolStripButton7.MouseLeave += new EventHandler(this.Menu2MouseLeave);
			this.toolStripButton7.MouseMove += new MouseEventHandler(this.Menu5MouseMove);
			// 
			// toolStripButton8
			// 
			this.toolStripButton8.Text = "库存";
			this.toolStripButton8.MouseLeave += new EventHandler(this.Menu2MouseLeave);
			this.toolStripButton8.MouseMove += new MouseEventHandler(this.Menu5MouseMove);
			// 
			// toolStripButton9
			// 
			this.toolStripButton9.Text = "短信";
			this.toolStripButton9.MouseLeave += new EventHandler(this.Menu2MouseLeave);
			this.toolStripButton9.MouseMove += new MouseEventHandler(this.Menu5MouseMove);
			// 
			// toolStripButton10
			// 
			this.toolStripButton10.Text = "邮件";
			this.toolStripButton10.MouseLeave += new EventHandler(this.Menu2MouseLeave);
			this.toolStripButton10.MouseMove += new MouseEventHandler(this.Menu5MouseMove);
			// 
			// toolStripButton11
			// 
			this.toolStripButton11.Text = "通知";
			this.toolStripButton11.MouseLeave += new EventHandler(this.Menu2MouseLeave);
			this.toolStripButton11.MouseMove += new MouseEventHandler(this.Menu5MouseMove);
			// 
			// toolStripDropDownButton1
			// 
			this.toolStripDropDownButton1.DisplayStyle = ToolStripItemDisplayStyle.Text;
			this.toolStripDropDownButton1.DropDownItems.AddRange(new ToolStripItem[] {
									this.toolStripMenuItem1,
									this.toolStripMenuItem2,
									this.toolStripMenuItem3,
									this.toolStripMenuItem4});
			this.toolStripDropDownButton1.Text = "报表";
			// 
			// toolStripMenuItem1
			// 
			this.toolStripMenuItem1.Text = "销售情况总览";
			this.toolStripMenuItem1.Click += new EventHandler(this.MenuClick);
			// 
			// toolStripMenuItem2
			// 
			this.toolStripMenuItem2.Text = "开发量统计";
			this.toolStripMenuItem2.Click += new EventHandler(this.MenuClick);
			// 
			// toolStripMenuItem3
			// 
			this.toolStripMenuItem3.Text = "会员消费统计";
			this.toolStripMenuItem3.Click += new EventHandler(this.MenuClick);
			// 
			// toolStripMenuItem4
			// 
			this.toolStripMenuItem4.Text = "会员积分统计";
			this.toolStripMenuItem4.Click += new EventHandler(this.MenuClick);
			// 
			// toolStripButton12
			// 
			this.toolStripButton12.Text = "员工";
			this.toolStripButton12.MouseLeave += new EventHandler(this.Menu2MouseLeave);
			this.toolStripButton12.MouseMove += new MouseEventHandler(this.Menu5MouseMove);
			// 
			// toolStripButton13
			// 
			this.toolStripButton13.Text = "权限";
			this.toolStripButton13.MouseLeave += new EventHandler(this.Menu2MouseLeave);
			this.toolStripButton13.MouseMove += new MouseEventHandler(this.Menu5MouseMove);
			// 
			// toolStripButton14
			// 
			this.toolStripButton14.Text = "备份";
			this.toolStripButton14.MouseLeave += new EventHandler(this.Menu2MouseLeave);
			this.toolStripButton14.MouseMove += new MouseEventHandler(this.Menu5MouseMove);
			// 
			// toolStripButton15
			// 
			this.toolStripButton15.Text = "日志";
			this.toolStripButton15.MouseLeave += new EventHandler(this.Menu2MouseLeave);
			this.toolStripButton15.MouseMove += new MouseEventHandler(this.Menu5MouseMove);
			// 
			// toolStripButton16
			// 
			this.toolStripButton16.Text = "设置";
			this.toolStripButton16.MouseLeave += new EventHandler(this.Menu2MouseLeave);
			this.toolStripButton16.MouseMove += new MouseEventHandler(this.Menu5MouseMove);
			// 
			// toolStripButton17
			// 
			this.toolStripButton17.Text = "今日提醒";
			this.toolStripButton17.Click += new EventHandler(this.ToolStripButton17Click);
			this.toolStripButton17.MouseLeave += new EventHandler(this.Menu2MouseLeave);
			this.toolStripButton17.MouseMove += new MouseEventHandler(this.Menu5MouseMove);
			// 
			// toolStripButton18
			// 
			this.toolStripButton18.Text = "工作台";
			this.toolStripButton18.MouseLeave += new EventHandler(this.Menu2MouseLeave);
			this.toolStripButton18.MouseMove += new MouseEventHandler(this.Menu5MouseMove);
			// 
			// toolStripButton19
			// 
			this.toolStripButton19.Text = "帮助";
			this.toolStripButton19.MouseLeave += new EventHandler(this.Menu2MouseLeave);
			this.toolStripButton19.MouseMove += new MouseEventHandler(this.Menu5MouseMove);
			// 
			// toolStripButton20
			// 
			this.toolStripButton20.Text = "关于";
			this.toolStripButton20.MouseLeave += new EventHandler(this.Menu2MouseLeave);
			this.toolStripButton20.MouseMove += new MouseEventHandler(this.Menu5MouseMove);
			// 
			// toolStripButton21
			// 
			this.toolStripButton21.Text = "快速查找";
			this.toolStripButton21.Click += new EventHandler(this.ToolStripButton21Click);
			this.toolStripButton21.MouseLeave += new EventHandler(this.Menu2MouseLeave);
			this.toolStripButton21.MouseMove += new MouseEventHandler(this.Menu5MouseMove);
			// 
			// toolStripButton22
			// 
			this.toolStripButton22.Text = "锁定";
			this.toolStripButton22.MouseLeave += new EventHandler(this.Menu2MouseLeave);
			this.toolStripButton22.MouseMove += new MouseEventHandler(this.Menu5MouseMove);
			// 
			// statusStrip1
			// 
			this.statusStrip1.BackColor = Color.FromArgb(252, 241, 228);
			this.statusStrip1.Items.AddRange(new ToolStripItem[] {
									this.toolStripStatusLabel1,
									this.toolStripStatusLabel2,
									this.toolStripStatusLabel3,
									this.toolStripStatusLabel5,
									this.toolStripStatusLabel4,
									this.toolStripStatusLabel6,
									this.tslVerifyCode,
									this.tslDbType,
									this.tslConnString,
									this.tslConnections});
			this.statusStrip1.Location = new Point(0, 678);
			this.statusStrip1.ShowItemToolTips = true;
			this.statusStrip1.Size = new Size(1024, 22);
			// 
			// toolStripStatusLabel1
			// 
			this.toolStripStatusLabel1.Text = "就绪";
			// 
			// toolStripStatusLabel2
			// 
			this.toolStripStatusLabel2.IsLink = true;
			this.toolStripStatusLabel2.Text = "销售信息表";
			this.toolStripStatusLabel2.Click += new EventHandler(this.ToolStripStatusLabel2Click);
			// 
			// toolStripStatusLabel3
			// 
			this.toolStripStatusLabel3.IsLink = true;
			this.toolStripStatusLabel3.Text = "销售统计表";
			this.toolStripStatusLabel3.Click += new EventHandler(this.ToolStripStatusLabel3Click);
			// 
			// toolStripStatusLabel5
			// 
			this.toolStripStatusLabel5.IsLink = true;
			this.toolStripStatusLabel5.Text = "诊断次数与维修次数统计";
			this.toolStripStatusLabel5.Click += new EventHandler(this.ToolStripStatusLabel5Click);
			// 
			// toolStripStatusLabel4
			// 
			this.toolStripStatusLabel4.IsLink = true;
			this.toolStripStatusLabel4.Text = "帮助";
			this.toolStripStatusLabel4.Click += new EventHandler(this.ToolStripStatusLabel4Click);
			// 
			// toolStripStatusLabel6
			// 
			this.toolStripStatusLabel6.Spring = true;
			// 
			// tslVerifyCode
			// 
			this.tslVerifyCode.Text = "";
			// 
			// tslDbType
			// 
			this.tslDbType.Text = "数据库";
			// 
			// tslConnString
			// 
			this.tslConnString.AutoSize = false;
			this.tslConnString.AutoToolTip = true;
			this.tslConnString.Size = new Size(360, 17);
			this.tslConnString.Text = "连接字符串";
			this.tslConnString.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// tslConnections
			// 
			this.tslConnections.Text = "连接数:0";
			// 
			// panel8
			// 
			this.panel8.BackColor = Color.FromArgb(224, 196, 164);
			this.panel8.Dock = DockStyle.Bottom;
			this.panel8.Location = new Point(0, 677);
			this.panel8.Size = new Size(1024, 1);
			// 
			// panel2
			// 
			this.panel2.BackColor = Color.White;
			this.panel2.Controls.Add(this.tvCustomer);
			this.panel2.Controls.Add(this.label2);
			this.panel2.Controls.Add(this.panel9);
			this.panel2.Dock = DockStyle.Left;
			this.panel2.Location = new Point(0, 58);
			this.panel2.Size = new Size(180, 619);
			// 
			// tvCustomer
			// 
			this.tvCustomer.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.tvCustomer.BorderStyle = BorderStyle.None;
			this.tvCustomer.HideSelection = false;
			this.tvCustomer.ImageList = this.imageList1;
			this.tvCustomer.Location = new Point(0, 28);
			this.tvCustomer.Size = new Size(179, 591);
			this.tvCustomer.AfterSelect += new TreeViewEventHandler(this.TvCustomerAfterSelect);
			this.tvCustomer.Click += new EventHandler(this.TvCustomerClick);
			// 
			// imageList1
			// 
			this.imageList1.ColorDepth = ColorDepth.Depth32Bit;
			this.imageList1.ImageSize = new Size(16, 16);
			this.imageList1.TransparentColor = Color.Transparent;
			// 
			// label2
			// 
			this.label2.BackColor = Color.FromArgb(252, 241, 228);
			this.label2.Cursor = Cursors.Hand;
			this.label2.Dock = DockStyle.Top;
			this.label2.Font = new Font("宋体", 9F, FontStyle.Bold);
			this.label2.Location = new Point(0, 0);
			this.label2.Padding = new Padding(8, 0, 0, 0);
			this.label2.Size = new Size(179, 28);
			this.label2.Text = "客户";
			this.label2.TextAlign = ContentAlignment.MiddleLeft;
			this.label2.Click += new EventHandler(this.Label2Click);
			// 
			// panel9
			// 
			this.panel9.BackColor = Color.FromArgb(224, 196, 164);
			this.panel9.Dock = DockStyle.Right;
			this.panel9.Location = new Point(179, 0);
			this.panel9.Size = new Size(1, 619);
			// 
			// panel15
			// 
			this.panel15.BackColor = Color.FromArgb(252, 241, 228);
			this.panel15.Dock = DockStyle.Left;
			this.panel15.Location = new Point(180, 58);
			this.panel15.Size = new Size(4, 619);
			// 
			// panel3
			// 
			this.panel3.Controls.Add(this.tabControlEx1);
			this.panel3.Dock = DockStyle.Fill;
			this.panel3.Location = new Point(184, 58);
			this.panel3.Size = new Size(840, 619);
			// 
			// tabControlEx1
			// 
			this.tabControlEx1.Controls.Add(this.tabPage1);
			this.tabControlEx1.Controls.Add(this.tabPage2);
			this.tabControlEx1.Dock = DockStyle.Fill;
			this.tabControlEx1.Location = new Point(0, 0);
			this.tabControlEx1.SelectedIndex = 0;
			this.tabControlEx1.Size = new Size(840, 619);
			// 
			// tabPage1
			// 
			this.tabPage1.BackColor = Color.White;
			this.tabPage1.Controls.Add(this.panel6);
			this.tabPage1.Controls.Add(this.panel11);
			this.tabPage1.Controls.Add(this.panel5);
			this.tabPage1.Controls.Add(this.panel10);
			this.tabPage1.Controls.Add(this.panel4);
			this.tabPage1.Location = new Point(4, 22);
			this.tabPage1.Size = new Size(832, 593);
			this.tabPage1.Text = "主页";
			// 
			// panel6
			// 
			this.panel6.Controls.Add(this.panel13);
			this.panel6.Controls.Add(this.label7);
			this.panel6.Dock = DockStyle.Fill;
			this.panel6.Location = new Point(421, 41);
			this.panel6.Padding = new Padding(8);
			this.panel6.Size = new Size(411, 552);
			// 
			// panel13
			// 
			this.panel13.Controls.Add(this.pictureBox1);
			this.panel13.Dock = DockStyle.Fill;
			this.panel13.Location = new Point(8, 36);
			this.panel13.Size = new Size(395, 508);
			// 
			// pictureBox1
			// 
			this.pictureBox1.Dock = DockStyle.Fill;
			this.pictureBox1.Location = new Point(0, 0);
			this.pictureBox1.Size = new Size(395, 508);
			this.pictureBox1.SizeMode = PictureBoxSizeMode.Zoom;
			this.pictureBox1.TabStop = false;
			// 
			// label7
			// 
			this.label7.Dock = DockStyle.Top;
			this.label7.Font = new Font("宋体", 10.5F, FontStyle.Bold);
			this.label7.Location = new Point(8, 8);
			this.label7.Size = new Size(395, 28);
			this.label7.Text = "欢迎使用客户与会员管理";
			this.label7.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// panel11
			// 
			this.panel11.BackColor = Color.FromArgb(224, 196, 164);
			this.panel11.Dock = DockStyle.Left;
			this.panel11.Location = new Point(420, 41);
			this.panel11.Size = new Size(1, 552);
			// 
			// panel5
			// 
			this.panel5.Controls.Add(this.panel14);
			this.panel5.Controls.Add(this.panel12);
			this.panel5.Controls.Add(this.groupBox1);
			this.panel5.Dock = DockStyle.Left;
			this.panel5.Location = new Point(0, 41);
			this.panel5.Padding = new Padding(8);
			this.panel5.Size = new Size(420, 552);
			// 
			// panel14
			// 
			this.panel14.Controls.Add(this.label6);
			this.panel14.Controls.Add(this.label5);
			this.panel14.Dock = DockStyle.Fill;
			this.panel14.Location = new Point(8, 172);
			this.panel14.Size = new Size(404, 372);
			// 
			// label6
			// 
			this.label6.Dock = DockStyle.Fill;
			this.label6.Location = new Point(0, 26);
			this.label6.Padding = new Padding(4);
			this.label6.Size = new Size(404, 346);
			this.label6.Text = "点击工具栏中的“今日提醒”，查看今天需要处理的保修、会员和生日提醒。";
			// 
			// label5
			// 
			this.label5.BackColor = Color.FromArgb(252, 241, 228);
			this.label5.Dock = DockStyle.Top;
			this.label5.Font = new Font("宋体", 9F, FontStyle.Bold);
			this.label5.Location = new Point(0, 0);
			this.label5.Size = new Size(404, 26);
			this.label5.Text = "今日提醒";
			this.label5.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// panel12
			// 
			this.panel12.Dock = DockStyle.Top;
			this.panel12.Location = new Point(8, 164);
			this.panel12.Size = new Size(404, 8);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.lblClass1);
			this.groupBox1.Controls.Add(this.lblClass2);
			this.groupBox1.Controls.Add(this.lblClass3);
			this.groupBox1.Controls.Add(this.lblClass4);
			this.groupBox1.Dock = DockStyle.Top;
			this.groupBox1.Location = new Point(8, 8);
			this.groupBox1.Size = new Size(404, 156);
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "公告栏";
			// 
			// lblClass1
			// 
			this.lblClass1.AutoEllipsis = true;
			this.lblClass1.Cursor = Cursors.Hand;
			this.lblClass1.Location = new Point(12, 24);
			this.lblClass1.Size = new Size(380, 26);
			this.lblClass1.Text = "公告一";
			this.lblClass1.TextAlign = ContentAlignment.MiddleLeft;
			this.lblClass1.MouseMove += new MouseEventHandler(this.labelClassMouseMove);
			// 
			// lblClass2
			// 
			this.lblClass2.AutoEllipsis = true;
			this.lblClass2.Cursor = Cursors.Hand;
			this.lblClass2.Location = new Point(12, 56);
			this.lblClass2.Size = new Size(380, 26);
			this.lblClass2.Text = "公告二";
			this.lblClass2.TextAlign = ContentAlignment.MiddleLeft;
			this.lblClass2.MouseMove += new MouseEventHandler(this.labelClassMouseMove);
			// 
			// lblClass3
			// 
			this.lblClass3.AutoEllipsis = true;
			this.lblClass3.Cursor = Cursors.Hand;
			this.lblClass3.Location = new Point(12, 88);
			this.lblClass3.Size = new Size(380, 26);
			this.lblClass3.Text = "公告三";
			this.lblClass3.TextAlign = ContentAlignment.MiddleLeft;
			this.lblClass3.MouseMove += new MouseEventHandler(this.labelClassMouseMove);
			// 
			// lblClass4
			// 
			this.lblClass4.AutoEllipsis = true;
			this.lblClass4.Cursor = Cursors.Hand;
			this.lblClass4.Location = new Point(12, 120);
			this.lblClass4.Size = new Size(380, 26);
			this.lblClass4.Text = "公告四";
			this.lblClass4.TextAlign = ContentAlignment.MiddleLeft;
			this.lblClass4.MouseMove += new MouseEventHandler(this.labelClassMouseMove);
			// 
			// panel10
			// 
			this.panel10.BackColor = Color.FromArgb(224, 196, 164);
			this.panel10.Dock = DockStyle.Top;
			this.panel10.Location = new Point(0, 40);
			this.panel10.Size = new Size(832, 1);
			// 
			// panel4
			// 
			this.panel4.Controls.Add(this.label3);
			this.panel4.Controls.Add(this.label4);
			this.panel4.Dock = DockStyle.Top;
			this.panel4.Location = new Point(0, 0);
			this.panel4.Size = new Size(832, 40);
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Font = new Font("宋体", 12F, FontStyle.Bold);
			this.label3.Location = new Point(10, 12);
			this.label3.Text = "我的工作台";
			// 
			// label4
			// 
			this.label4.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.label4.ForeColor = Color.DimGray;
			this.label4.Location = new Point(502, 13);
			this.label4.Size = new Size(320, 18);
			this.label4.Text = "提示：点击左侧“客户”显示或隐藏客户列表";
			this.label4.TextAlign = ContentAlignment.MiddleRight;
			// 
			// tabPage2
			// 
			this.tabPage2.Controls.Add(this.wbGG2);
			this.tabPage2.Controls.Add(this.wbGGTop);
			this.tabPage2.Location = new Point(4, 22);
			this.tabPage2.Size = new Size(832, 593);
			this.tabPage2.Text = "公告";
			// 
			// wbGG2
			// 
			this.wbGG2.Dock = DockStyle.Fill;
			this.wbGG2.Location = new Point(0, 160);
			this.wbGG2.MinimumSize = new Size(20, 20);
			this.wbGG2.Size = new Size(832, 433);
			this.wbGG2.DocumentCompleted += new WebBrowserDocumentCompletedEventHandler(this.WbGG2DocumentCompleted);
			// 
			// wbGGTop
			// 
			this.wbGGTop.Dock = DockStyle.Top;
			this.wbGGTop.Location = new Point(0, 0);
			this.wbGGTop.MinimumSize = new Size(20, 20);
			this.wbGGTop.ScrollBarsEnabled = false;
			this.wbGGTop.Size = new Size(832, 160);
			this.wbGGTop.DocumentCompleted += new WebBrowserDocumentCompletedEventHandler(this.WbGGTopDocumentCompleted);
			// 
			// timer1
			// 
			this.timer1.Enabled = true;
			this.timer1.Interval = 1000;
			this.timer1.Tick += new EventHandler(this.Timer1Tick);
			// 
			// timer2
			// 
			this.timer2.Interval = 1000;
			this.timer2.Tick += new EventHandler(this.Timer2Tick);
			// 
			// notifyIcon1
			// 
			this.notifyIcon1.Text = "客户与会员管理";
			this.notifyIcon1.Visible = false;
			// 
			// MainForm
			// 
			this.BackColor = Color.FromArgb(252, 241, 228);
			this.ClientSize = new Size(1024, 700);
			this.Controls.Add(this.panel3);
			this.Controls.Add(this.panel15);
			this.Controls.Add(this.panel2);
			this.Controls.Add(this.panel8);
			this.Controls.Add(this.statusStrip1);
			this.Controls.Add(this.toolStrip1);
			this.Controls.Add(this.panel7);
			this.Controls.Add(this.panel1);
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "客户与会员管理";
			this.FormClosed += new FormClosedEventHandler(this.MainFormFormClosed);
			this.FormClosing += new FormClosingEventHandler(this.MainFormFormClosing);
			this.Load += new EventHandler(this.MainFormLoad);
			this.SizeChanged += new EventHandler(this.MainFormSizeChanged);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.statusStrip1.ResumeLayout(false);
			this.statusStrip1.PerformLayout();
			this.panel2.ResumeLayout(false);
			this.panel3.ResumeLayout(false);
			this.tabControlEx1.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.panel6.ResumeLayout(false);
			this.panel13.ResumeLayout(false);
			((ISupportInitialize)this.pictureBox1).EndInit();
			this.panel5.ResumeLayout(false);
			this.panel14.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			this.panel4.ResumeLayout(false);
			this.panel4.PerformLayout();
			this.tabPage2.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
