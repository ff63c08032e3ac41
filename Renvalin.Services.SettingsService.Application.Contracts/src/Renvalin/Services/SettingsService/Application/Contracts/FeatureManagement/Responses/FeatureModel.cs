/*
 * Response carrying one feature's key and value under a Guid id.
 */
using System;
using Renvalin.Domain.Shared.Base;

namespace Renvalin.Services.SettingsService.Application.Contracts.FeatureManagement.Responses;

public class FeatureModel(Guid id) : BaseEntityDto<Guid>(id)
{
    public string? Key { get; set; }
    public string? Value { get; set; }

}
