/*
 * Per-table services over LocalService, plus read-only views of whole tables. Each LocalContext
 * property runs a fresh SelectAll on every read, so nothing is cached and two reads can differ.
 */
using System.Collections.Generic;

namespace Com.TELMEBEX.AppCode.Records
{
    public class SeriesService : LocalService<SeriesEntity>
    {
        /// <summary>
        /// 品牌的系列
        /// </summary>
        public List<SeriesEntity> SelectList(string brand)
        {
            // Returns the rows of the given brand in rowid order; an unmatched brand gives an
            // empty list.
            return Select(" where Brand = @p0 order by rowid", brand);
        }
    }

    public class SeriesSetService : LocalService<SeriesSetEntity>
    {
    }

    public class RecordService : LocalService<RecordEntity>
    {
    }

    public class RecordSetService : LocalService<RecordSetEntity>
    {
    }

    public class DepartService : LocalService<DepartEntity>
    {
    }

    public class RecordSpecialService : LocalService<RecordSpecialEntity>
    {
    }

    /// <summary>
    /// 本地库的表
    /// </summary>
    public class LocalContext
    {
        public List<CustomerEntity> Customers
        {
            get { return new LocalService<CustomerEntity>().SelectAll(); }
        }

        public List<SeriesEntity> Series
        {
            get { return new SeriesService().SelectAll(); }
        }

        public List<DepartEntity> Departs
        {
            get { return new DepartService().SelectAll(); }
        }
    }

    public static class RecordSpecialDA
    {
        /// <summary>
        /// Each get returns a new LocalContext; the two properties behave the same.
        /// </summary>
        public static LocalContext SqliteDataContext
        {
            get { return new LocalContext(); }
        }

        public static LocalContext DepartsDataContext
        {
            get { return new LocalContext(); }
        }

        public static void Insert(SeriesEntity entity, EntityState state)
        {
            // Passes the state first, as Save expects. An Added series whose Name and Brand match
            // an existing row is not inserted again.
            new SeriesService().Save(state, entity);
        }
    }
}
