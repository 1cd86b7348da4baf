/*
 * Declares an empty class with no members and no data.
 */
namespace Com.AppCode.Link
{
    public class LinkEntity
    {
    }
}
