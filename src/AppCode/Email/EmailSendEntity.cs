/*
 * Declares an empty class with no properties, so it carries no data.
 */
namespace Com.TELMEBEX.AppCode.Email
{
    public class EmailSendEntity
    {
    }
}
