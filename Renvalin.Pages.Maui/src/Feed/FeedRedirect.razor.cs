/*
 * Redirects to the main feed when initialized, carrying the optional post id along as a query
 * string value.
 */
using Microsoft.AspNetCore.Components;

namespace Renvalin.Pages.Maui.Feed;

public partial class FeedRedirect
{
    [Inject] private NavigationManager Navigation { get; set; }

    [Parameter] public Guid? PostToViewId { get; set; }

    protected override async Task OnInitializedAsync()
    {
        if (PostToViewId.HasValue)
        {
            // Passing true for replace swaps out the history entry, so going back skips this
            // redirect page; false avoids a full page reload.
            Navigation.NavigateTo($"/main-feed?PostToViewId={PostToViewId}", false, true);
        }else{
            Navigation.NavigateTo($"/main-feed", false, true);
        }
    }
}
