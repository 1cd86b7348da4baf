/*
 * LocalService.Save inserts for Added and updates by Id for Modified.
 */
namespace Com.TELMEBEX.AppCode.Records
{
    public enum EntityState
    {
        Added,
        Modified
    }
}
