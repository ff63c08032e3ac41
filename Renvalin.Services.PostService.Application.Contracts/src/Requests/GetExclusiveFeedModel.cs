/*
 * Requests a feed for a set of profiles, with an optional LastId that refers to an item already
 * returned.
 */
using System;
using System.Collections.Generic;
using Renvalin.Domain.Shared;
using Renvalin.Domain.Shared.Base;
using Refit;

namespace Renvalin.Services.PostService.Application.Contracts.Requests;

public class GetExclusiveFeedModel
{
    public System.Guid? LastId { get; set; }
    
    public  List<Guid> ProfileIds { get; set; }
}
