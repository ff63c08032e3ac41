/*
 * One recorded action on a post: the action name, comments, when it happened and who performed it.
 */
using System;
using Renvalin.Domain.Shared;

namespace Renvalin.Services.PostService.Application.Contracts.Responses
{
    public class PostActionModel
    {
        public string Action { get; set; }
        public string Comments { get; set; }
        public DateTime CreatedDate { get; set; }
        public Guid ActorId { get; set; }
    }
}
