namespace Com.TELMEBEX.AppCode.Ctable
{
    /// <summary>
    /// 报表定义：Id 为定义文件名，Content 为其 XML
    /// </summary>
    public class ReportEntity
    {
        public string Id { get; set; }
        public string Content { get; set; }
    }
}
