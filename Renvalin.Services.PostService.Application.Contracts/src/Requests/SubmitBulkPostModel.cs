/*
 * Settings for submitting posts in bulk for one profile: optional series, the post type, publish
 * date and feed flag, cover photo and content type strings, access type with two optional prices,
 * a subscription album, content size, and flags for generating PPV and uploading an avatar. Most
 * fields are nullable so a caller can leave them unset.
 */
using System;
using System.Collections.Generic;
using Renvalin.Post.Shared;

namespace Renvalin.Services.PostService.Application.Contracts.Requests
{
    public class SubmitBulkPostModel
    {
        public Guid ProfileId { get; set; }

        public Guid? SeriesId { get; set; }

        public PostType PostType { get; set; }

        public DateTime? PublishedDate { get; set; }

        public bool? PublishToFeed { get; set; }

        public string CoverPhotoContentType { get; set; }

        public bool? GeneratePPV { get; set; }

        public List<string> ContentTypes { get; set; }

        public AccessType? AccessType { get; set; }

        /// <summary>
        /// Amount and SubscribersAmount are two separate optional prices, matching the same pair on
        /// ContentDto.
        /// </summary>
        public decimal? Amount { get; set; }

        public decimal? SubscribersAmount { get; set; }

        public Guid? SubscriptionAlbumId { get; set; }

        public int? ContentHeight { get; set; }

        public int? ContentWidth { get; set; }

        public bool? UploadAvatar { get; set; }

        public int? PPVExpiresIn { get; set; } // ExpireIn In Hours
    }
}
