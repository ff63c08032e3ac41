/*
 * Result of blocking a post: the post's type and an optional id of a linked CSAM violation.
 */
using System;
using Renvalin.Domain.Shared;
using Renvalin.Post.Shared;

namespace Renvalin.Services.PostService.Application.Contracts.Responses;

public class BlockPostResultModel : IDto
{
    public PostType PostType { get; set; }
    public Guid? ChildAbuseViolationId { get; set; }
}
