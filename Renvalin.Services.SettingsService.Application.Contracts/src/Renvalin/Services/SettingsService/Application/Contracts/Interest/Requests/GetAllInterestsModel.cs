/*
 * Paging request for interests that adds a nullable CategoryId, left null when not given.
 */
using System;
using Renvalin.Domain.Shared;
using Renvalin.Domain.Shared.Base;
using Renvalin.Domain.Shared.ServiceIdentitiy;

namespace Renvalin.Services.SettingsService.Application.Contracts.Interest.Requests;

public class GetAllInterestsModel : PagingDto<IDto>
{
    public Guid? CategoryId { get; set; }
}
