/*
 * Post submission whose contents are ContentTypeDto entries and which can name a playlist or
 * series. MaxLength limits Name to 500 and Description to 2200 characters.
 */
using Renvalin.Domain.Shared;
using Renvalin.Post.Shared;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Renvalin.Services.PostService.Application.Contracts.Requests;

public class SubmitPostDto
{
    [MaxLength(500)]
    public string Name { get; set; }
    public string Title { get; set; }
    [MaxLength(2200)]
    public string Description { get; set; }
    public string Hashtags { get; set; }
    public IEnumerable<Guid> InterestIds { get; set; }
    public List<ContentTypeDto> Contents { get; set; }
    public LocationDto Location { get; set; }
    public Guid? PlaylistId { get; set; }
    public PostType Type { get; set; }
    public bool UploadCoverPhotoUrl { get; set; }
    public Guid? SeriesId { get; set; }
    public int? DurationInSeconds { get; set; }
    /// <summary>
    /// Nullable here, unlike the non-nullable ProfileId in the import and upload variants.
    /// </summary>
    public Guid? ProfileId { get; set; }
}
