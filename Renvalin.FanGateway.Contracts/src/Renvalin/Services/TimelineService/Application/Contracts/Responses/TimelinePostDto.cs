/*
 * Holds one feed post with everything a player needs to draw it: creator fields, post type, text,
 * media contents, image URLs, counters, the caller's like, follow and subscription flags, and
 * optional series data.
 */
using System;
using Renvalin.Domain.Shared.Base;
using Renvalin.Post.Shared;
using Renvalin.Services.PostService.Application.Contracts;

namespace Renvalin.Services.TimelineService.Application.Contracts.Responses;

/// <summary>
/// A post as the feed shows it: its contents, creator, counters and series.
/// </summary>
public class TimelinePostDto : BaseEntityDto<Guid>
{
    public TimelinePostDto(Guid id) : base(id)
    {
    }

    public Guid ProfileId { get; set; }
    public string Username { get; set; }
    public string ProfilePicture { get; set; }
    public PostType Type { get; set; }
    public string Title { get; set; }
    public string Description { get; set; }
    public string Hashtags { get; set; }
    public DateTime PublishedDate { get; set; }
    public DateTime CreatedDate { get; set; }
    /// <summary>
    /// Contents is an array of ContentDto. The feed markup reads Contents[0] for a post's media, so
    /// a post sent to the feed needs at least one item.
    /// </summary>
    public ContentDto[] Contents { get; set; }
    public string CoverPhotoUrl { get; set; }
    public string ThumbnailUrl { get; set; }
    public int? DurationInSeconds { get; set; }
    public int LikesCount { get; set; }
    public bool IsLiked { get; set; }
    public int CommentsCount { get; set; }
    public int SharesCount { get; set; }
    public int GiftsReceived { get; set; }
    public bool IsFollowing { get; set; }
    public bool HasSubscription { get; set; }
    /// <summary>
    /// The series fields and Order are all nullable, so a post outside a series can leave every one
    /// of them unset.
    /// </summary>
    public Guid? SeriesId { get; set; }
    public string SeriesTitle { get; set; }
    public string SeriesCoverPhoto { get; set; }
    public int? SeriesNumberOfEpisodes { get; set; }
    public int? Order { get; set; }
}
