/*
 * Full article record that ArticleResponseModel inherits unchanged and ArticleUpdateRequestModel
 * inherits with category relations added. It extends BaseEntity and implements a set of framework
 * and content interfaces, so code typed against any of them reads and writes the matching
 * properties here. Non-nullable value types, such as the int counters and ArticleStatus, read as
 * zero or the enum default when a payload omits them. ArticlePatchUpdateRequestModel makes those
 * members nullable instead.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using GALREVAN.Framework.Entities;
using GALREVAN.Framework.Entities.Interfaces;
using GALREVAN.Framework.Entities.Metadata;
using GALREVAN.ContentService.Entities;
using GALREVAN.ContentService.Entities.Enums;

namespace GALREVAN.ContentService.Models
{
    /// <summary>
    /// Unlike the patch model, this also implements IOrderEntity, IArticleMainCategoryEntity and
    /// ISocialEntity.
    /// </summary>
    public class ArticleBaseModel : BaseEntity, IBaseEntity, IApplicationEntity,
        IOrderEntity, ILabelObjectsEntity, IRelationEntity, IMetadataContentObjs, 
        IArticleEntity, IArticleMainCategoryEntity, ISeoEntity, ISocialEntity, IVisitAnalysisEntity
    {
        public Guid Id { get; set; }
        public int? StorylineType { get; set; }
        public string Title { get; set; }
        public string TitleWithoutVietnameseCharacter { get; set; }
        public string SubTitle { get; set; }
        public string Lead { get; set; }
        public string ImageUrl { get; set; }
        public string ImageTitle { get; set; }
        public string ImageTitleWithoutVietnameseCharacter { get; set; }
        public string ImageTitleDescription { get; set; }
        /// <summary>
        /// Required makes DataAnnotations validation reject null, empty or whitespace-only content;
        /// the patch model drops this attribute.
        /// </summary>
        [Required]
        public string ArticleContent { get; set; }
        public ArticleContentType ContentTypeObj { get; set; }
        /// <summary>
        /// These are plain int rather than int?, so a value omitted from a payload is left as 0.
        /// </summary>
        public int IsLiveShow { get; set; }
        public int HasImage { get; set; }
        public int HasVideo { get; set; }
        public int HasTimer { get; set; }
        public int NumberOfLike { get; set; }
        public int NumberOfComment { get; set; }
        public int CommentAllowed { get; set; }
        public string Author { get; set; }
        public string Pseudonym { get; set; }
        /// <summary>
        /// StringLength(255) caps Source and SourceUrl; the patch model sets the same caps with
        /// MaxLength.
        /// </summary>
        [StringLength(255)]
        public string Source { get; set; }
        [StringLength(255)]
        public string SourceUrl { get; set; }
        public int? NumberOfVisited { get; set; }
        public int? NumberOfDownload { get; set; }
        [StringLength(10)]
        public string Language { get; set; }
        public string URI { get; set; }
        public DateTime? PublishOnDate { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        public ArticleStatus Status { get; set; }
        public string MigrationID { get; set; }
        public int? HasAttachment { get; set; }
        public int? LockStatus { get; set; }
        public Guid? LastLockedByUserID { get; set; }
        public DateTime? LastLockedOnDate { get; set; }
        public int? LayoutRenderType { get; set; }
        public int? WordCount { get; set; }
        public int? ImageCount { get; set; }
        public int? VideoCount { get; set; }
        public int? AlbumCount { get; set; }
        public int? PlaylistCount { get; set; }
        public int? NumberOfMobileVisited { get; set; }
        public string Audio { get; set; }
        public int HasAudio { get; set; }
        public int ConstraintCount { get; set; }
        /// <summary>
        /// Nullable, so the deleted state can be true, false or unset.
        /// </summary>
        public bool? IsDeleted { get; set; }
        public List<MetadataValue> MetadataContentObjs { get; set; }
        public List<LabelsObj> LabelsObjs { get; set; }
        public List<RelatedObj> RelatedObjs { get; set; }
        public ACLObject ACLObject { get; set; }
        public Guid? MainCategoryId { get; set; }
        /// <summary>
        /// The category alias and SEO strings carry MaxLength caps identical to those in the patch
        /// model.
        /// </summary>
        [MaxLength(50)]
        public string MainCategoryAlias { get; set; }
        [MaxLength(255)]
        public string SeoUri { get; set; }
        [MaxLength(150)]
        public string SeoTitle { get; set; }
        [MaxLength(400)]
        public string SeoDescription { get; set; }
        [MaxLength(400)]
        public string SeoKeywords { get; set; }
        /// <summary>
        /// Order is nullable and has no counterpart in the patch model.
        /// </summary>
        public int? Order { get; set; }
    }
}
