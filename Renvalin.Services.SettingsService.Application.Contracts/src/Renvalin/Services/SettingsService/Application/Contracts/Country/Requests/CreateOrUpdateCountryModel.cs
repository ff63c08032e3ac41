/*
 * Request body for saving a country under a region, with data-annotation length limits on name,
 * ISO code and phone code and three enable flags; the limits take effect only when a validator
 * checks the model, and a null string passes them.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Renvalin.Domain.Shared.Base;

namespace Renvalin.Services.SettingsService.Application.Contracts.Country.Requests;

public class CreateOrUpdateCountryModel(Guid? id) : BaseEntityDto<Guid?>(id)
{


    /// <summary>
    /// Not nullable, so a request that omits it carries Guid.Empty.
    /// </summary>
    public Guid RegionId { get; set; }

    [MaxLength(200)]
    public string? Name { get; set; }
    /// <summary>
    /// The blank line does not detach the attribute; MaxLength(3) still applies to ISOCode.
    /// </summary>
    [MaxLength(3)]

    public string? ISOCode { get; set; }


    [StringLength(25)]

    public string? PhoneCode { get; set; }


    public bool IsEnabled { get; set; }
    public bool IsFanEnabled { get; set; }
    public bool IsCelebrityEnabled { get; set; }
}
