/*
 * Holds the naming, type, access, price and album settings of one content item, with ContentName
 * in place of Name and no media links or counters.
 */
using Renvalin.Domain.Shared.Base;
using Renvalin.Post.Shared;

namespace Renvalin.Services.PostService.Application.Contracts;

public class ContentTypeDto
{
    public System.Guid Id { get; set; }
    public string ContentName { get; set; }
    public ContentType ContentType { get; set; }
    public AccessType AccessType { get; set; } 
    public decimal? Amount { get; set; }
    public decimal? SubscribersAmount { get; set; }
    public System.Guid? AlbumId { get; set; }
    public int? PPVExpiresIn { get; set; }
}
