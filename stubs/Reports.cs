// Stand-ins for the XML report renderer's windows. Each shows which report it is and which
// report definition (id and XML) it was given; nothing is rendered.
using System.Drawing;
using System.Windows.Forms;
using Com.TELMEBEX.AppCode.Ctable;

namespace Com.DataScript
{
    public class ReportWindow : Form
    {
        public readonly ReportEntity Report;

        public ReportWindow(string title, ReportEntity re)
        {
            Report = re;
            Text = title;
            ClientSize = new Size(640, 420);
            TextBox text = new TextBox { Multiline = true, ReadOnly = true, Dock = DockStyle.Fill, ScrollBars = ScrollBars.Both };
            text.Text = "报表：" + title + "\r\n定义：" + (re == null ? "" : re.Id + "\r\n" + re.Content);
            Controls.Add(text);
        }
    }

    public class ReportOverview : ReportWindow { public ReportOverview() : base("销售情况总览", null) { } }
    public class ReportKF : ReportWindow { public ReportKF() : base("开发量统计", null) { } }
    public class ReportSaleRecord : ReportWindow { public ReportSaleRecord() : base("销售记录统计", null) { } }
    public class ReportConsume : ReportWindow { public ReportConsume() : base("会员消费统计", null) { } }
    public class ReportScore : ReportWindow { public ReportScore() : base("会员积分统计", null) { } }
    public class ReportRepairComplaint : ReportWindow { public ReportRepairComplaint() : base("故障类型统计", null) { } }
    public class ReportDiagnRepair : ReportWindow { public ReportDiagnRepair() : base("诊断次数与维修次数统计", null) { } }
    public class ReportCustomers : ReportWindow { public ReportCustomers() : base("指定客户时间段每天进店人次统计", null) { } }

    public class ReportSale : ReportWindow
    {
        public ReportSale() : base("销售统计表", null) { }
        public ReportSale(ReportEntity re) : base("销售统计表", re) { }
    }

    public class ReportSaleRecord2 : ReportWindow
    {
        public ReportSaleRecord2() : base("机器卖出数量统计", null) { }
        public ReportSaleRecord2(ReportEntity re) : base("机器卖出数量统计", re) { }
    }
}
