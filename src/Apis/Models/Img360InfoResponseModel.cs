/*
 * Img360 base fields plus a Guid Id, the same members as Img360InfoRequestModel.
 */
using System;

namespace GALREVAN.ContentService.Apis.Models
{
    public class Img360InfoResponseModel : Img360InfoBaseModel
    {
        public Guid Id { get; set; }
    }
}
