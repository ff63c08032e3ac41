/*
 * An empty internal type, visible only inside this assembly.
 */
using Renvalin.Post.Shared;
using Renvalin.Services.PostService.Domain.Shared;

namespace Renvalin.Services.PostService.Application.Contracts.Requests;

internal class ResubmitPostInputModel
{
}
