/*
 * Local tables "StyleSheet" and "StyleXmlPathT", read one row at a time: style sheets by Id and
 * report-name mappings by Name. A missing key gives an empty entity.
 */
namespace Com.TELMEBEX.AppCode.Ctable
{
    /// <summary>
    /// 报表样式：Id 为所用报表定义的 Id
    /// </summary>
    public class StyleSheetEntity
    {
        public string Id { get; set; }
    }

    public class StyleSheetService : LocalService<StyleSheetEntity>
    {
        public StyleSheetEntity SelectOne(string id)
        {
            return SelectOne("Id", id);
        }
    }

    /// <summary>
    /// 报表名称所用的样式
    /// </summary>
    public class StyleXmlPathTEntity
    {
        public string Name { get; set; }
        public string StyleId { get; set; }
    }

    public class StyleXmlPathTService : LocalService<StyleXmlPathTEntity>
    {
        public StyleXmlPathTEntity SelectOne(string name)
        {
            // If several rows share the name, First takes whichever row SQLite returns first.
            return SelectOne("Name", name);
        }
    }
}
