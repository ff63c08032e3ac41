/*
 * Paged filter for listing violation actions by search text, optional date range, optional action
 * type and violation reason ids.
 */
using System;
using System.Collections.Generic;
using Renvalin.Domain.Shared;
using Renvalin.Domain.Shared.Base;
using Refit;

namespace Renvalin.Services.PostService.Application.Contracts.Requests;
public class GetAllViolationsActionsModel : PagingDto<IDto>
{
    public string SearchTerm { get; set; }

    public DateTime? FromDate { get; set; }

    public DateTime? ToDate { get; set; }

    public ViolationActionType? ActionType { get; set; }

    /// <summary>
    /// Refit sends each id as a repeated query parameter, such as
    /// ViolationReasonsIds=a&amp;ViolationReasonsIds=b, not as one joined value.
    /// </summary>
    [Query(CollectionFormat.Multi)]
    public List<Guid> ViolationReasonsIds { get; set; }

}
