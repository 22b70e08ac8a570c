/*
 * Checks binding and validation of the 360-image and place models from camelCase JSON. Request
 * models give an omitted type enum its zero value, while patch and query models leave omitted
 * type, publish and deleted fields null. A place may omit its image link, and empty objects bind
 * as nested values and list items without errors.
 */
using System;
using GALREVAN.ContentService.Apis.Models;
using GALREVAN.ContentService.Business;
using GALREVAN.ContentService.Entities;
using Xunit;

namespace GALREVAN.ContentService.Tests
{
    public class Img360AndPlaceModelTests
    {
        [Fact]
        public void Img360EntryBindsOmittedTypeToTheDefaultAndPassesNullStrings()
        {
            var request = Body.Bind<Img360InfoRequestModel>("""
                {"id": "6f1c2f7e-0000-4000-8000-000000000007", "code": "HALL", "supportedLanguagesObject": ["vi", "en"],
                 "viewsObject": [{}, {}], "isPublish": true}
                """);
            Assert.Empty(Body.Errors(request));
            // The omitted typeObject binds to the enum's zero value, not null.
            Assert.Equal(default(InfoTypeEnum), request.TypeObject);
            // Name is omitted and yet no error appears, so the request model does not require it.
            Assert.Null(request.Name);
            Assert.Equal((2, 2), (request.SupportedLanguagesObject.Count, request.ViewsObject.Count));

            // The response model binds an enum sent as a number.
            var response = Body.Bind<Img360InfoResponseModel>("""{"typeObject": 2, "name": "Hall"}""");
            Assert.Empty(Body.Errors(response));
            Assert.Equal(((InfoTypeEnum)2, "Hall"), (response.TypeObject, response.Name));
        }

        [Fact]
        public void Img360PatchLeavesAnOmittedTypeAndPublishFlagNull()
        {
            var patch = Body.Bind<Img360InfoPatchRequestModel>("""{"id": "6f1c2f7e-0000-4000-8000-000000000008", "name": "Hall"}""");
            Assert.Empty(Body.Errors(patch));
            // Null here, against the request model's zero value, means an omitted type stays
            // distinguishable from one sent as 0.
            Assert.Null(patch.TypeObject);
            Assert.Null(patch.IsPublish);
            Assert.Equal((InfoTypeEnum)1, Body.Bind<Img360InfoPatchRequestModel>("""{"typeObject": 1}""").TypeObject);
        }

        [Fact]
        public void PlaceMayLeaveTheImg360LinkOut()
        {
            var request = Body.Bind<PlaceInfoRequestModel>("""
                {"id": "6f1c2f7e-0000-4000-8000-000000000009", "name": "Museum", "address": "1 Main Street",
                 "position": {}, "shortInfos": [{}], "contents": [{}, {}]}
                """);
            Assert.Empty(Body.Errors(request));
            // The link is nullable and not required, so leaving it out gives null with no error.
            Assert.Null(request.Img360LinkId);
            Assert.NotNull(request.Position);
            Assert.Equal((1, 2), (request.ShortInfos.Count, request.Contents.Count));

            // A GUID string binds into the same link on the response model.
            var response = Body.Bind<PlaceInfoResponseModel>("""{"img360LinkId": "6f1c2f7e-0000-4000-8000-000000000007"}""");
            Assert.Empty(Body.Errors(response));
            Assert.Equal(Guid.Parse("6f1c2f7e-0000-4000-8000-000000000007"), response.Img360LinkId);
        }

        [Fact]
        public void ImageAndPlaceQueriesLeaveOmittedFiltersNull()
        {
            var images = Body.Bind<Img360InfoQueryModel>("{}");
            // These nullable filters stay null when omitted and take the value sent otherwise,
            // including false.
            Assert.Equal(((InfoTypeEnum?)null, (bool?)null), (images.InfoTypeObj, images.IsDeleted));
            images = Body.Bind<Img360InfoQueryModel>("""{"infoTypeObj": 1, "isDeleted": false}""");
            Assert.Equal(((InfoTypeEnum?)1, (bool?)false), (images.InfoTypeObj, images.IsDeleted));

            Assert.Null(Body.Bind<PlaceInfoQueryModel>("{}").IsDeleted);
            Assert.True(Body.Bind<PlaceInfoQueryModel>("""{"isDeleted": true}""").IsDeleted);
        }
    }
}
