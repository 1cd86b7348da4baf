/*
 * The constructor ignores name, and Mb stays false until it is set.
 */
namespace Com.TELMEBEX.AppCode.SysParam
{
    public class UserPurview
    {
        public UserPurview(string name)
        {
        }

        public bool Mb { get; set; }
    }
}
