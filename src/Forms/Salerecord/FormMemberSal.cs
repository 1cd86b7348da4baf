/*
 * A Windows Forms window built around a product grid with add and delete toolbar buttons, sale
 * figure text boxes, radio buttons and a member lookup link. It has handlers for grid cell edits,
 * clicks and painting, and for key and focus events on the text boxes. Public fields such as act,
 * mainkey, seeid, vipid and bgMoney can be reached by whatever code creates the form. Two private
 * NewEntity lists and the note id and operator strings stay internal. The constructor builds the
 * controls and then passes the form to Com.Global.SetWindowsFormSize; Dispose releases the
 * components container.
 */
using Com.TELMEBEX.AppCode;
using Com.TELMEBEX.AppCode.NewSys;
using Com.TELMEBEX.Forms.Member;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Com.TELMEBEX.Forms.Salerecord
{
	public class FormMemberSal : Form
	{
		/// <summary>
		/// Public and uninitialized, so act and the other public string fields are null until the
		/// creating code or the form itself assigns them.
		/// </summary>
		public string act;
		/// <summary>
		/// Two separate lists of the same entity type; both are null until assigned, since neither
		/// has an initializer.
		/// </summary>
		private List<NewEntity> lstPro;
		private List<NewEntity> lstOldPro;
		public string seeid;
		public string mainkey;
		/// <summary>
		/// A double with no initializer, so it reads 0.0 until set.
		/// </summary>
		public double bgMoney;
		public string vipid;
		private string sNoteId;
		private string sOperator;
		private IContainer components;
		private GroupBox groupBox1;
		private Label label5;
		private Label label6;
		private Label label30;
		private Label label21;
		private Label label22;
		private Label label7;
		private GroupBox groupBox5;
		private GroupBox groupBox7;
		private Label label37;
		private TextBox txtOpMemo;
		private TextBox txtOpName;
		private Label label9;
		private DateTimePicker dtpLogin;
		private Button btnSel;
		private ToolStrip toolStrip1;
		private ToolStripLabel toolStripLabel1;
		private ToolStripButton BtnDelete;
		private ToolStripSeparator toolStripSeparator1;
		private ToolStripButton btnAdd;
		private DataGridView dgvPro;
		private ComboBox cmbXtypeList;
		private Label label10;
		private Label label12;
		private Label label13;
		private Label label20;
		private Label label31;
		private Button btnSubmitPro;
		private Label label36;
		private Label label63;
		private RadioButton rdoChange;
		private RadioButton rdoy;
		private GroupBox groupBox2;
		private GroupBox gbSaleList;
		private Label label8;
		private Label label32;
		private TextBox txtCost;
		private TextBox txtSaleNum;
		private Label label48;
		private TextBox txtShopwellwhere;
		private Label label49;
		private Label label54;
		private TextBox txtDiscountedPrice;
		private TextBox txtSaleMoney;
		private Label label55;
		private Label label56;
		private TextBox txtmonthlyIncomeMoney;
		private Panel pnlMain;
		private GroupBox groupBox4;
		private RadioButton rdoSheBmhao;
		private RadioButton rdoFaPiaolx;
		private Button btnResult;
		private Label label51;
		private Label label19;
		private CheckBox chkUseBags;
		private LinkLabel linkLabFShowMemInfo;
		private Label label61;
		private Label label2;
		private ToolTip toolTip1;

		private void FormMemberSalLoad(object sender, EventArgs e)
		{
		}
		private void loadPriceSysParam()
		{
		}
		private void btnSel_Click(object sender, EventArgs e)
		{
		}
		/// <summary>
		/// Receives a FormSelectOr instance from its caller instead of holding one in a field.
		/// </summary>
		private void ShowMemInfo(FormSelectOr selectForm)
		{
		}
		private void loadAll()
		{
		}
		private void cmbSfz_SelectedIndexChanged(object sender, EventArgs e)
		{
		}
		private void showNeedPayMoney()
		{
		}
		private void calcTotal()
		{
		}
		private void ShowFromVisit(string noteId)
		{
		}
		private void loadInfo(string mainkey)
		{
		}
		/// <summary>
		/// Reports its result through an out parameter; C# requires num to be assigned on every
		/// path before returning, and here it is set to 0.
		/// </summary>
		private void GetProductNum(string productKey, string warehouse, out int num)
		{
			num = 0;
		}
		private void loadMemberInfo(string memberId)
		{
		}
		private void rdoy_CheckedChanged(object sender, EventArgs e)
		{
		}
		private void rdoChange_CheckedChanged(object sender, EventArgs e)
		{
		}
		private void BtnSubmitClick(object sender, EventArgs e)
		{
		}
		private void btnSalReturn_Click(object sender, EventArgs e)
		{
		}
		private void btnKhChange_Click(object sender, EventArgs e)
		{
		}
		private void cmbXtypeList_SelectedIndexChanged(object sender, EventArgs e)
		{
		}
		private void dgvPro_CellContentClick(object sender, DataGridViewCellEventArgs e)
		{
		}
		/// <summary>
		/// Unlike the grid event handlers around it, its parameters are a column name and a
		/// NewEntity, so callers pass those values in directly instead of event arguments.
		/// </summary>
		private void DgProCellValueChanged(string columnName, NewEntity nEntity)
		{
		}
		private void readpassword(string name)
		{
		}
		/// <summary>
		/// The signature matches DataGridView.RowPostPaint, which the grid raises after painting
		/// each row and whose arguments carry the Graphics object, the row index and the row
		/// bounds.
		/// </summary>
		private void DgvProRowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
		{
		}
		private void btnAdd_Click(object sender, EventArgs e)
		{
		}
		private void btnCopyAdd_Click(object sender, EventArgs e)
		{
		}
		/// <summary>
		/// The signature matches KeyPress, whose KeyPressEventArgs exposes the typed character and
		/// a Handled flag that stops the control from accepting the key when set to true.
		/// </summary>
		private void TxtNumKeyPress(object sender, KeyPressEventArgs e)
		{
		}
		private void btnDel_Click(object sender, EventArgs e)
		{
		}
		private void dgvPro_MouseDown(object sender, MouseEventArgs e)
		{
		}
		private void btn_result_Click(object sender, EventArgs e)
		{
		}
		private void ckbIsChange_CheckedChanged(object sender, EventArgs e)
		{
		}
		private void c2s_pregnancy_CheckedChanged(object sender, EventArgs e)
		{
		}
		private void txtMobile_TextChanged(object sender, EventArgs e)
		{
		}
		private void txtMobile_KeyUp(object sender, KeyEventArgs e)
		{
		}
		private void txtmonthlyIncomeMoney_Leave(object sender, EventArgs e)
		{
		}
		private void txtSaleMoney_Leave(object sender, EventArgs e)
		{
		}
		private void FormMemberSal_KeyUp(object sender, KeyEventArgs e)
		{
		}
		private void txtSaleNum_KeyUp(object sender, KeyEventArgs e)
		{
		}
		private void linkLabFShowMemInfo_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
		}
		private void dgvPro_CellClick(object sender, DataGridViewCellEventArgs e)
		{
		}
		private void dgvPro_CellEndEdit(object sender, DataGridViewCellEventArgs e)
		{
		}
		private void dgvPro_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
		}
		protected override void Dispose(bool disposing)
		{
			// disposing is true only for an explicit Dispose call; from the finalizer it is false
			// and the managed container must be left alone. The null check covers a form whose
			// container was never created.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		private void InitializeComponent()
		{
		}
		public FormMemberSal()
		{
			this.InitializeComponent();
			// Called after InitializeComponent, so whatever InitializeComponent sets on the form
			// is already in place when the form is handed to the sizing call.
			Com.Global.SetWindowsFormSize(this);
		}
	}
}
