/*
 * MSG0000 is a bare "{0}" format, so string.Format returns its argument unchanged.
 */
namespace Com.TELMEBEX.AppCode
{
    /// <summary>
    /// 提示信息
    /// </summary>
    public static class AppMessage
    {
        public const string MSG0000 = "{0}";
    }
}
