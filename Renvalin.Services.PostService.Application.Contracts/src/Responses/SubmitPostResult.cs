/*
 * Result of submitting a post: the post id, a SAS URI for its thumbnail and a dictionary of
 * content SAS URIs keyed by string.
 */
using System;
using System.Collections.Generic;
using Renvalin.Domain.Shared;
using Renvalin.Services.PostService.Application.Contracts.Responses;

namespace Renvalin.Services.PostService.Application.Contracts.Responses;

public class SubmitPostResult : IDto
{
    public Uri ThumbnailSASUri { get; set; }
    public Guid PostId { get; set; }
    public Dictionary<string, Uri> ContentSASUris { get; set; }
}
