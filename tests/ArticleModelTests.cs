/*
 * Checks how article update, patch, response, query and relation models bind from camelCase JSON
 * and what validation then reports. Each test binds a body with Body.Bind and compares
 * Body.Errors, the sorted names of failing members, along with the bound values. The tests pin
 * what omitted fields become: order 9999, a main-category flag of false or null, and null for
 * every patch field. Models sharing a name in two namespaces are both exercised.
 */
using System;
using System.Linq;
using GALREVAN.ContentService.Entities.Enums;
using GALREVAN.ContentService.Models;
using Xunit;

namespace GALREVAN.ContentService.Tests
{
    public class ArticleModelTests
    {
        [Fact]
        public void FullUpdateBindsCategoryRelationsAndRequiresContent()
        {
            // The second relation omits isMainCategory and order, so it shows the defaults that
            // apply inside this list.
            var update = Body.Bind<ArticleUpdateRequestModel>("""
                {"articleContent": "<p>Text</p>", "title": "Title",
                 "categoryRelations": [
                   {"categoryId": "6f1c2f7e-0000-4000-8000-000000000001", "isMainCategory": true, "order": 1},
                   {"categoryId": "6f1c2f7e-0000-4000-8000-000000000002"}]}
                """);
            Assert.Empty(Body.Errors(update));
            var relations = update.CategoryRelations.ToList();
            Assert.Equal((true, 1), (relations[0].IsMainCategory, relations[0].Order));
            // Here the omitted flag binds as null while order still defaults to 9999, unlike the
            // standalone relation models below, whose flag defaults to false.
            Assert.Equal(((bool?)null, 9999), (relations[1].IsMainCategory, relations[1].Order));

            // An empty articleContent fails validation, and it is the only failing member.
            var other = Body.Bind<Models.Articles.ArticleUpdateRequestModel>("""{"articleContent": "", "title": "Title"}""");
            Assert.Equal(new[] { "ArticleContent" }, Body.Errors(other));
        }

        [Fact]
        public void ResponseBindsTheFullShapeAndNeedsContent()
        {
            // Enum values bind from plain numbers because no string enum converter is configured.
            // The body omits articleContent.
            var response = Body.Bind<ArticleResponseModel>("""
                {"id": "6f1c2f7e-0000-4000-8000-000000000003", "title": "Title", "contentTypeObj": 2, "status": 3,
                 "publishOnDate": "2026-01-02T03:04:05Z", "order": 5,
                 "metadataContentObjs": [{}], "labelsObjs": [{}, {}], "relatedObjs": [], "aclObject": {}}
                """);
            Assert.Equal(new[] { "ArticleContent" }, Body.Errors(response));
            // Setting content after binding clears the only error, because validation reads the
            // current property values.
            response.ArticleContent = "<p>Text</p>";
            Assert.Empty(Body.Errors(response));

            Assert.Equal(((ArticleContentType)2, (ArticleStatus)3, 5), (response.ContentTypeObj, response.Status, response.Order));
            // Lists keep the element counts sent, here 1, 2 and 0, and empty objects bind without
            // errors.
            Assert.Equal((1, 2, 0), (response.MetadataContentObjs.Count, response.LabelsObjs.Count, response.RelatedObjs.Count));
            Assert.NotNull(response.ACLObject);
            // Numeric fields that were never sent stay 0.
            Assert.Equal((0, 0), (response.HasAudio, response.NumberOfLike));
        }

        [Fact]
        public void PatchLeavesOmittedFieldsNull()
        {
            // Only id and title are sent, so every listed field checks that omission binds to null
            // rather than a default.
            const string json = """{"id": "6f1c2f7e-0000-4000-8000-000000000004", "title": "New title"}""";

            var patch = Body.Bind<Models.ArticlePatchUpdateRequestModel>(json);
            Assert.Empty(Body.Errors(patch));
            // Status, ContentTypeObj and the flags can only be null here if the patch model
            // declares them nullable.
            Assert.All(new object[] { patch.ArticleContent, patch.Status, patch.ContentTypeObj, patch.IsLiveShow,
                patch.HasAudio, patch.ConstraintCount, patch.IsDeleted, patch.LabelsObjs }, Assert.Null);

            // The same body bound to the patch model in the other namespace must give the same
            // result.
            var other = Body.Bind<Models.Articles.ArticlePatchUpdateRequestModel>(json);
            Assert.Empty(Body.Errors(other));
            Assert.All(new object[] { other.ArticleContent, other.Status, other.ContentTypeObj, other.IsLiveShow,
                other.HasAudio, other.ConstraintCount, other.IsDeleted, other.LabelsObjs }, Assert.Null);
        }

        [Fact]
        public void ListQueryTakesSeveralStatusesTypesAndFilters()
        {
            // Status and types are arrays, so one query filters by several values. publishDateTo
            // is left out.
            var query = Body.Bind<ArticleQueryModel>("""
                {"status": [1, 2], "types": [0, 3], "language": "vi",
                 "dateFrom": "2026-01-01", "dateTo": "2026-02-01", "publishDateFrom": "2026-03-01", "createDateTo": "2026-04-01",
                 "mainCategoryCodes": ["news", "sport"], "labelsCodes": ["hot"], "isDeleted": false,
                 "metaDataQueries": [{}, {}]}
                """);
            Assert.Empty(Body.Errors(query));
            Assert.Equal(new[] { (ArticleStatus)1, (ArticleStatus)2 }, query.Status);
            Assert.Equal(new[] { (ArticleContentType)0, (ArticleContentType)3 }, query.Types);
            // A date-only string binds to midnight of that day.
            Assert.Equal(new DateTime(2026, 1, 1), query.DateFrom);
            // The omitted publishDateTo stays null, between two dates that were sent.
            Assert.Equal((new DateTime(2026, 3, 1), null, new DateTime(2026, 4, 1)),
                (query.PublishDateFrom, query.PublishDateTo, query.CreateDateTo));
            Assert.Equal(new[] { "news", "sport", "hot" }, query.MainCategoryCodes.Concat(query.LabelsCodes));
            Assert.Equal((false, 2), (query.IsDeleted, query.MetaDataQueries.Count));
        }

        [Fact]
        public void RelationsDefaultToNotMainAndOrder9999ButKeepAnExplicitNull()
        {
            // Standalone relation models default the flag to false and order to 9999 when both are
            // omitted.
            var article = Body.Bind<ArticleRelationRequestModel>("""{"articleId": "6f1c2f7e-0000-4000-8000-000000000005"}""");
            Assert.Equal((false, 9999), (article.IsMainCategory, article.Order));
            var category = Body.Bind<CategoryRelationRequestModel>("""{"categoryId": "6f1c2f7e-0000-4000-8000-000000000006"}""");
            Assert.Equal((false, 9999), (category.IsMainCategory, category.Order));

            // An explicit null replaces the false default rather than having it reapplied.
            Assert.Null(Body.Bind<ArticleRelationRequestModel>("""{"isMainCategory": null}""").IsMainCategory);
            var sent = Body.Bind<CategoryRelationRequestModel>("""{"isMainCategory": null, "order": 2}""");
            Assert.Equal(((bool?)null, 2), (sent.IsMainCategory, sent.Order));

            // IsRecursive has no default, so an empty body leaves it null.
            Assert.Null(Body.Bind<ArticleRelationQueryModel>("{}").IsRecursive);
        }
    }
}
