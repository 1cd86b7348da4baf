/*
 * A Windows Forms dialog with controls for choosing a file through open and save dialogs, a filter
 * text box with a clear button, a replace check box, a template button and two tab pages. Three
 * public static strings, tbName, condition and mapfields, belong to the type rather than to one
 * form. Every instance and any other code therefore reads and writes the same values. Construction
 * runs InitializeComponent, and Dispose releases the components container before passing control
 * to the base form.
 */
using Com.TELMEBEX.AppCode;
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Com.TELMEBEX.AppCode.NewSys;

namespace Com.TELMEBEX.Forms.NewSys
{
	public class FormPatchExplorer : Form
	{
		private IContainer components;
		private Label lblImportExcel;
		private Label label1;
		private Label label2;
		private CheckBox isReplace;
		private Label label3;
		private Label label4;
		private Label label5;
		private Label label7;
		private GroupBox groupBox2;
		private Panel panel2;
		private Panel panel1;
		private Label label10;
		private SaveFileDialog sfdlgMap;
		private LinkLabel linkBrower;
		private OpenFileDialog opdlgFile;
		private Button btnFile;
		private Label label6;
		private TextBox txtFile;
		private Button btnExplorer;
		private GroupBox SelectImportExcel;
		private TextBox txtFilterC;
		private Button btnEmptyFilterC;
		private SaveFileDialog sfdlgTemplate;
		private Label label8;
		private Button btnTemplate;
		private Panel panel3;
		private Label label9;
		private Panel panel4;
		private GroupBox gbTableW;
		private Panel panel5;
		private TabPage tabPage1;
		private TabPage tabPage2;
		private TabControl tabControl1;
		private Label label11;
		/// <summary>
		/// Static, so the value outlives any one form and is shared by all instances; it starts as
		/// an empty string rather than null.
		/// </summary>
		public static string tbName = "";
		/// <summary>
		/// Shared the same way as tbName and also initialized to an empty string, so a read before
		/// any assignment does not get null.
		/// </summary>
		public static string condition = "";
		/// <summary>
		/// Instance field, so unlike the static strings each form keeps its own value.
		/// </summary>
		private string fileName;
		/// <summary>
		/// Unlike tbName and condition it has no initializer, so it is null until some code assigns
		/// it.
		/// </summary>
		public static string mapfields;
		protected override void Dispose(bool disposing)
		{
			// disposing is false when called from the finalizer, where managed objects must not be
			// touched. The null check covers a form whose container was never created.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		private void InitializeComponent()
		{
		}
		public FormPatchExplorer()
		{
			this.InitializeComponent();
		}
		protected void FormExplorerLoad(object sender, EventArgs e)
		{
		}
		protected void BtnSubmitClick(object sender, EventArgs e)
		{
		}
		protected void BtnExplorerClick(object sender, EventArgs e)
		{
		}
		private void btnTemplate_Click(object sender, EventArgs e)
		{
		}
		private void btnFile_Click(object sender, EventArgs e)
		{
		}
		private void linkBrower_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
		}
		private void IsReplaceCheckedChanged(object sender, EventArgs e)
		{
		}
		private void BtnCloseClick(object sender, EventArgs e)
		{
		}
		private void ReadableCheckBoxCheckedChanged(bool state)
		{
		}
		private void btnEmptyFilterC_Click(object sender, EventArgs e)
		{
		}
		public int DataTableToDB(string tbname)
		{
			return 0;
		}
		public static DataTable ExcelToDataTable(string strExcelFileName, string strSheetName)
		{
			return null;
		}
		public static void InsertDataToAccess(string values, int isrepeat)
		{
		}
	}
}
