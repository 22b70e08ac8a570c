/*
 * Img360 base fields plus a Guid Id, the same members as Img360InfoResponseModel.
 */
using System;

namespace GALREVAN.ContentService.Apis.Models
{
    public class Img360InfoRequestModel : Img360InfoBaseModel
    {
        public Guid Id { get; set; }
    }
}
