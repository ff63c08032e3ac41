/*
 * Likes a post, or removes the like when Unlike is true.
 */
using System;

namespace Renvalin.Services.PostService.Application.Contracts.Requests
{
    public class PostLikeInputDto
    {
        public Guid PostId { get; set; }
        public bool Unlike { get; set; }
    }
}
