/*
 * Paged filter for post actions by violation reason ids and a PostActionsSearchCriteria value.
 */
using System;
using System.Collections.Generic;
using Renvalin.Domain.Shared;
using Renvalin.Domain.Shared.Base;
using Renvalin.Post.Shared;
using Refit;

namespace Renvalin.Services.PostService.Application.Contracts.Requests
{
    public class GetPostActionsModel : PagingDto<IDto>
    {
        /// <summary>
        /// Refit sends the list as one repeated query parameter per id rather than a single joined
        /// value.
        /// </summary>
        [Query(CollectionFormat.Multi)]
        public List<Guid> ViolationReasonsIds { get; set; }

		public PostActionsSearchCriteria SearchCriteria { get; set; }

    }
}
