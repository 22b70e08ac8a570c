/*
 * Paging request plus optional info-type and deleted-state values; both are nullable, so either
 * can stay unset.
 */
using GALREVAN.Framework.Common;
using GALREVAN.ContentService.Entities;

namespace GALREVAN.ContentService.Business
{
    public class Img360InfoQueryModel : PaginationRequest
    {
        public InfoTypeEnum? InfoTypeObj { get; set; }
        public bool? IsDeleted { get; set; }

    }
}
