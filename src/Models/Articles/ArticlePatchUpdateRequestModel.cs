/*
 * Holds the fields an article update request may carry, on top of the shared base entity and the
 * article, SEO and visit-analysis contracts it implements. Every property except Id and ACLObject
 * is nullable, so a request can leave any of them null. The MaxLength attributes cap the source,
 * language, category alias and SEO strings when DataAnnotations validation runs.
 */
using GALREVAN.ContentService.Entities;
using GALREVAN.ContentService.Entities.Enums;
using GALREVAN.Framework.Entities.Interfaces;
using GALREVAN.Framework.Entities;
using GALREVAN.Framework.Entities.Metadata;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace GALREVAN.ContentService.Models.Articles
{
    public class ArticlePatchUpdateRequestModel : BaseEntity, IArticleEntity, ISeoEntity, IVisitAnalysisEntity
    {
        /// <summary>
        /// Id is a non-nullable Guid, so unlike the other value fields it holds a value even when a
        /// request leaves it out.
        /// </summary>
        public Guid Id { get; set; }

        public int? StorylineType { get; set; }

        public string? Title { get; set; }

        /// <summary>
        /// Nothing in this class derives this from Title; it holds only what the request supplies.
        /// </summary>
        public string? TitleWithoutVietnameseCharacter { get; set; }

        public string? SubTitle { get; set; }

        public string? Lead { get; set; }

        public string? ArticleContent { get; set; }

        public string? ImageUrl { get; set; }

        public string? ImageTitle { get; set; }

        public string? ImageTitleWithoutVietnameseCharacter { get; set; }

        public string? ImageTitleDescription { get; set; }

        public ArticleContentType? ContentTypeObj { get; set; }

        public int? IsLiveShow { get; set; }

        public int? HasImage { get; set; }

        public int? HasVideo { get; set; }

        public int? HasTimer { get; set; }

        public int? NumberOfLike { get; set; }

        public int? NumberOfComment { get; set; }

        public int? CommentAllowed { get; set; }

        public string? Audio { get; set; }

        public int? HasAudio { get; set; }

        public string? Author { get; set; }

        public string? Pseudonym { get; set; }

        /// <summary>
        /// MaxLength is checked only when validation runs; it does not truncate the stored string.
        /// </summary>
        [MaxLength(255)]
        public string? Source { get; set; }

        [MaxLength(255)]
        public string? SourceUrl { get; set; }

        public int? NumberOfVisited { get; set; }

        public int? NumberOfDownload { get; set; }

        public int? NumberOfMobileVisited { get; set; }

        /// <summary>
        /// Language is capped at 10 characters, much shorter than the other limited strings.
        /// </summary>
        [MaxLength(10)]
        public string? Language { get; set; }

        public string? URI { get; set; }

        public DateTime? PublishOnDate { get; set; }

        public DateTime? StartDate { get; set; }

        public DateTime? EndDate { get; set; }

        public ArticleStatus? Status { get; set; }

        public string? MigrationID { get; set; }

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

        /// <summary>
        /// IsDeleted is a nullable bool, while IsLiveShow, CommentAllowed and the Has fields are
        /// nullable ints, so this type does not restrict those fields to two values.
        /// </summary>
        public bool? IsDeleted { get; set; }

        /// <summary>
        /// A null list and an empty list are different values here, since the lists have no
        /// initializer.
        /// </summary>
        public List<MetadataValue>? MetadataContentObjs { get; set; }

        public List<LabelsObj>? LabelsObjs { get; set; }

        public List<RelatedObj>? RelatedObjs { get; set; }

        /// <summary>
        /// Unlike the other reference properties it is not marked nullable, yet nothing here
        /// assigns it, so it is null until set.
        /// </summary>
        public ACLObject ACLObject { get; set; }

        public Guid? MainCategoryId { get; set; }

        [MaxLength(50)]
        public string? MainCategoryAlias { get; set; }

        /// <summary>
        /// The SEO limits are 255 for the URI, 150 for the title and 400 for the description and
        /// the keywords.
        /// </summary>
        [MaxLength(255)]
        public string? SeoUri { get; set; }

        [MaxLength(150)]
        public string? SeoTitle { get; set; }

        [MaxLength(400)]
        public string? SeoDescription { get; set; }

        [MaxLength(400)]
        public string? SeoKeywords { get; set; }
    }
}
