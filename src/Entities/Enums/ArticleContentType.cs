/*
 * Declares an enum with no named members; values come from integers.
 */
namespace GALREVAN.ContentService.Entities.Enums
{
    public enum ArticleContentType
    {
    }
}
