/*
 * Metadata view of a post built around ContentMetadataDto items: text, hashtags, interests,
 * location, dates, cover photo, tags, type, series, duration, access type and subscriber price.
 * Its deleted, featured and blocked-until states are nullable, so each can be absent.
 */
using System;
using System.Collections.Generic;
using Renvalin.Domain.Shared.Attributes;
using Renvalin.Post.Shared;

namespace Renvalin.Services.PostService.Application.Contracts.Responses;

public class PostMetadataDto
{
    public Guid Id { get; set; }

    public Guid ProfileId { get; set; }

    public string Title { get; set; }

    public string Description { get; set; }
    /// <summary>
    /// Unlike PostDto, Hashtags is a list of strings here rather than one string.
    /// </summary>
    public List<string> Hashtags { get; set; }
    [InnerObject]
    public List<InterestDto> Interests { get; set; }

    public DateTime CreatedDate { get; set; }

    public LocationDto Location { get; set; }
    [InnerObject]
    public List<ContentMetadataDto> Contents { get; set; }

    public DateTime PublishedDate { get; set; }

    public string CoverPhotoUrl { get; set; }
    /// <summary>
    /// Uses the same rule as PostDto: empty for a null or empty cover, otherwise the cover link
    /// plus "/thumbnail".
    /// </summary>
    public string ThumbnailUrl => string.IsNullOrEmpty(CoverPhotoUrl) ? string.Empty : $"{CoverPhotoUrl}/thumbnail";

    public List<string> Tags { get; set; }

    public PostType Type { get; set; }

    /// <summary>
    /// SeriesId is a string here, whereas PostDto uses a nullable Guid.
    /// </summary>
    public string SeriesId { get; set; }
    public int? DurationInSeconds { get; set; }

    public AccessType AccessType { get; set; }
    
    public decimal? SubscribersAmount { get; set; }

    public bool? IsDeleted { get; set; }

    public DateTime? BlockedUntilDate { get; set; }

    public bool? IsFeatured { get; set; }
}
