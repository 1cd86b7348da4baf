namespace Com.TELMEBEX.AppCode.Customer
{
    using Com.Server.AppCode.Rule;
    using System.Data;

    /// <summary>
    /// 客户统计
    /// </summary>
    public class StaticCustomer : BusinessRule
    {
        /// <summary>
        /// 录入统计
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        public DataTable StaticInputList(string condition, string startdate, string enddate)
        {
            // The date range is neither parsed nor checked; any startdate and enddate, even
            // reversed, yields null.
            return null;
        }
        /// <summary>
        /// 跟进统计
        /// </summary>
        /// <param name="condition"></param>
        /// <param name="startdate"></param>
        /// <param name="enddate"></param>
        /// <returns></returns>
        public DataTable StaticVisitList(string condition, string startdate, string enddate)
        {
            // Null for every condition and range; a report grid must show an empty state rather
            // than read it.
            return null;
        }
        /// <summary>
        /// 转出统计
        /// </summary>
        /// <param name="condition"></param>
        /// <param name="startdate"></param>
        /// <param name="enddate"></param>
        /// <returns></returns>
        public DataTable StaticMoveList(string condition, string startdate, string enddate)
        {
            // Null whatever range is passed.
            return null;
        }
        /// <summary>
        /// 成交统计
        /// </summary>
        /// <param name="condition"></param>
        /// <param name="startdate"></param>
        /// <param name="enddate"></param>
        /// <returns></returns>
        public DataTable StaticCJList(string condition, string startdate, string enddate)
        {
            // Null whatever condition is passed.
            return null;
        }
        /// <summary>
        /// 成业量统计
        /// </summary>
        /// <param name="condition"></param>
        /// <param name="startdate"></param>
        /// <param name="enddate"></param>
        /// <returns></returns>
        public DataTable StaticSaleList(string condition, string startdate, string enddate)
        {
            // Null for every input, like the other statistics here.
            return null;
        }
    }
}
