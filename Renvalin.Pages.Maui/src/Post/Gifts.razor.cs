/*
 * Loads the gifters of the post named by PostId once, when the component first initializes, and
 * keeps an empty list if the call fails. Picking a gifter records the current page in the history,
 * notifies the parent through OnViewProfile, and then navigates to a profile page.
 */
using Microsoft.AspNetCore.Components;
using Renvalin.FanGateway.Contracts;
using Renvalin.FanGateway.Contracts.Gift.Requests;
using Renvalin.FanGateway.Contracts.Gift.Responses;
using Renvalin.Shared;
using Renvalin.Shared.History;

namespace Renvalin.Pages.Maui.Post;

/// <summary>
/// The gifters of a post, shown to its creator in the feed's gifters drawer; a row opens the
/// gifter's profile.
/// </summary>
public partial class Gifts : ComponentBase
{
    [Inject] private IFanAPI fanAPI { get; set; }
    [Inject] private UserProvider userProvider { get; set; }
    [Inject] private NavigationManager Navigation { get; set; }
    [Inject] private HistoryState historyState { get; set; }

    [Parameter] public Guid PostId { get; set; }
    [Parameter] public EventCallback OnViewProfile { get; set; }

    private List<GifterDto> gifters = new();

    protected override async Task OnInitializedAsync()
    {
        // The list is fetched only here, so a later change of PostId on the same instance does not
        // reload it.
        var response = await fanAPI.GetPostGiftsListAsync(new PostGiftsListInputDto { PostId = PostId });
        if (response.IsSuccess)
            gifters = response.Result.Items.ToList();
    }

    private async Task NavigateToProfile(bool isCelebrity, Guid id)
    {
        // The current page is pushed before leaving, so a back step can return here.
        historyState.PushPage(Navigation.ToBaseRelativePath(Navigation.Uri));
        await OnViewProfile.InvokeAsync();
        // The user's own row goes to the id-less own-profile route, chosen by the user's own
        // creator flag rather than the row's isCelebrity.
        if (id == userProvider.ProfileId)
            Navigation.NavigateTo(userProvider.IsCelebrity ? "/creator-profile" : "/fan-profile-new");
        else
            Navigation.NavigateTo(isCelebrity ? $"creator-profile/{id}" : $"fan-profile-new/{id}");
    }
}
