/*
 * One content item given by file URL and name, with an access type, an optional amount and an
 * optional album.
 */
using Renvalin.Post.Shared;
using System;

namespace Renvalin.Services.PostService.Application.Contracts.Requests;

public class UrlContentDto
{
    public Guid Id { get; set; }
    public AccessType AccessType { get; set; }
    public decimal? Amount { get; set; }
    public Guid? AlbumId { get; set; }
    public string FileUrl { get; set; }
    public string FileName { get; set; }
}
