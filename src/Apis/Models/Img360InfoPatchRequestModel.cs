using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using GALREVAN.ContentService.Entities;

namespace GALREVAN.ContentService.Apis.Models
{
    /// <summary>
    /// Partial-update shape: TypeObject and IsPublish are nullable here, unlike the base model, so an
    /// absent value can be told apart from the enum's default or false.
    /// </summary>
    public class Img360InfoPatchRequestModel
    {
        public Guid Id { get; set; }
        public InfoTypeEnum? TypeObject { get; set; }
        public List<string> SupportedLanguagesObject { get; set; }
        /// <summary>
        /// MaxLength on a string checks character count; null passes, so omitted fields are not
        /// rejected by these attributes.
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
        public bool? IsPublish { get; set; }
    }
}
