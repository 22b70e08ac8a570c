/*
 * Feeds each capped model a body whose listed strings sit exactly at their caps, then one
 * character over, and compares the failing member names with the cap list. The article models
 * share one cap table, the 360-image models share another, and the place model has its own.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using GALREVAN.ContentService.Apis.Models;
using Xunit;

namespace GALREVAN.ContentService.Tests
{
    /// <summary>
    /// Each capped string passes at its cap and fails one character past it, in every class that declares the caps.
    /// </summary>
    public class LengthCapTests
    {
        /// <summary>
        /// Maximum lengths keyed by property name. The serialized keys are PascalCase, and they
        /// still bind because web defaults match names case-insensitively.
        /// </summary>
        static readonly Dictionary<string, int> ArticleCaps = new()
        {
            ["Source"] = 255, ["SourceUrl"] = 255, ["Language"] = 10, ["MainCategoryAlias"] = 50,
            ["SeoUri"] = 255, ["SeoTitle"] = 150, ["SeoDescription"] = 400, ["SeoKeywords"] = 400
        };

        static readonly Dictionary<string, int> Img360Caps = new()
        {
            ["PrimaryLanguage"] = 10, ["Code"] = 50, ["Name"] = 1000, ["Description"] = 500, ["ImageUrl"] = 500
        };

        /// <summary>
        /// Each row pairs a model type with the caps it is expected to enforce.
        /// </summary>
        public static TheoryData<Type, Dictionary<string, int>> CappedModels => new()
        {
            { typeof(Models.ArticleUpdateRequestModel), ArticleCaps },
            { typeof(Models.ArticlePatchUpdateRequestModel), ArticleCaps },
            { typeof(Models.Articles.ArticlePatchUpdateRequestModel), ArticleCaps },
            { typeof(Img360InfoRequestModel), Img360Caps },
            { typeof(Img360InfoPatchRequestModel), Img360Caps },
            { typeof(PlaceInfoRequestModel), new() { ["PrimaryLanguage"] = 10, ["Code"] = 50, ["Name"] = 1000, ["ImageUrl"] = 500, ["Address"] = 500 } }
        };

        [Theory]
        [MemberData(nameof(CappedModels))]
        public void CapsHoldOnePastTheLimit(Type model, Dictionary<string, int> caps)
        {
            string BodyOf(int extra)
            {
                // Every capped string is x repeated cap plus extra times, e.g. Language gets 10
                // characters at extra 0 and 11 at extra 1.
                var body = caps.ToDictionary(c => c.Key, c => new string('x', c.Value + extra));
                // Content is sent so that a missing-content error never mixes into the results.
                // Models without that property ignore the unknown key.
                body["ArticleContent"] = "x";
                return JsonSerializer.Serialize(body);
            }

            Assert.Empty(Body.Errors(Body.Bind(model, BodyOf(0))));
            // Body.Errors sorts its names, so the expected keys are sorted too. Every capped
            // member must fail at one past its cap.
            Assert.Equal(caps.Keys.OrderBy(k => k), Body.Errors(Body.Bind(model, BodyOf(1))));
        }
    }
}
