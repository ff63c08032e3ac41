using Renvalin.Services.PostService.Application.Contracts.Responses;

namespace Renvalin.Shared.Posts;

/// <summary>
/// The posts that a profile hands to the post viewer (PostList) before navigating to it, with the
/// profile they belong to and the post to open first.
/// </summary>
public class ProfilePostsState
{
    public List<PostDto> ProfilePosts { get; set; } = new();
    public Guid ProfileId { get; set; }
    public string ProfilePicture { get; set; }
    public string Username { get; set; }
    public int StartIndex { get; set; }
    public bool IsSubscribed { get; set; }
    public bool HasSubscription { get; set; }
}
