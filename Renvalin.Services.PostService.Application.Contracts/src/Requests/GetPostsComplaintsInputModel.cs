/*
 * Filters for listing post complaints, extending PagingDto with a search term and an optional
 * reporting reason.
 */
using Renvalin.Domain.Shared;
using Renvalin.Domain.Shared.Base;
using System;

namespace Renvalin.Services.PostService.Application.Contracts.Requests;

public class GetPostsComplaintsInputModel : PagingDto<IDto>
{
    public string SearchTerm { get; set; }
    public Guid? ReportingReasonId { get; set; }
}
