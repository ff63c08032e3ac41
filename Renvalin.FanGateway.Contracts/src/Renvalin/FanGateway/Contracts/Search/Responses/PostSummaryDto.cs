using System;
using Renvalin.Domain.Shared;

namespace Renvalin.FanGateway.Contracts.Search.Responses;

/// <summary>
/// One post found by a search, with its creator.
/// </summary>
public class PostSummaryDto : IDto
{
    public Guid Id { get; set; }
    public string Title { get; set; }
    public string Description { get; set; }
    public DateTime Date { get; set; }
    public int? DurationInSeconds { get; set; }
    public string ThumbnailUrl { get; set; }
    public string CelebrityUsername { get; set; }
    public string CelebrityProfilePictureThumbnail { get; set; }
}
