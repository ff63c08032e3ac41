/*
 * Post totals: all posts, then counts by access (free, exclusive, PPV) and by kind (photo, video,
 * audio cast, video cast). Each count is its own field, so none is derived from another.
 */
using Renvalin.Domain.Shared;

namespace Renvalin.Services.PostService.Application.Contracts.Responses
{
    public class PostsCountModel : IDto
    {
        public int AllPosts { get; set; }
        
        public int FreePosts { get; set; }
        
        public int ExclusivePosts { get; set; }
        
        public int PPVPosts { get; set; }
        
        public int PhotoPosts { get; set; }
        
        public int VideoPosts { get; set; }
        
        public int AudioCastPosts { get; set; }
        public int VideoCastPosts { get; set; }
    }
}
