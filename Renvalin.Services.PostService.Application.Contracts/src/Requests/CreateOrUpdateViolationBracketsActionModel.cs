/*
 * Input for saving one violation bracket: an integer lower and upper bound paired with the action
 * type to apply, with a nullable id passed to the base type. ViolationScoreBracketsActionModel
 * returns the same fields.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Renvalin.Domain.Shared;
using Renvalin.Domain.Shared.Base;

namespace Renvalin.Services.PostService.Application.Contracts.Requests;

public class CreateOrUpdateViolationBracketsActionModel : BaseEntityDto<Guid?>
{
    public CreateOrUpdateViolationBracketsActionModel(Guid? id) : base(id)
    {
    }

    public int LowerBracket { get; set; }

    public int UpperBracket { get; set; }

    public ViolationActionType ActionType { get; set; } 

}
