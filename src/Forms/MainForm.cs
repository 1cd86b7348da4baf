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
		/// <summary>
		/// These flags are static, so every MainForm and every other form reading them shares one
		/// copy. customerflag is reset to 0 after the quick search closes and is then passed to
		/// StaticClass.Update_his_datagridview.
		/// </summary>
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
		/// Filled by GG_Init; only the last four entries reach lblClass1 to lblClass4.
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
			// The handler expects a Label sender. Wired to any other control, the cast gives null
			// and the next line throws.
			Label lbl = sender as Label;
			lbl.BackColor=Color.Crimson;
			lbl.ForeColor=Color.White;
		}
		protected void LblExitMouseLeave(object sender, EventArgs e)
		{
			Label lbl = sender as Label;
			// The idle colour 252,241,228 is repeated in LblSysParamMouseLeave and
			// Menu2MouseLeave. Change all three together or hovered items will not return to the
			// bar's colour.
			lbl.BackColor=Color.FromArgb(252,241,228);
			lbl.ForeColor=Color.Black;
		}
		
		/// <summary>
		/// Notices load first, then the status labels are cleared and repainted by Refresh. The
		/// slower work below (SQLite reads, DNS lookups, series updates) runs on this UI thread
		/// afterwards.
		/// </summary>
		protected void MainFormLoad(object sender, EventArgs e)
		{
			
			Menu_Init();
			
			GG_Init();
			
			tvCustomer.Visible = false;
			tvCustomer.Dock = DockStyle.None;
			
			this.tslVerifyCode.Text = "";
			this.tslConnString.Text = "";
			this.tslDbType.Text = "";
			this.tslConnections.Text = "";
			
			this.Refresh();
			
			Thread thread;
			// Both INIT checks are true together, so an INIT login runs the report import and
			// BackupData_Algo on two threads at once. Threads made with new Thread are foreground
			// threads, so the process stays alive until both finish.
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
				// Warns when this computer's address differs from the ComputerIP of the
				// ServerRemoteInfo row with MainMachine=1. Any failure here (ini entry,
				// supercj5.db, DNS) is swallowed and the warning is skipped.
				try
				{
					Startup inisys = new Startup();
		        	string scdb_path = inisys.getStringConf(AppConfig.IniSysFilePath,"Database","SCWSpath");
					DBAccess db = new DBAccess(scdb_path+"\\supercj5.db");
		        	string sql="select * from ServerRemoteInfo where MainMachine=1";
		        	db.AddSqlParam("@MainMachine",1);
		        	DataTable dt = db.GetDataTable(sql);
		        	string dbip = "";
		        	// With no main-machine row, dbip stays empty, so any resolved address differs
		        	// and the warning is shown.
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
			            IPAddress[] addressList = Dns.GetHostAddresses(localN);
			            // Only the first resolved address is compared, as an exact string. A
			            // machine whose list starts with another entry, such as an IPv6 address,
			            // counts as a secondary server.
			            localIP=addressList[0].ToString();  
			            
			            if (localIP != dbip)
			            {
			              	// ShowModal blocks here, so outside INIT the report import below
			              	// starts only after this message is closed.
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
				thread = new Thread (new ThreadStart(ImportReportData));
				thread.Start();
			}
			
			// Series data is reconciled on every start. One try covers every step: the first
			// exception silently ends the rest, and rows saved before it stay saved.
			try
			{
			SeriesService ss=new SeriesService();
			SeriesSetService sss=new SeriesSetService();
			RecordService asrrs=new RecordService();
			RecordSetService arsss=new RecordSetService();
			List<SeriesEntity> sls=ss.SelectAll();
			List<SeriesSetEntity> slss=sss.SelectAll();
			List<RecordEntity> rls=asrrs.SelectAll();
			List<RecordSetEntity> rlss=arsss.SelectAll();
			foreach (RecordEntity re in rls)
			{
				// Records whose IsPointByseries is not "否" are expanded into SeriesSetEntity rows.
				// "全部" adds one row per series of BelongsBrand; any other value adds only series
				// whose Name matches it. IsPointByseriesset is then set to "否" so the expansion is
				// not repeated.
				if (re.IsPointByseries.Trim()!="否")
				{
					if (re.IsPointByseriesset.Trim()!="否")
					{
						if (re.IsPointByseriesset.Trim()=="全部")
						{
							SeriesService sers=new SeriesService();
							SeriesSetService slsets=new SeriesSetService();
							List<SeriesEntity> beries=sers.SelectList(re.BelongsBrand.Trim());
							foreach (SeriesEntity ser in beries)
							{
								SeriesSetEntity li=new SeriesSetEntity();
								li.SeriesId=ser.Id;
								li.Brand=re.Brand.Trim();
								slsets.Save(EntityState.Added, li);
							}
							
							re.IsPointByseriesset="否";
							asrrs.Save(EntityState.Modified, re);
						}
						else
						{
							SeriesService sers=new SeriesService();
							SeriesSetService slsets=new SeriesSetService();
							List<SeriesEntity> beries=sers.SelectList(re.BelongsBrand.Trim());
							foreach (SeriesEntity se in beries)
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
							asrrs.Save(EntityState.Modified, re);
						}
					}
					else
					{
						// When IsPointByseriesset is "否", it takes the Id of the first series
						// whose Name equals IsPointByseries exactly; series names are not trimmed
						// here.
						foreach (SeriesEntity se in sls)
                         {
						  if (re.IsPointByseries.Trim()==se.Name)
						  {
						   re.IsPointByseriesset=se.Id.Trim();
			               asrrs.Save(EntityState.Modified, re);
			               break;
						  }
						}
					}
				}
				
			}
			// One SeriesEntity instance is reused, and each Save with Added writes the fields as
			// set just before it, giving two rows per department. This code checks for no existing
			// row, so repeat starts depend on Save regarding duplicates.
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
			
			// Reloaded so the series added just above can be matched. Each RecordSpecial entry has
			// its series name replaced by the Id of the first series with that Name.
			List<SeriesEntity> sesl=ss.SelectAll();
			RecordSpecialService ad=new RecordSpecialService();
			List<RecordSpecialEntity> ard=ad.SelectAll();
			foreach (RecordSpecialEntity re in ard)
			{
				foreach (SeriesEntity res in sesl)
				{
					if (re.IsPointByseriesset.Trim()==res.Name)
					{
						re.IsPointByseriesset=res.Id;
						ad.Save(EntityState.Modified, re);
						break;
					}
				}
			}
            // Customers whose Brand matches no Depart Id.
            var customerSeries = (from customer in RecordSpecialDA.SqliteDataContext.Customers
                                  where !(from brands in RecordSpecialDA.DepartsDataContext.Departs
                                          where brands.Id == customer.Brand
                                          select brands.Id).Contains(customer.Brand)
                                  select customer).ToList();
            // Series names of those customers not yet in Series, each taken once. Example: series
            // A, A and B, with only B stored, gives one insert for A with Brand "是其他品牌".
            var distinctSeires = (from cSeries in customerSeries
                                  where !(from series in RecordSpecialDA.SqliteDataContext.Series select series.Name).Contains(cSeries.Series)
                                  select cSeries.Series).Distinct().ToList();

            if (distinctSeires.Count > 0)
            {
                foreach (var name in distinctSeires)
                {
                    RecordSpecialDA.Insert(new SeriesEntity() { Name = name, Brand = "是其他品牌" }, EntityState.Added);
                }
            }
			}
			catch
			{
				
			}
			// Outside the try, so the machine tool starts even if the series updates failed. The
			// mode follows whether the serial port is connected.
			SerialPortControl sp = new SerialPortControl();
			if (sp.IsConn)
				MachineTool.Start(MachineType.SerialPort);
			else
				MachineTool.Start(MachineType.NoSerialPort);
			
		}
		protected void LblExitClick(object sender, EventArgs e)
		{
			// Close raises FormClosing, which cancels it and hands over to FormExit.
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
			// CardId must be set before ShowDialog. The dialog is modal, so this handler waits
			// until it closes.
			FormPassword fpassword=new FormPassword();
			UserInfoService ifur1=new UserInfoService();
			fpassword.CardId=Login.CardId;
			fpassword.ShowDialog();
		}
		/// <summary>
		/// The label is enabled exactly when UserPurview for Name has Mb set.
		/// </summary>
		void SetUserPurview(Label lbl,string Name)
		{
			UserPurview ifur = new UserPurview(Name);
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
			ReportSum(sender is ToolStripItem ? ((ToolStripItem)sender).Text : ((Control)sender).Text);
		}
		void ReportSum(string menu_Text)
		{
			// Matched against the exact menu text; unknown text opens nothing. Each match opens a
			// new modeless window, so repeated clicks open further copies.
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
			btnmore.Image = Properties.Resources.morewhitein;
			
			// ShowDialog blocks, so customerflag is reset and the history grid refreshed only
			// after the search window closes.
			FormQuickSearch f = new FormQuickSearch();
            f.ShowDialog();
            customerflag = 0;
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
			// The layout comes from the style registered for "销售信息表". When its StyleSheet has no
			// Id, "sale.xml" is used instead.
			ReportService rs=new ReportService();
      	  	ReportEntity re=new ReportEntity();
			this.Cursor=Cursors.WaitCursor;
			StyleXmlPathTService sps=new StyleXmlPathTService();
			StyleSheetService ssbs=new StyleSheetService();
			StyleXmlPathTEntity rit=sps.SelectOne("销售信息表");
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
			// Reached only on the normal path; an exception above leaves the wait cursor showing.
			this.Cursor=Cursors.Arrow;
		}

		protected void ToolStripStatusLabel3Click(object sender, EventArgs e)
		{
			// Same lookup as above for "销售统计表", falling back to "salestatistics.xml". The cursor
			// is not changed here.
			ReportService rs=new ReportService();
      	  	ReportEntity re=new ReportEntity();
			StyleXmlPathTService sps=new StyleXmlPathTService();
			StyleSheetService ssbs=new StyleSheetService();
			StyleXmlPathTEntity rit=sps.SelectOne("销售统计表");
			StyleSheetEntity ssbe=ssbs.SelectOne(rit.StyleId.Trim());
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
		/// <summary>
		/// Closing is always cancelled, and FormExit, given this form as PreviousForm, takes over.
		/// Each close attempt creates a new FormExit.
		/// </summary>
		protected void MainFormFormClosing(object sender, FormClosingEventArgs e)
		{
							
			FormExit MForm = new FormExit {PreviousForm = this};
			
			// CreateControl forces the handle to exist before Show and ShowMsg run.
			if (!MForm.IsHandleCreated)
				MForm.CreateControl();

			MForm.Show(); 
			MForm.ShowMsg();
			e.Cancel = true;
	
		}
		
		#region 公告栏相关代码
		void labelClassMouseMove(object sender, MouseEventArgs e)
		{
			Label lbl = sender as Label;
			lbl.BackColor=Color.FromArgb(172,177,236);
		}
		
		/// <summary>
		/// Labels are cleared first, so with fewer than four notices the rest stay blank. They read
		/// the list from the end: with 6 notices, lblClass1 to lblClass4 show items 5, 4, 3 and 2.
		/// </summary>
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
		/// <summary>
		/// A Windows Forms timer, so this runs on the UI thread and may set labels directly.
		/// </summary>
		protected void Timer1Tick(object sender, EventArgs e)
		{
			MainFormObj_Refresh();
		}

		private void MainFormObj_Refresh()
		{
			// The connection string is filled only while the label is empty, so after the first
			// tick it is not read again.
			if (this.tslConnString.Text.Trim()=="")
			{
				if (AppConfig.IsLocalStartup)
				{
				    this.tslConnString.Text=AppConfig.RemoteConnString.ToString();
				}
				else
				{ 
				    this.tslConnString.Text=AppConfig.LocalConnString.ToString();
				}
			}
	        if (this.tslConnString.Text.Trim()!="")
			{
	        	 // The type is guessed in this order: text starting with "Data Source" is SQLite;
	        	 // otherwise text containing "Password" is SQLServer; otherwise MySQL. Example:
	        	 // "Server=h;Password=p" shows SQLServer.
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
			string aa = DBAccess.AccessMessage;
		    IAsyncResult ar =  new  MainFormInvokeObj(aa).RealConnections(out number);
		    // A count of 0 leaves the previous text in place.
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
			// Toggles; MainFormSizeChanged hides the tree again whenever the window resizes.
			tvCustomer.Visible = !tvCustomer.Visible;
		}
		#endregion

		
		//========================================
		void ImportReportData()
		{
			// Runs on a worker thread. Nothing catches here: an exception escaping this thread is
			// unhandled and ends the process, and the transaction is left uncommitted.
			DBAccess Db=new DBAccess();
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
			System.IO.Directory.CreateDirectory(dir);
			new DBAccess(MemberDA.DatabaseFullPath).Backup(System.IO.Path.Combine(dir, "member_" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".db"));
		}
		#endregion	
		
		protected void MainFormSizeChanged(object sender, EventArgs e)
		{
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
				SerialPortControl.ClosePort();
			}

			//打开之前的工作台
			Com.TELMEBEX.Forms.Workbench.WorkbenchManageForm form = new Workbench.WorkbenchManageForm();
			// Shown modeless; time_out is cleared right after it opens.
			form.Show();
			time_out = "";
		}

		/// <summary>
		/// Static, so shared by all MainForm instances.
		/// </summary>
		static string time_out = "";

		protected override void Dispose(bool disposing)
		{
		}

		private void InitializeComponent()
		{
		}
	}
}
