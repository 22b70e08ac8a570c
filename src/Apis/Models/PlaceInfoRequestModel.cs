/*
 * Place base fields plus a Guid Id, the same members as PlaceInfoResponseModel.
 */
using System;

namespace GALREVAN.ContentService.Apis.Models
{
    public class PlaceInfoRequestModel : PlaceInfoBaseModel
    {
        public Guid Id { get; set; }
    }
}
