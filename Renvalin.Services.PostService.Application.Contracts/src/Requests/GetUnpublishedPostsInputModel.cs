/*
 * Filter set for listing posts, built on PagingDto: text search, celebrity username, status, a
 * FromDate to ToDate range, post and content types, and id or hashtag lists, where each nullable
 * field can be left unset.
 */
using Renvalin.Domain.Shared;
using Renvalin.Domain.Shared.Base;
using Renvalin.Post.Shared;
using Refit;
using Renvalin.Services.PostService.Domain.Shared;
using System;
using System.Collections.Generic;

namespace Renvalin.Services.PostService.Application.Contracts.Requests;

public class GetUnpublishedPostsInputModel : PagingDto<IDto>
{
    public string SearchTerm { get; set; }
    public string CelebrityUsername { get; set; }
    public PostStatus? Status { get; set; }
    public DateTime? FromDate { get; set; }
    public DateTime? ToDate { get; set; }
    public PostType? PostType { get; set; }
    public ContentType? ContentType { get; set; }
    /// <summary>
    /// Refit writes each list element as its own query key, such as AgencyIds=a&amp;AgencyIds=b,
    /// and does the same for Tags and Hashtags.
    /// </summary>
    [Query(CollectionFormat.Multi)]
    public List<Guid> AgencyIds { get; set; }
    [Query(CollectionFormat.Multi)]
    public List<Guid> Tags { get; set; }
    [Query(CollectionFormat.Multi)]
    public List<string> Hashtags { get; set; }
}
