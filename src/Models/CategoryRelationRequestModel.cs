/*
 * Request that links to a category by CategoryId; its initializers preset IsMainCategory to false
 * and Order to 9999.
 */
using System;

namespace GALREVAN.ContentService.Models
{
    public class CategoryRelationRequestModel
    {
        public Guid CategoryId { get; set; }
        
        public bool? IsMainCategory { get; set; } = false;
        
        public int Order { get; set; } =  9999;
    }
}
