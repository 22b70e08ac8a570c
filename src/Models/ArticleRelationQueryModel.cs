/*
 * Paging request with one optional IsRecursive flag that can stay unset.
 */
using GALREVAN.Framework.Common;

namespace GALREVAN.ContentService.Models
{
    public class ArticleRelationQueryModel : PaginationRequest
    {
        public bool? IsRecursive { get; set; }
    }
}
