/*
 * Carries the id of an existing comment and its replacement text.
 */
using System;

namespace Renvalin.Services.PostService.Application.Contracts.Requests;

public class EditCommentInputDto
{
    public Guid Id { get; set; }
    public string Text { get; set; }
}
