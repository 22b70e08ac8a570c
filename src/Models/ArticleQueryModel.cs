/*
 * Paging request that carries article filter values. These are sets of statuses and content types,
 * a language, category and label codes, several From/To date pairs, a deleted state and metadata
 * filter queries.
 */
using System;
using System.Collections.Generic;
using GALREVAN.Framework.Common;
using GALREVAN.Metadata.Models.Query;
using GALREVAN.ContentService.Entities.Enums;

namespace GALREVAN.ContentService.Models
{
    public class ArticleQueryModel : PaginationRequest, IListMetadataFilterQuery
	{
        /// <summary>
        /// Enumerables, so one query can name several statuses or content types.
        /// </summary>
        public IEnumerable<ArticleStatus> Status { get; set; }

        public IEnumerable<ArticleContentType> Types { get; set; }

        public string Language { get; set; }

        /// <summary>
        /// Each date bound is nullable, so either end of a range can stay unset.
        /// </summary>
        public DateTime? DateFrom { get; set; }

        public DateTime? DateTo { get; set; }
        
        public Guid? MainCategoryId { get; set; }

        public IEnumerable<string> MainCategoryCodes { get; set; }

        public IEnumerable<string> LabelsCodes { get; set; }
        
        public DateTime? PublishDateFrom { get; set; }
        
        public DateTime? PublishDateTo { get; set; }
        
        public DateTime? CreateDateFrom { get; set; }
        
        public DateTime? CreateDateTo { get; set; }
        
        public bool? IsDeleted { get; set; }
		public List<MetadataFilterQuery> MetaDataQueries { get ; set; }
	}
}
