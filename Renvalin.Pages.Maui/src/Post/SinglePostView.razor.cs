/*
 * Fetches one post by the route's PostId and fills the shared ProfilePostsState with a list of
 * just that post, so the post viewer shows it alone. The loaded flag tells the page when that
 * state is ready.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Renvalin.FanGateway.Contracts;
using Renvalin.Shared.Posts;

namespace Renvalin.Pages.Maui.Post;

/// <summary>
/// One post opened on its own, by its id: the post viewer (PostList) with that post alone.
/// </summary>
[Authorize]
[Route("/single-post-view/{PostId:guid}")]
public partial class SinglePostView : ComponentBase
{
    [Inject] private IFanAPI fanAPI { get; set; }
    [Inject] private ProfilePostsState profilePostsState { get; set; }

    [Parameter] public Guid PostId { get; set; }

    private bool loaded;

    protected override async Task OnParametersSetAsync()
    {
        // Reset on every parameter change so the old post is not shown while the new one loads; a
        // failed fetch leaves it false.
        loaded = false;
        var response = await fanAPI.GetPostAsync(PostId);
        if (!response.IsSuccess)
            return;
        var post = response.Result;
        // The whole list is replaced, dropping any profile posts held before, and StartIndex 0
        // points at its only item.
        profilePostsState.ProfilePosts = new() { post };
        profilePostsState.ProfileId = post.ProfileId;
        profilePostsState.ProfilePicture = post.ProfilePicture;
        profilePostsState.Username = post.Username;
        profilePostsState.StartIndex = 0;
        profilePostsState.IsSubscribed = post.IsFan;
        profilePostsState.HasSubscription = post.HasSubscription;
        loaded = true;
    }
}
