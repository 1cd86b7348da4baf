/*
 * Keeps a shared his_flag; Update_his_datagridview only stores the given flag into it, without
 * locking.
 */
namespace Com.TELMEBEX.AppCode
{
    public static class StaticClass
    {
        /// <summary>
        /// 历史列表对应的客户列表标志
        /// </summary>
        public static int his_flag = 0;

        /// <summary>
        /// 客户列表标志变化后更新历史列表的标志
        /// </summary>
        public static void Update_his_datagridview(int flag)
        {
            his_flag = flag;
        }
    }
}
