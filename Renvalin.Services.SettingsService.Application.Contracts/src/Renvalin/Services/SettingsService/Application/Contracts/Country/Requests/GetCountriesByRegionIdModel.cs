/*
 * Paging request for countries that adds a RegionId; being a non-nullable Guid, an unset id reads
 * as Guid.Empty.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Renvalin.Domain.Shared;
using Renvalin.Domain.Shared.Base;
using Renvalin.Domain.Shared.Events;
using Renvalin.Domain.Shared.ServiceIdentitiy;

namespace Renvalin.Services.SettingsService.Application.Contracts.Country.Requests;

public class GetCountriesByRegionIdModel : PagingDto<IDto>
{
    public Guid RegionId { get; set; }
}
