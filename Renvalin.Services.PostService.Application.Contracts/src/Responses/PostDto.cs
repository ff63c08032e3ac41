/*
 * Full output view of a post: its owner and text fields, interests, location, content items,
 * moderation status and comments, playlist, publish date, like, comment, share and gift counters,
 * like and follow flags, cover photo, author details, type, series details, tags, duration, order,
 * subscription and featured flags, upload progress and violation reason.
 */
using Renvalin.Domain.Shared.Base;
using Renvalin.Post.Shared;
using System;
using System.Collections.Generic;
using Renvalin.Domain.Shared.Attributes;

namespace Renvalin.Services.PostService.Application.Contracts.Responses
{
    public class PostDto : BaseEntityDto<Guid>
    {
        /// <summary>
        /// The post id must be given at construction and goes to the base constructor.
        /// </summary>
        public PostDto(Guid id) : base(id)
        {

        }

        public Guid ProfileId { get; set; }

        public string Title { get; set; }

        public string Description { get; set; }
        public string Hashtags { get; set; }
        [InnerObject]
        public List<InterestDto> Interests { get; set; }

        public DateTime CreatedDate { get; set; }

        public LocationDto Location { get; set; }
        [InnerObject]
        public List<ContentDto> Contents { get; set; }

        /// <summary>
        /// Status works together with StatusComments and BlockedUntilDate; a null BlockedUntilDate
        /// means no block end date is set.
        /// </summary>
        public PostStatus Status { get; set; }

        public string StatusComments { get; set; }

        public Guid? PlaylistId { get; set; }

        public DateTime PublishedDate { get; set; }
        public int LikesCount { get; set; }
        public bool IsLiked { get; set; }

        public bool CanLike { get; set; }

        public string CoverPhotoUrl { get; set; }

        /// <summary>
        /// Computed on every read: an empty string when CoverPhotoUrl is null or empty, otherwise
        /// CoverPhotoUrl plus "/thumbnail", so "covers/7" gives "covers/7/thumbnail".
        /// </summary>
        public string ThumbnailUrl => string.IsNullOrEmpty(CoverPhotoUrl) ? string.Empty : $"{CoverPhotoUrl}/thumbnail";

        public DateTime? BlockedUntilDate { get; set; }

        public string Username { get; set; }
        public string FullName { get; set; }

        public string ProfilePicture { get; set; }

        public bool HasComplaints { get; set; }

        public int CommentsCount { get; set; }

        public int SharesCount { get; set; }

        public int GiftsReceived { get; set; }

        public PostType Type { get; set; }

        /// <summary>
        /// The series fields and SeriesId are references or nullable, so a post that is not an
        /// episode can leave all of them unset.
        /// </summary>
        public string SeriesTitle { get; set; }
        public int? SeriesNumberOfEpisodes { get; set; }
        public int? SeriesNumberOfPublishedEpisodes { get; set; }
        public string SeriesCoverPhoto { get; set; }

        public bool IsFollowing { get; set; }

        public bool IsFan { get; set; }

        public List<string> Tags { get; set; }

        public Guid? SeriesId { get; set; }
        public int? DurationInSeconds { get; set; }

        public int? Order { get; set; }

        public bool HasSubscription { get; set; }

        /// <summary>
        /// UploadProgress is a plain double, and nothing in this type limits its range.
        /// </summary>
        public double UploadProgress { get; set; }

        public bool IsFeatured { get; set; }

        public Guid? ViolationReasonId { get; set; }
    }
}
