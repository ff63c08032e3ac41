/*
 * One post id with its position in the featured-posts ordering.
 */
using System;

namespace Renvalin.Services.PostService.Application.Contracts.Requests
{
    public class OrderFeaturedPostsModel
    {
        public Guid PostId { get; set; }
        public int Order { get; set; }
    }
}
