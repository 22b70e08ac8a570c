/*
 * Paging request with one optional IsDeleted value, nullable so it can stay unset.
 */
using GALREVAN.Framework.Common;
using GALREVAN.ContentService.Entities;

namespace GALREVAN.ContentService.Business
{
    public class PlaceInfoQueryModel : PaginationRequest
    {
        public bool? IsDeleted { get; set; }

    }
}
