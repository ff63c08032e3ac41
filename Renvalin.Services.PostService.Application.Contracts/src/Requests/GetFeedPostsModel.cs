/*
 * Query parameters for a feed page; Refit sends FirstIds as repeated query keys, one per id.
 */
using Refit;
using System;
using System.Collections.Generic;

namespace Renvalin.Services.PostService.Application.Contracts.Requests;

public class GetFeedPostsModel
{
    [Query(CollectionFormat.Multi)]
    public List<Guid> FirstIds { get; set; }
    public Guid? LastId { get; set; }

    public Guid? ExcludeId { get; set; }
}
