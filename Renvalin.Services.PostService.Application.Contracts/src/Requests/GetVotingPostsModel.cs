/*
 * Paged request for voting posts across profiles, filtered by free-text search and tag names and
 * ordered by SortType.
 */
using System.Collections.Generic;
using Renvalin.Domain.Shared;
using Renvalin.Domain.Shared.Base;
using Renvalin.Post.Shared;

namespace Renvalin.Services.PostService.Application.Contracts.Requests
{
    public class GetVotingPostsModel : PagingDto<IDto>
    {
        public SortTypeEnum SortType { get; set; }

        public string Search { get; set; }

        public List<string> Tags { get; set; }
    }
}
