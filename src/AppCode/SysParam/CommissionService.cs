namespace Com.TELMEBEX.AppCode.SysParam
{
    using Com.Server.AppCode.Rule;
    using System.Data;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// Each method ignores its arguments and returns a fixed result: true for the writes, null for
    /// GetData.
    /// </summary>
    public class CommissionService : BusinessRule
    {

        /// <summary>
        /// 提成基准值设定 保存
        /// </summary>
        /// <param name="commEntity"></param>
        /// <returns></returns>
        public bool AddInfo(CommissionEntity commEntity)
        {
            // True for any commEntity, null included.
            return true;
        }

        /// <summary>
        /// 取对应的数据库的提成比例
        /// </summary>
        /// <param name="dbName"></param>
        /// <param name="vdata"></param>
        /// <param name="cond"></param>
        /// <returns></returns>
        public DataTable GetData(string dbName, string vdata, string cond)
        {
            // dbName, vdata and cond are not read; the result is null whichever table is named.
            return null;
        }
        /// <summary>
        /// 删除提成基准设定的信息
        /// </summary>
        /// <param name="cond"></param>
        /// <param name="dtable"></param>
        /// <returns></returns>
        public bool DeleteInfo(string cond,string dtable)
        {
            // True even when cond or dtable is empty.
            return true;
        }
        /// <summary>
        /// 修改提成基准设定的信息
        /// </summary>
        /// <param name="commEntity"></param>
        /// <returns></returns>
        public bool UpdateInfo(CommissionEntity commEntity)
        {
            // True whatever commEntity holds.
            return true;
        }
    }
}
