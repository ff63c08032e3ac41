/*
 * Paged request for the voting posts of the given profiles in the chosen sort order.
 */
using Renvalin.Domain.Shared;
using Renvalin.Domain.Shared.Base;
using Renvalin.Post.Shared;
using System.Collections.Generic;
using System;

namespace Renvalin.Services.PostService.Application.Contracts.Requests
{
    public class GetProfileVotingPostsModel : PagingDto<IDto>
    {
        public List<Guid> ProfileIds { get; set; }

        public SortTypeEnum SortType { get; set; }
    }
}
