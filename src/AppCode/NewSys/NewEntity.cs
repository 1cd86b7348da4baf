/*
 * An empty class with no members, so it holds no data.
 */
namespace Com.TELMEBEX.AppCode.NewSys
{
    public class NewEntity
    {
    }
}
