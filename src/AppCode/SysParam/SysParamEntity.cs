/*
 * Declares an empty class with no members and no data.
 */
namespace Com.TELMEBEX.AppCode.SysParam
{
    public class SysParamEntity
    {
    }
}
