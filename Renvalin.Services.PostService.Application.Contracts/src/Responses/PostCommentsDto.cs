/*
 * Groups a post's comments with the post's creator, description, date and edited flag. Creator and
 * date are nullable, so either may be absent.
 */
using System;
using System.Collections.Generic;
using Renvalin.Domain.Shared.Attributes;

namespace Renvalin.Services.PostService.Application.Contracts.Responses;

public class PostCommentsDto
{
    public Guid? PostCreatorId { get; set; }
    public string Description { get; set; }
    [InnerObject]
    public IEnumerable<CommentDto> Comments { get; set; }
    public DateTime? PostDate { get; set; }
    public bool IsEdited { get; set; }
}
