/*
 * Paged series listing input, scoped to one profile by ProfileId.
 */
using Renvalin.Domain.Shared;
using Renvalin.Domain.Shared.Base;
using System;

namespace Renvalin.Services.PostService.Application.Contracts.Requests;

public class SeriesListInputModel : PagingDto<IDto>
{
    public Guid ProfileId { get; set; }
}
