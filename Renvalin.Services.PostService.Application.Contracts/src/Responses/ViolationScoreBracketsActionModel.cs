/*
 * Output view of one violation bracket: its id, its lower and upper bounds and its action type.
 */
using System;
using Renvalin.Domain.Shared;


namespace Renvalin.Services.PostService.Application.Contracts.Responses;

public class ViolationScoreBracketsActionModel : IDto
{
    public Guid Id { get; set; }

    public int LowerBracket { get; set; }

    public int UpperBracket { get; set; }

    public ViolationActionType ActionType { get; set; }
}
