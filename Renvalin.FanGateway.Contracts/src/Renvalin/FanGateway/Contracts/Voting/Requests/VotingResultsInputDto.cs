using System;
using System.Collections.Generic;
using Renvalin.Domain.Shared;
using Renvalin.Domain.Shared.Base;

namespace Renvalin.FanGateway.Contracts.Voting.Requests;

/// <summary>
/// Paged voting results, optionally filtered by categories and a creator search term.
/// </summary>
public class VotingResultsInputDto : PagingDto<IDto>
{
    public List<Guid> CategoryIds { get; set; }
    public string SearchCreatorTerm { get; set; }
}
