/*
 * Declares no members, so it carries no data.
 */
using Renvalin.Domain.Shared;
using Renvalin.Domain.Shared.Base;

namespace Renvalin.Services.PostService.Application.Contracts.Responses
{
    public class CommentLikeDto
    {
    }
}
