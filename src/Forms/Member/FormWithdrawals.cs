/*
 * A withdrawal entry form built from nineteen labels, two text boxes, a start-date picker and save
 * and cancel buttons. InitializeComponent, run by the constructor, routes the date picker's
 * ValueChanged, textBox2's TextChanged and the save button's Click to this class's handlers.
 * CardId and seeid are public fields that the creating code can set on the instance.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Com.TELMEBEX.Forms.Member
{
	/// <summary>
	/// Description of FormWithdrawals.
	/// </summary>
	public class FormWithdrawals : Form
	{
		private IContainer components;
		private GroupBox groupBox1;
		private Label label1;
		private Label label2;
		private Label label3;
		private Label label4;
		private Label label5;
		private Label label6;
		private Label label7;
		private Label label8;
		private Label label9;
		private Label label10;
		private Label label11;
		private Label label12;
		private Label label13;
		private Label label14;
		private Label label15;
		private Label label16;
		private TextBox textBox1;
		private Label label17;
		private DateTimePicker dtpStart;
		private Label label18;
		private TextBox textBox2;
		private Label label19;
		private Button btnSave;
		private Button btnCancel;
		public string CardId;
		public string seeid;

		/// <summary>
		/// Disposes the components container only when called explicitly, not from the finalizer,
		/// and then lets Form do its own cleanup.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		void InitializeComponent()
		{
			this.components = new Container();
			this.groupBox1 = new GroupBox();
			this.label1 = new Label();
			this.label2 = new Label();
			this.label3 = new Label();
			this.label4 = new Label();
			this.label5 = new Label();
			this.label6 = new Label();
			this.label7 = new Label();
			this.label8 = new Label();
			this.label9 = new Label();
			this.label10 = new Label();
			this.label11 = new Label();
			this.label12 = new Label();
			this.label13 = new Label();
			this.label14 = new Label();
			this.label15 = new Label();
			this.label16 = new Label();
			this.textBox1 = new TextBox();
			this.label17 = new Label();
			this.dtpStart = new DateTimePicker();
			this.label18 = new Label();
			this.textBox2 = new TextBox();
			this.label19 = new Label();
			this.btnSave = new Button();
			this.btnCancel = new Button();
			this.SuspendLayout();
			this.dtpStart.ValueChanged += new EventHandler(this.DtpStartValueChanged);
			this.textBox2.TextChanged += new EventHandler(this.TextBox2TextChanged);
			this.btnSave.Click += new EventHandler(this.BtnSaveClick);
			this.ResumeLayout(false);
		}

		public FormWithdrawals()
		{
			InitializeComponent();
		}
		public AppCode.Customer.CFEntity GetCfEntity(string cid)
		{
			return null ;
		}
		void DtpStartValueChanged(object sender, EventArgs e)
		{

		}
		void TextBox2TextChanged(object sender, EventArgs e)
		{

		}
		void LstSelectedIndexChanged(object sender, EventArgs e)
		{

		}
	    void BtnSaveClick(object sender, EventArgs e)
	    {

	    }
	}
}
