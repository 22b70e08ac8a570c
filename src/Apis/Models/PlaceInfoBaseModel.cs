/*
 * Shared fields of a place record, inherited by the place request and response models. Length caps
 * are declared with StringLength attributes and checked under DataAnnotations validation.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using GALREVAN.ContentService.Entities;

namespace GALREVAN.ContentService.Apis.Models
{
    public class PlaceInfoBaseModel
    {
        public List<string> SupportedLanguagesObject { get; set; }
        [StringLength(10)]
        public string PrimaryLanguage { get; set; }
        [StringLength(50)]
        public string Code { get; set; }
        [StringLength(1000)]
        public string Name { get; set; }
        [StringLength(500)]
        public string ImageUrl { get; set; }
        [StringLength(500)]
        public string Address { get; set; }
        public Position Position { get; set; }
        /// <summary>
        /// Nullable, so a place can hold no Img360 link id at all.
        /// </summary>
        public Guid? Img360LinkId { get; set; }
        /// <summary>
        /// ShortInfos and Contents share the ViewContent element type and differ only by name.
        /// </summary>
        public List<ViewContent> ShortInfos { get; set; }
        public List<ViewContent> Contents { get; set; }
        public bool IsPublish { get; set; }
    }
}
