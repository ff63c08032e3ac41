/*
 * Paging request for countries that adds only a FetchAll flag, which stays false unless the caller
 * sets it.
 */
using System.ComponentModel.DataAnnotations;
using Renvalin.Domain.Shared;
using Renvalin.Domain.Shared.Base;
using Renvalin.Domain.Shared.Events;
using Renvalin.Domain.Shared.ServiceIdentitiy;

namespace Renvalin.Services.SettingsService.Application.Contracts.Country.Requests;

public class GetAllCountriesModel : PagingDto<IDto>
{
    public bool FetchAll { get; set; }
}
