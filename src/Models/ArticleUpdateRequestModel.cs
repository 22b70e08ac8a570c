/*
 * Full article update that adds a list of category links, each holding a category id, a
 * main-category flag and an order.
 */
using System;
using System.Collections.Generic;

namespace GALREVAN.ContentService.Models
{
    public class ArticleUpdateRequestModel : ArticleBaseModel
    {
        public IEnumerable<CategoryRelation> CategoryRelations { get; set; }
    }
    
    public class CategoryRelation
    {
        public Guid CategoryId { get; set; }
        /// <summary>
        /// This has no initializer, so it stays null, unlike CategoryRelationRequestModel, which
        /// presets false.
        /// </summary>
        public bool? IsMainCategory { get; set; }
        public int Order { get; set; } =  9999;
    }
}
