/*
 * Partial-update shape of an article that mirrors nearly every ArticleBaseModel property. Every
 * value-type member except Id is nullable, so an absent field can be told apart from zero, false
 * or an enum default. Reference-typed members such as strings and lists were already nullable and
 * keep their types. The class does not inherit ArticleBaseModel, so the two property lists must be
 * kept in step by hand.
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
    /// Lacks IOrderEntity, IArticleMainCategoryEntity and ISocialEntity and has no Order property,
    /// though it still carries MainCategoryId and MainCategoryAlias.
    /// </summary>
    public class ArticlePatchUpdateRequestModel : BaseEntity, IBaseEntity,IApplicationEntity, 
        ILabelObjectsEntity, IRelationEntity, IMetadataContentObjs, IArticleEntity, ISeoEntity, IVisitAnalysisEntity
    {
        /// <summary>
        /// Id is the only value-type member left non-nullable.
        /// </summary>
        public Guid Id { get; set; }
        public int? StorylineType { get; set; }
        public string Title { get; set; }
        public string TitleWithoutVietnameseCharacter { get; set; }
        public string SubTitle { get; set; }
        public string Lead { get; set; }
        /// <summary>
        /// There is no Required attribute here, unlike ArticleBaseModel, so a patch may omit the
        /// content.
        /// </summary>
        public string ArticleContent { get; set; }
        public string ImageUrl { get; set; }
        public string ImageTitle { get; set; }
        public string ImageTitleWithoutVietnameseCharacter { get; set; }
        public string ImageTitleDescription { get; set; }
        /// <summary>
        /// Nullable enum, so null means no value was given, which is distinct from the enum's
        /// default member.
        /// </summary>
        public ArticleContentType? ContentTypeObj { get; set; }
        public int? IsLiveShow { get; set; }
        public int? HasImage { get; set; }
        public int? HasVideo { get; set; }
        public int? HasTimer { get; set; }
        public int? NumberOfLike { get; set; }
        public int? NumberOfComment { get; set; }
        public int? CommentAllowed { get; set; }
        public string Audio { get; set; }
        public int? HasAudio { get; set; }
        public string Author { get; set; }
        public string Pseudonym { get; set; }
        /// <summary>
        /// MaxLength here and StringLength in ArticleBaseModel give the same 255 cap.
        /// </summary>
        [MaxLength(255)]
        public string Source { get; set; }
        [MaxLength(255)]
        public string SourceUrl { get; set; }
        public int? NumberOfVisited { get; set; }
        public int? NumberOfDownload { get; set; }
        public int? NumberOfMobileVisited { get; set; }
        [MaxLength(10)]
        public string Language { get; set; }
        public string URI { get; set; }
        public DateTime? PublishOnDate { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        /// <summary>
        /// Status is nullable here but not in ArticleBaseModel.
        /// </summary>
        public ArticleStatus? Status { get; set; }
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
        public int? ConstraintCount { get; set; }
        public bool? IsDeleted { get; set; }
        /// <summary>
        /// The lists keep their reference types, so null and an empty list remain distinct values.
        /// </summary>
        public List<MetadataValue> MetadataContentObjs { get; set; }
        public List<LabelsObj> LabelsObjs { get; set; }
        public List<RelatedObj> RelatedObjs { get; set; }
        public ACLObject ACLObject { get; set; }
        public Guid? MainCategoryId { get; set; }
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
    }
}
