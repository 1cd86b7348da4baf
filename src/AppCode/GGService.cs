/*
 * Reads the local table "GG". GetList returns every row ordered by SQLite rowid, with columns
 * matched to t_xiaoxi and t_tag.
 */
using System.Collections.Generic;

namespace Com.TELMEBEX.AppCode
{
    /// <summary>
    /// 公告
    /// </summary>
    public class GGEntity
    {
        public string t_xiaoxi { get; set; }
        public string t_tag { get; set; }
    }

    public class GGService : LocalService<GGEntity>
    {
        /// <summary>
        /// 公告，按发布先后
        /// </summary>
        public List<GGEntity> GetList()
        {
            return SelectAll();
        }
    }
}
