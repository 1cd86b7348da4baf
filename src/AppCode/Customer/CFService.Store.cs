/*
 * Loads the choice list of a customer field. The params rows for the current member and field hold
 * comma-separated items, and each item becomes a row of a one-column table.
 */
using System.Data;
using Com.Server.AppCode.Ado.MySql;
using Com.Server.AppCode.Ado.MySql.Opt;
using MySqlConnector;

namespace Com.TELMEBEX.AppCode.Customer
{
    public partial class CFService
    {
        private MygjztList mygjzt = new MygjztList();
    }

    /// <summary>
    /// 客户字段的列表项（params 表的 lists，逗号分隔）
    /// </summary>
    public class MygjztList
    {
        public DataTable GetMygjztEntityData(string mapfield)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("value");
            foreach (DataRow row in new AdoClient().Query("select lists from " + PubShare.SystemTable + "params where memberid = @memberid and mapfield = @mapfield",
                new MySqlParameter("@memberid", PubShare.Memberid), new MySqlParameter("@mapfield", mapfield)).Rows)
                foreach (string item in row[0].ToString().Split(new[] { ',' }, System.StringSplitOptions.RemoveEmptyEntries))
                    dt.Rows.Add(item);
            return dt;
        }

        public DataTable GetMygjztEntityData(int index)
        {
            // For example, index 12 looks up mapfield "cf12".
            return GetMygjztEntityData("cf" + index);
        }
    }
}
