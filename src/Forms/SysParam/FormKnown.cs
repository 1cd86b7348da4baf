/*
 * A Windows Forms window holding a WebBrowser, a no-prompt check box and an exit button, with a
 * static sUrl string shared by every instance.
 */
using Com.TELMEBEX.AppCode;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Com.TELMEBEX.Forms.SysParam
{
	public class FormKnown : Form
	{
		private IContainer components;
		private CheckBox chkNoPrompt;
		private WebBrowser webBrowser1;
		private Button btnExit;
		/// <summary>
		/// Static and starting as an empty string, so a value set before the form opens is visible
		/// to any instance.
		/// </summary>
		public static string sUrl = "";
		protected override void Dispose(bool disposing)
		{
		}
		private void InitializeComponent()
		{
		}
		public FormKnown()
		{
			this.InitializeComponent();
		}
		private void LinkLabel2LinkClicked(object sender, EventArgs e)
		{
		}
		private void BtnExitClick(object sender, EventArgs e)
		{
		}
		private void ButtonRefreshClick(object sender, EventArgs e)
		{
		}
	}
}
