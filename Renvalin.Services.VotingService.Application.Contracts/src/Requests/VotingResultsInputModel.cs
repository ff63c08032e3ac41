/*
 * Paged request for voting results, narrowed by category identifiers and creator search text.
 */
using Renvalin.Domain.Shared;
using Renvalin.Domain.Shared.Base;
using System;
using System.Collections.Generic;

namespace Renvalin.Services.VotingService.Application.Contracts.Requests
{
    public class VotingResultsInputModel : PagingDto<IDto>
    {
        /// <summary>
        /// Has no initializer, so it is null unless set.
        /// </summary>
        public List<Guid> CategoryIds { get; set; }

        public string? SearchCreatorTerm { get; set; }
    }
}
