namespace Com.Server.AppCode.Rule
{
    /// <summary>
    /// 业务类的基类
    /// </summary>
    public abstract class BusinessRule
    {
    }
}
