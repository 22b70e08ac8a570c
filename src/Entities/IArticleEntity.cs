/*
 * Declares an empty interface that requires nothing of its implementers.
 */
namespace GALREVAN.ContentService.Entities
{
    public interface IArticleEntity
    {
    }
}
