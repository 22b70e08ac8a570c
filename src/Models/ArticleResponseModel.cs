/*
 * Response shape identical to ArticleBaseModel; it adds no members.
 */
namespace GALREVAN.ContentService.Models
{
    public class ArticleResponseModel : ArticleBaseModel
    {
    }
}
