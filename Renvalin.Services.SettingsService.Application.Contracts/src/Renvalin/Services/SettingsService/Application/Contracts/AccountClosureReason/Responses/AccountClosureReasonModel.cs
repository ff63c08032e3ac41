/*
 * Response shape of an account-closure reason, with the same name and audience switches as the
 * request but a non-nullable Guid id given to BaseEntityDto.
 */
using System;
using Renvalin.Domain.Shared.Base;

namespace Renvalin.Services.SettingsService.Application.Contracts.AccountClosureReason.Responses;

public class AccountClosureReasonModel(Guid id) : BaseEntityDto<Guid>(id)
{
    public string Name{get;set;}

    public bool IsFanEnabled{get;set;}

    public bool IsCreatorEnabled{get;set;}

    public bool IsCelebrityEnabled{get;set;}
}
