/*
 * Place base fields plus a Guid Id, the same members as PlaceInfoRequestModel.
 */
using System;

namespace GALREVAN.ContentService.Apis.Models
{
    public class PlaceInfoResponseModel : PlaceInfoBaseModel
    {
        public Guid Id { get; set; }
    }
}
