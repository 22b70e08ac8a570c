/*
 * Shared fields of an Img360 info record, inherited by the request and response models. String
 * caps are declared with MaxLength, which is checked whenever DataAnnotations validation runs.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using GALREVAN.ContentService.Entities;

namespace GALREVAN.ContentService.Apis.Models
{
    public class Img360InfoBaseModel
    {
        public InfoTypeEnum TypeObject { get; set; }
        public List<string> SupportedLanguagesObject { get; set; }
        /// <summary>
        /// Caps here use MaxLength, while PlaceInfoBaseModel uses StringLength; both limit string
        /// length.
        /// </summary>
        [MaxLength(10)]
        public string PrimaryLanguage { get; set; }
        [MaxLength(50)]
        public string Code { get; set; }
        [MaxLength(1000)]
        public string Name { get; set; }
        [MaxLength(500)]
        public string Description { get; set; }
        [MaxLength(500)]
        public string ImageUrl { get; set; }
        public List<ViewObject> ViewsObject { get; set; }
        public bool IsPublish { get; set; }
    }
}
