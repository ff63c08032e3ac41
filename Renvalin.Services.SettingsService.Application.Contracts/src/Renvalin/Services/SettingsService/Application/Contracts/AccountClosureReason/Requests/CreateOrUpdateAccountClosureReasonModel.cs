/*
 * Request body for saving an account-closure reason: a name and three per-audience switches, with
 * a nullable id passed to the BaseEntityDto base.
 */
using System;
using Renvalin.Domain.Shared.Base;

namespace Renvalin.Services.SettingsService.Application.Contracts.AccountClosureReason.Requests;

public class  CreateOrUpdateAccountClosureReasonModel(Guid? id) : BaseEntityDto<Guid?>(id)
{
    public string Name{get;set;}

    public bool IsFanEnabled{get;set;}

    public bool IsCreatorEnabled{get;set;}
    public bool IsCelebrityEnabled{get;set;}
}
