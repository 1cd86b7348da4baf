using Com.Server.AppCode.Rule;

namespace Com.TELMEBEX.AppCode.SysParam
{
    public class UserInfoService : BusinessRule
    {
    }
}
