/*
 * A Windows Forms dialog with text boxes for contact, phone, mobile, address, memo, quantity, unit
 * cost and sale price, plus submit and cancel buttons and key-up handlers on some of the text
 * boxes. Its public fields dbName, lstProduct and product_mainkey can be set or read by the code
 * that opens it. The constructor creates the controls and then passes the form to
 * Com.Global.SetWindowsFormSize.
 */
using Com.TELMEBEX.AppCode;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Com.TELMEBEX.AppCode.NewSys;

namespace Com.TELMEBEX.Forms.Salerecord
{
	public class FormProduct : Form
	{
		public string dbName;
		/// <summary>
		/// Public list of NewEntity with no initializer, so it is null until the caller or the form
		/// assigns one.
		/// </summary>
		public List<NewEntity> lstProduct;
		public string product_mainkey;
		private IContainer components;
		private Button BtnCancle;
		private Button BtnSubmit;
		private Label label4;
		private GroupBox groupBox4;
		private TextBox txtConName;
		private TextBox txtContact;
		private TextBox txtMobile;
		private TextBox txtAddr;
		private TextBox txtMemo;
		private TextBox txtConPhone;
		private Label label3;
		private Label label29;
		private Label label36;
		private Label label35;
		private Label label5;
		private Label label6;
		private Panel panel1;
		private TextBox txtNum;
		private TextBox txtUnit_cost;
		private Label label14;
		private TextBox txtSalePrice;
		private Label label1;
		protected void FormProductLoad(object sender, EventArgs e)
		{
		}
		private string GetUnitCost(string warehouse, string product_spec, string sDate)
		{
			return null;
		}
		private string GetMemberInfo(string value, string fiel)
		{
			return null;
		}
		protected void BtnSubmitClick(object sender, EventArgs e)
		{
		}
		protected void BtnCancleClick(object sender, EventArgs e)
		{
		}
		protected void TxtKeyUp(object sender, KeyEventArgs e)
		{
		}
		private void InitializeComponent()
		{
		}
		public FormProduct()
		{
			this.InitializeComponent();
			// Runs after InitializeComponent, so the sizing call sees the form as
			// InitializeComponent left it.
			Com.Global.SetWindowsFormSize(this);
		}
		private void txtConPhone_KeyUp(object sender, KeyEventArgs e)
		{
		}
		private void txtContact_KeyUp(object sender, KeyEventArgs e)
		{
		}
		protected override void Dispose(bool disposing)
		{
		}
	}
}
