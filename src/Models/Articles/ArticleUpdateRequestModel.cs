/*
 * Adds no members, so an update request carries exactly what ArticleBaseModel declares.
 */
namespace GALREVAN.ContentService.Models.Articles
{
    public class ArticleUpdateRequestModel : ArticleBaseModel
    {
    }
}
