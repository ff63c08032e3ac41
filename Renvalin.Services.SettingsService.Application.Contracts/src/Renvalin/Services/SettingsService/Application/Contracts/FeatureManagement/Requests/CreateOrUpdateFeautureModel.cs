/*
 * Request for saving a feature key, capped at 200 characters, and its value, with a Username and a
 * three-state ResetFeatures flag that is null when not sent.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Renvalin.Domain.Shared.Base;

namespace Renvalin.Services.SettingsService.Application.Contracts.FeatureManagement.Requests;

public class CreateOrUpdateFeautureModel(Guid? id) : BaseEntityDto<Guid?>(id)
{
    [MaxLength(200)]
    public string? Key { get; set; }
    public string? Value { get; set; }
    public string? Username { get; set; }
    public bool? ResetFeatures { get; set; }
}
