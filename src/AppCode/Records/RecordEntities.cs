/*
 * Entities for local SQLite tables named after the class without "Entity": Series, SeriesSet,
 * Record, RecordSet, Depart, RecordSpecial and Customer.
 */
namespace Com.TELMEBEX.AppCode.Records
{
    /// <summary>
    /// 机型系列
    /// </summary>
    public class SeriesEntity
    {
        /// <summary>
        /// Each class here has a string Id, so LocalService.Save can fill a missing Id with a new
        /// GUID on insert and can update by it.
        /// </summary>
        public string Id { get; set; }
        public string Name { get; set; }
        public string Brand { get; set; }
    }

    /// <summary>
    /// 记录指定的系列
    /// </summary>
    public class SeriesSetEntity
    {
        public string Id { get; set; }
        public string SeriesId { get; set; }
        public string Brand { get; set; }
    }

    /// <summary>
    /// All flags here are strings, because ToEntity stores string properties through ToString
    /// whatever the column type.
    /// </summary>
    public class RecordEntity
    {
        public string Id { get; set; }
        public string Brand { get; set; }
        public string BelongsBrand { get; set; }
        public string IsPointByseries { get; set; }
        public string IsPointByseriesset { get; set; }
    }

    public class RecordSetEntity
    {
        public string Id { get; set; }
    }

    /// <summary>
    /// 部门（品牌）
    /// </summary>
    public class DepartEntity
    {
        public string Id { get; set; }
    }

    public class RecordSpecialEntity
    {
        public string Id { get; set; }
        public string IsPointByseriesset { get; set; }
    }

    /// <summary>
    /// 客户的机型
    /// </summary>
    public class CustomerEntity
    {
        public string Id { get; set; }
        public string Brand { get; set; }
        public string Series { get; set; }
    }
}
