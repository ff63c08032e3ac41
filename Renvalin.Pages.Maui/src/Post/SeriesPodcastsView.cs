/*
 * Shows the episodes of one series, picked by the route's SeriesId, or a message when the series
 * is empty, or a blank placeholder until loading finishes. On first initialization it switches the
 * navigation bar and sends a full-screen status-bar update through the default weak-reference
 * messenger. Whenever parameters arrive with a SeriesId different from the last one loaded, it
 * clears both flags, re-renders the placeholder and fetches the series. The fetched episodes go
 * into the injected ProfilePostsState before the flags let PostList render. A loading indicator,
 * supplied as a cascading callback, is shown around each fetch.
 */
using AsyncAwaitBestPractices;
using CommunityToolkit.Mvvm.Messaging;
using FanGateway.Contracts.Post;
using Humanizer;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.Extensions.Localization;
using Microsoft.JSInterop;
using Renvalin.Domain.Shared.APIService;
using Renvalin.FanGateway.Contracts.Post.Responses;
using Renvalin.FanGateway.Contracts.Post.Requests;
using Renvalin.Shared;
using Renvalin.Shared.History;
using Renvalin.Shared.Posts;
using Plugin.InAppBilling;
using Plugin.InAppBilling.Abstractions;
using System.Linq.Expressions;
using Renvalin.Shared.Resources;

namespace Renvalin.Pages.Maui.Post;

[Route("/series-podcasts-view/{SeriesId:guid}")]
public class SeriesPodcastsView : ComponentBase
{
    private bool postLoaded = false;
    private bool noEpisodes = false;

    protected override void BuildRenderTree(RenderTreeBuilder __builder)
    {
        // postLoaded stays false until a fetch succeeds, so a failed result or an exception leaves
        // the blank background on screen.
        if (postLoaded)
        {
            if (!noEpisodes)
            {
                // PostList gets only the Back callback as an attribute. The episode data is placed
                // in the injected ProfilePostsState by LoadSeries.
                __builder.OpenComponent<PostList>(0);
                __builder.AddAttribute(1, "Back", EventCallback.Factory.Create<bool>(this, BackPressed));
                __builder.CloseComponent();
            }
            else
            {
                __builder.OpenElement(2, "div");
                __builder.AddAttribute(3, "class", "bg-contrast");
                __builder.AddAttribute(4, "style", "width:100vw; height:100vh;");
                __builder.OpenElement(5, "div");
                __builder.AddAttribute(6, "class", "fs-20 fw-600 lh-24 surface no-content-prompt");
                __builder.AddAttribute(7, "style", "margin-top: env(safe-area-inset-top);");
                __builder.AddContent(8, (string)Localizer["PodcastView.NoEpisodes"]);
                // This markup line break puts the two localized phrases on separate lines.
                __builder.AddMarkupContent(9, " <br>\r\n                ");
                __builder.AddContent(10, (string)Localizer["PodcastView.InThisSeries"]);
                __builder.CloseElement();
                __builder.CloseElement();
            }
        }
        else
        {
            __builder.AddMarkupContent(11, "<div class=\"bg-contrast\" style=\"width:100vw; height:100vh;\"></div>");
        }
    }
    
    [CascadingParameter]
    protected EventCallback<string> ToggleNav { get; set; }

    [CascadingParameter]
    protected EventCallback<bool> ToggleLoading { get; set; }

    [Inject]
    private IStringLocalizer<Texts> Localizer { get; set; }

    [Inject]
    private ProfilePostsState profilePostsState { get; set; }

    [Inject]
    private NavigationManager Navigation { get; set; }

    [Inject]
    private UserProvider userProvider { get; set; }

    [Parameter]
    public Guid SeriesId { get; set; }

    [Inject]
    private HistoryState historyState { get; set; }

    [Inject]
    private Renvalin.FanGateway.Contracts.IFanAPI fanAPI { get; set; }

    /// <summary>
    /// Holds the last SeriesId a load was started for. It begins as Guid.Empty, so any non-empty
    /// route id triggers the first load.
    /// </summary>
    private Guid tempSeriesId { get; set; }

    protected override async Task OnInitializedAsync()
    {
        await InitializeStatusAndNavBars();
    }

    private async Task InitializeStatusAndNavBars()
    {
        await ToggleNav.InvokeAsync("voting-nav-bar");

        WeakReferenceMessenger.Default.Send(
                        new UpdateStatusBarMessage(
                            new StatusBarUpdate()
                            {
                                StatusBarHeight = 0,
                                StatusBarStyle = StatusBarStyleUpdate.Light,
                                StatusBarColor = StatusBarColorUpdate.Transparent,
                                RestoreNavigationbarHeight = true,
                                NavigationBarColor = NavigationBarColorUpdate.Dark,
                                FullScreenEnabled = true,
                            })
                    );
    }

    protected override async Task OnParametersSetAsync()
    {
        if (SeriesId != tempSeriesId)
        {
            // The flags are cleared and StateHasChanged is called before awaiting the fetch.
            // Moving from series A to series B therefore replaces A's list with the placeholder at
            // once.
            this.postLoaded = false;
            this.noEpisodes = false;
            // The id is recorded before loading, so another parameter set with the same id, during
            // or after the fetch, does not start a second load.
            tempSeriesId = SeriesId;
            StateHasChanged();
            await LoadSeries();
        }
    }

    private async Task LoadSeries()
    {
        await ToggleLoading.InvokeAsync(true);

        try
        {
            var result = await fanAPI.GetSeriesByIdAsync(SeriesId, true);

            // A non-success result leaves tempSeriesId set. The same id is not fetched again until
            // it changes or an exception clears it.
            if (result.IsSuccess)
            {
                // The episodes are written to shared state before the flags change, so they are in
                // place when the next render shows PostList.
                this.profilePostsState.ProfilePosts = result.Result.Episodes; 
                this.postLoaded = true;

                if (result.Result.Episodes.Count == 0)
                {
                    this.noEpisodes = true;
                }
            }
        }
        catch (Exception)
        {
            // Forget the loaded id so the next parameter set retries this series.
            tempSeriesId = Guid.Empty;
        }
        finally
        {
            // This runs in finally, so the loading indicator is hidden after a success, a failed
            // result or an exception.
            await ToggleLoading.InvokeAsync(false);
        }
    }

    private void BackPressed()
    {
        // Returns to the page popped from the history stack and replaces the current history entry
        // instead of pushing a new one.
        Navigation.NavigateTo(historyState.PopPage(), false, true);
    }

    private void NavigateToMyProfile()
    {
        // Celebrity users go to the creator profile and all others to the fan profile. Both
        // navigations replace the current history entry.
        if (userProvider.IsCelebrity)
        {
            Navigation.NavigateTo("creator-profile", false, true);
        }
        else
        {
            Navigation.NavigateTo("fan-profile-new", false, true);
        }
    }
}
