/*
 * Paged filter for CSAM violation records by search text, optional status and an optional date
 * range; each filter can be left unset.
 */
using System;
using Renvalin.Domain.Shared;
using Renvalin.Domain.Shared.Base;
using Renvalin.Services.PostService.Domain.Shared;

namespace Renvalin.Services.PostService.Application.Contracts.Requests;

public class GetChildAbuseViolationsModel : PagingDto<IDto>
{
    public string SearchTerm { get; set; }
    public ChildAbuseViolationStatus? Status { get; set; }
    public DateTime? FromDate { get; set; }
    public DateTime? ToDate { get; set; }
}
