/*
 * A window with one read-only grid, filled on Load from AlarmService.GetAlarmList; its columns
 * size to their content and users cannot add rows.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Com.TELMEBEX.AppCode.SysParam;

namespace Com.TELMEBEX.Forms.SMSCenter
{
    /// <summary>
    /// 今日提醒
    /// </summary>
    public class FormSelectTask : Form
    {
        private DataGridView dgvTask;

        public FormSelectTask()
        {
            InitializeComponent();
        }

        void FormSelectTaskLoad(object sender, EventArgs e)
        {
            dgvTask.DataSource = new AlarmService().GetAlarmList();
        }

        private void InitializeComponent()
        {
            this.dgvTask = new DataGridView();
            ((System.ComponentModel.ISupportInitialize)this.dgvTask).BeginInit();
            this.SuspendLayout();
            this.dgvTask.Dock = DockStyle.Fill;
            this.dgvTask.ReadOnly = true;
            this.dgvTask.AllowUserToAddRows = false;
            this.dgvTask.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            this.ClientSize = new Size(640, 360);
            this.Controls.Add(this.dgvTask);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "今日提醒";
            this.Load += new EventHandler(this.FormSelectTaskLoad);
            ((System.ComponentModel.ISupportInitialize)this.dgvTask).EndInit();
            this.ResumeLayout(false);
        }
    }
}
