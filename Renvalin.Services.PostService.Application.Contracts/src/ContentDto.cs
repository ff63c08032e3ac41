/*
 * Carries one content item of a post between layers: owning post, naming, content and access type,
 * two optional prices, tags, album, media links, lock state, size and PPV fields. The thumbnail
 * link is derived from ContentURL, not stored.
 */
using System.Collections.Generic;
using Renvalin.Domain.Shared.Base;
using Renvalin.Post.Shared;

namespace Renvalin.Services.PostService.Application.Contracts;

public class ContentDto : BaseEntityDto<System.Guid>
{
    /// <summary>
    /// The id must be given at construction and is passed to the BaseEntityDto base constructor.
    /// </summary>
    public ContentDto(System.Guid id) : base(id)
    {
        
    }
    public System.Guid PostId { get; set; }
    public string Name{ get; set; }
    public string Description { get; set; }
    public ContentType ContentType { get; set; }
    public AccessType AccessType { get; set; } 
    public decimal? Amount { get; set; }

    public decimal? SubscribersAmount { get; set; }
    public List<string> Tags { get; set; }
    public System.Guid? AlbumId { get; set;}
    public string ContentURL { get; set; }
    public string PreviewURL { get; set; }
    public bool IsLocked { get; set; }
    public string ExternalId { get; set; }
    public int? Width { get; set; }
    public int? Height { get; set; }

    /// <summary>
    /// Computed on every read by appending "/thumbnail" to ContentURL, so "media/42" gives
    /// "media/42/thumbnail". A null ContentURL gives just "/thumbnail", whereas PostDto returns an
    /// empty string in that case.
    /// </summary>
    public string ThumbnailUrl => $"{ContentURL}/thumbnail";
    public int? NumberOfPurchasers { get; set; }
    public int? PPVExpiresIn { get; set; }
    public double? PPVHoursRemaining { get; set; }
}
