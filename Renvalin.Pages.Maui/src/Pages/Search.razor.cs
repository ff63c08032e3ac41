/*
 * Runs an authorized search page with a debounced text box, a quick profile list, a
 * recently-opened list and, after the search is submitted, seven swipeable result tabs built with
 * hand-written RenderTreeBuilder code. Typed text reaches TextChanged, which clears the other tabs
 * and calls StartSearch. Before submission StartSearch fills only the quick user list; after
 * submission it runs only the search for the tab held in currentIndex. Each tab keeps a result
 * list, a searching flag and the term it was last fetched for, so a repeat call with an unchanged
 * term skips the API. A JavaScript module drives the carousel: OnAfterRenderAsync loads and sets
 * it up, tab buttons ask it to move slides, and it reports the active slide back through
 * SetCurrentIndex.
 */
using CommunityToolkit.Mvvm.Messaging;
using Humanizer;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Localization;
using Microsoft.JSInterop;
using Renvalin.Components.Loader;
using Renvalin.Domain.Shared;
using Renvalin.FanGateway.Contracts;
using Renvalin.FanGateway.Contracts.Post.Responses;
using Renvalin.FanGateway.Contracts.Profile.Requests;
using Renvalin.FanGateway.Contracts.Profile.Responses;
using Renvalin.FanGateway.Contracts.Search.Requests;
using Renvalin.FanGateway.Contracts.Search.Responses;
using Renvalin.Shared;
using Renvalin.Shared.History;
using Renvalin.Shared.Resources;
using Renvalin.Shared.UserState.Search;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;

namespace Renvalin.Pages.Maui.Pages;

[Authorize]
[Route("/search")]
public class Search : ComponentBase, IAsyncDisposable
{
    /// <summary>
    /// Fallback avatar that RenderProfileItem inserts as one raw markup frame when a profile has no
    /// picture.
    /// </summary>
    private const string DefaultAvatarMarkup = "<div class=\"profile-photo-default\"><img class=\"avatar-image\" src=\"_content/Renvalin.Pages.Maui/images/icons/default-user-image.svg\" alt=\"default-user-image\"></div>";

    [Inject]
    private IStringLocalizer<Texts> Localizer { get; set; }
    /// <summary>
    /// Per-profile store of opened profiles, keyed by userProvider.ProfileId. It is read once at
    /// initialization, added to in NavigateToProfile and removed from in RemoveUserFromHistory.
    /// </summary>
    [Inject]
    private SearchCache searchCache { get; set; }
    /// <summary>
    /// Stack of page paths. NavigateToProfile pushes the current path before leaving, and GoBack
    /// pops a path and navigates to it.
    /// </summary>
    [Inject]
    private HistoryState historyState { get; set; }
    [Inject]
    private NavigationManager Navigation { get; set; }
    [Inject]
    private UserProvider userProvider { get; set; }
    [Inject]
    private IFanAPI fanAPI { get; set; }
    [Inject]
    private IJSRuntime JS { get; set; } = null!;

    /// <summary>
    /// Quick results shown before the form is submitted. SearchUsers fills this list, and
    /// TextChanged empties it when the text drops below three characters.
    /// </summary>
    private List<SearchProfileDto> users = new List<SearchProfileDto>();

    /// <summary>
    /// Each tab pairs a result list with a searched-text field holding the term that list was last
    /// fetched for. An empty searched text means the tab has not been searched since its last
    /// reset, which makes its slide render nothing rather than the no-results block.
    /// </summary>
    private List<SearchProfileDto> creators = new List<SearchProfileDto>();
    private string creatorsSearchedText = "";

    private List<SearchProfileDto> fans = new List<SearchProfileDto>();
    private string fansSearchedText = "";

    private List<HashtagDto> hashtags = new List<HashtagDto>();
    private string hashtagSearchedText = "";

    private List<PostSummaryDto> videos = new List<PostSummaryDto>();
    private string videosSearchedText = "";

    private List<PostSummaryDto> photos = new List<PostSummaryDto>();
    private string photosSearchedText = "";

    private List<PostSummaryDto> podcasts = new List<PostSummaryDto>();
    private string podcastsSearchedText = "";

    private List<SeriesContentDto> series = new List<SeriesContentDto>();
    private string seriesSearchedText = "";

    /// <summary>
    /// Recent profiles loaded from SearchCache in OnInitializedAsync; RemoveUserFromHistory edits
    /// this list and the cache together so the page matches the store without reloading.
    /// </summary>
    private List<SearchProfileDto> recentlySearchedUsers;

    /// <summary>
    /// Each searching flag is true from the moment its tab's list is cleared until its API call
    /// ends, and while it is true the slide shows the loader instead of results.
    /// </summary>
    private bool creatorsSearching = false;
    private bool fansSearching = false;
    private bool hashtagsSearching = false;
    private bool videosSearching = false;
    private bool photosSearching = false;
    private bool podcastsSearching = false;
    private bool seriesSearching = false;

    /// <summary>
    /// Current contents of the search box and the only term every search method sends.
    /// </summary>
    private string SearchText = "";

    private int pageNumber = 1;
    /// <summary>
    /// Starts at 100 and is overwritten by SearchUsers with the total the profile search reports.
    /// </summary>
    private int TotalCount = 100;
    private bool isNewSearch = true;
    private int lastStartIndex = 0;

    /// <summary>
    /// True once SearchUsers has completed a call; when the form is not submitted this selects the
    /// quick-results branch in BuildRenderTree.
    /// </summary>
    private bool startedSearch;

    /// <summary>
    /// Set by focusing the box and by SearchInput on empty text; the recent list renders only when
    /// neither formSubmitted nor startedSearch is true.
    /// </summary>
    private bool showRecents = false;
    /// <summary>
    /// False caps the recent list at five entries; nothing in this class sets it back to false once
    /// the view-all button sets it.
    /// </summary>
    private bool viewAllHistory = false;

    /// <summary>
    /// Switches the page from the quick list to tabs and slides. Only StartSearch(true) sets it,
    /// and only SearchInput on empty text and ClearSearch clear it.
    /// </summary>
    private bool formSubmitted = false;

    /// <summary>
    /// Active tab; it defaults to Creators, the first enum member with value 0, and ClearSearch
    /// puts it back there.
    /// </summary>
    private SearchTabChoice currentIndex;
    /// <summary>
    /// Set after each tab search and consumed once by the next OnAfterRenderAsync, so the carousel
    /// height is recalculated only after new results have rendered.
    /// </summary>
    private bool toUpdateSwiperHeight = false;
    /// <summary>
    /// Captured in RenderSlides, so it holds a value only after the slides have rendered at least
    /// once.
    /// </summary>
    private ElementReference? swiperRef;
    private ElementReference? elementRef;

    [CascadingParameter]
    protected EventCallback<bool> ToggleLoading { get; set; }
    /// <summary>
    /// Used once by InitializeStatusAndNavBars to pick the navigation bar for this page.
    /// </summary>
    [CascadingParameter]
    protected EventCallback<string> ToggleNav { get; set; }

    /// <summary>
    /// Cascaded id of the signed-in profile; NavigateToProfile compares it with the clicked
    /// profile's id.
    /// </summary>
    [CascadingParameter]
    protected Guid ProfileId { get; set; }


    /// <summary>
    /// Both query parameters must be present for OnInitializedAsync to act; the integer is cast
    /// straight to SearchTabChoice.
    /// </summary>
    [SupplyParameterFromQuery(Name = "StartingTabChoice")]
    public int? StartingTabChoice { get; set; }

    [SupplyParameterFromQuery(Name = "StartingSearchText")]
    public string? StartingSearchText { get; set; }

    /// <summary>
    /// Null until the import on first render completes, so each later call into it checks for null
    /// first.
    /// </summary>
    private IJSObjectReference module;
    /// <summary>
    /// Handed to the JS module so script can call SetCurrentIndex; DisposeAsync releases it.
    /// </summary>
    private DotNetObjectReference<Search> objRef;


    protected override async Task OnAfterRenderAsync(bool firstRender)
    {
        if (firstRender)
        {
            // The module loads once, on the first render; the carousel block below runs in the
            // same call, so it can already use the module.
            module = await JS.InvokeAsync<IJSObjectReference>("import", "./_content/Renvalin.Pages.Maui/Pages/Search.razor.js");

            // The reference must exist before intializeHelper runs, because that call passes it to
            // the script.
            objRef = DotNetObjectReference.Create(this);

            await module.InvokeVoidAsync("intializeHelper", objRef);
        }

        // The carousel is set up only after submission and after RenderSlides has captured the
        // swiper element; swiperInitialized stops repeat setup on later renders, and ClearSearch
        // and SearchInput reset it so a newly rendered swiper is set up again. When the query
        // parameters submit a search during initialization, formSubmitted is already true on the
        // first render, so setup happens in that same call right after the import.
        if (!swiperInitialized && formSubmitted && module != null && swiperRef != null)
        {
            swiperInitialized = true;

            // The current tab is passed so the carousel opens on the slide the search just filled.
            await module.InvokeVoidAsync("initializeCarousel", swiperRef, currentIndex);
        }

        // Runs after each tab search has rendered its results, and clears the flag first so the
        // resize happens once per search.
        if (toUpdateSwiperHeight && module != null && swiperRef != null)
        {
            toUpdateSwiperHeight = false;

            await module.InvokeVoidAsync("updateAutoHeight", swiperRef);
        }
    }

    protected override async Task OnInitializedAsync()
    {
        // Bars are set before any search starts, so they are in place even if the search is slow.
        await InitializeStatusAndNavBars();

        // Recent profiles belong to the signed-in profile, so the cache is read with its id.
        recentlySearchedUsers = searchCache.GetSearchedUsers(userProvider.ProfileId);

        // If only one of the two parameters is present, no search runs and the address keeps it.
        if (StartingTabChoice != null && StartingSearchText != null)
        {
            currentIndex = (SearchTabChoice)StartingTabChoice.Value;

            SearchText = StartingSearchText;

            // Setting both values to null makes GetUriWithQueryParameters drop them, so
            // "/search?StartingTabChoice=3&StartingSearchText=cats" becomes "/search".
            var uri = new Dictionary<string, object?>
            {
                { "StartingTabChoice", null },
                { "StartingSearchText", null },
            };

            // replace: true swaps the current history entry instead of adding one, and forceLoad:
            // false keeps the navigation inside the app.
            Navigation.NavigateTo(Navigation.GetUriWithQueryParameters(uri), forceLoad: false, replace: true);

            // Submitting skips the quick list and fills the chosen tab directly; for example, a
            // value of 3 selects Videos.
            await StartSearch(true);
        }
    }

    private async Task InitializeStatusAndNavBars()
    {
        await ToggleNav.InvokeAsync("voting-nav-bar");
        // WeakReferenceMessenger delivers this to whichever recipients are registered for the
        // message type; when none are, nothing happens.
        WeakReferenceMessenger.Default.Send(new UpdateStatusBarMessage(new StatusBarUpdate
        {
            StatusBarColor = StatusBarColorUpdate.Custom,
            StatusBarStyle = StatusBarStyleUpdate.DefaultText,
            RestoreNavigationbarHeight = true,
            RestoreStatusBarHeight = true,
            NavigationBarColor = NavigationBarColorUpdate.Default,
        }));
    }


    /// <summary>
    /// Exposed to script through objRef. The integer is cast without a range check: 0 to 6 map to
    /// the tabs, and any other value matches no case in StartSearch's switch, so no search runs.
    /// </summary>
    [JSInvokable]
    public async Task SetCurrentIndex(int index)
    {
        currentIndex = (SearchTabChoice)index;

        // Moving back to a tab that already holds results for SearchText makes no API call,
        // because each tab method compares its searched text first.
        await StartSearch();
    }

    private async Task StartSearch(bool submitForm = false)
    {
        // Nothing at all happens on empty text, including no flag changes.
        if (!string.IsNullOrEmpty(SearchText))
        {
 
            // A false argument keeps the earlier value, so once the form is submitted every later
            // call runs tab searches. For example, with submitForm false and formSubmitted true,
            // the result stays true and the current tab is searched.
            formSubmitted = submitForm ? submitForm : formSubmitted;

            if (!formSubmitted)
            {
                // Before submission only the quick profile list is fetched; the tabs stay
                // untouched.
                await SearchUsers();
            }
            else
            {
                // Only the active tab is fetched; the other tabs fetch when they become active
                // through SetCurrentIndex.
                switch (currentIndex)
                {
                    case SearchTabChoice.Creators:
                        await SearchCreators();
                        break;

                    case SearchTabChoice.Fans:
                        await SearchFans();
                        break;

                    case SearchTabChoice.Hashtags:
                        await SearchHashtags();
                        break;

                    case SearchTabChoice.Videos:
                        await SearchVideos();
                        break;

                    case SearchTabChoice.Photos:
                        await SearchPhotos();
                        break;

                    case SearchTabChoice.Series:
                        await SearchSeries();
                        break;

                    case SearchTabChoice.Podcasts:
                        await SearchPodcasts();
                        break;
                }
                // Set after the awaited tab search, so the resize in OnAfterRenderAsync sees the
                // final results.
                toUpdateSwiperHeight = true;
            }
        }
    }
    

    private async Task SearchUsers()
    {
        // Asks for the first 20 profiles of any kind. It does not render itself; TextChanged calls
        // StateHasChanged afterwards. If the call throws, users, TotalCount and startedSearch keep
        // their previous values.
        if (!string.IsNullOrEmpty(SearchText))
        {
            var input = new SearchProfilesInputDto
            {
                Term = SearchText,
                NumberOfRecords = 20,
                StartIndex = 0
            };

            try
            {
                var response = await fanAPI.SearchProfilesAsync(input);
                TotalCount = response.Result.TotalCount;
                users = response.Result.Items.ToList();
                // This is the only place that turns on the quick-results view.
                startedSearch = true;
            }
            catch (Exception e)
            {

            }
        }
    }

    private async Task SearchCreators()
    {
        // Skips the call when the creators list already matches the current text; for example,
        // returning to Creators while the term is still "cats" reuses the list.
        if (creatorsSearchedText != SearchText)
        {
            // The list is cleared and the page rendered before the await, so the loader replaces
            // stale results while the request runs.
            creatorsSearching = true;
            creators = new List<SearchProfileDto>();
            StateHasChanged();

            // The term is recorded before the await, so a second call with the same text during
            // the request is skipped. If the request fails, the term stays recorded and the list
            // stays empty, so the slide shows the no-results block and the same term is not
            // fetched again until the text changes or the tab is reset.
            creatorsSearchedText = SearchText;

            var input = new SearchProfilesInputDto
            {
                Term = SearchText,
                NumberOfRecords = 20,
                StartIndex = 0,
                IsCreator = true,
            };

            try
            {
                var response = await fanAPI.SearchProfilesAsync(input);
                creators = response.Result.Items.ToList();
            }
            catch (Exception e)
            {

            }
            finally
            {
                // Runs on success and on failure, so the loader is always removed.
                creatorsSearching = false;
                StateHasChanged();
            }
        }
    }

    private async Task SearchFans()
    {
        // Same pattern as SearchCreators, with its own list, flag and searched text.
        if (fansSearchedText != SearchText)
        {
            fansSearching = true;
            fans = new List<SearchProfileDto>();
            StateHasChanged();

            fansSearchedText = SearchText;

            var input = new SearchProfilesInputDto
            {
                Term = SearchText,
                NumberOfRecords = 20,
                StartIndex = 0,
                IsCreator = false,
            };

            try
            {
                var response = await fanAPI.SearchProfilesAsync(input);
                fans = response.Result.Items.ToList();
            }
            catch (Exception e)
            {

            }
            finally
            {
                fansSearching = false;
                StateHasChanged();
            }
        }
    }

    private async Task SearchHashtags()
    {
        // Same guard and loader pattern as the profile tabs, using hashtag state.
        if (hashtagSearchedText != SearchText)
        {
            hashtagsSearching = true;
            hashtags = new List<HashtagDto>();
            StateHasChanged();

            hashtagSearchedText = SearchText;

            try
            {
                // Adds a leading "#" when it is missing, so "cats" is sent as "#cats" and "#cats"
                // is sent unchanged; 20 suggestions are requested.
                var response = await fanAPI.GetHashtagSuggestionsWithCountAsync(20, SearchText.StartsWith("#") ? SearchText : "#" + SearchText);
                // The returned list is stored as it is, without copying, unlike the profile and
                // post searches.
                hashtags = response.Result;
            }
            catch (Exception e)
            {

            }
            finally
            {
                hashtagsSearching = false;
                StateHasChanged();
            }
        }
    }

    private async Task SearchVideos()
    {
        // Same guard and loader pattern, for video posts.
        if (videosSearchedText != SearchText)
        {
            videosSearching = true;
            videos = new List<PostSummaryDto>();
            StateHasChanged();

            videosSearchedText = SearchText;

            var input = new GenericPostSearchInputDto
            {
                Term = SearchText,
                ContentType = PostContentType.Video
            };

            // Only the first page of 100 is requested, so at most 100 videos appear and no further
            // pages are loaded.
            input.PageNumber = 1;
            input.PageSize = 100;

            try
            {
                var response = await fanAPI.SearchPostsByKeywordOrHashtagAsync(input);
                videos = response.Result.Items.ToList();
            }
            catch (Exception e)
            {

            }
            finally
            {
                videosSearching = false;
                StateHasChanged();
            }
        }
    }

    private async Task SearchPhotos()
    {
        if (photosSearchedText != SearchText)
        {
            photosSearching = true;
            photos = new List<PostSummaryDto>();
            StateHasChanged();

            photosSearchedText = SearchText;

            var input = new GenericPostSearchInputDto
            {
                Term = SearchText,
                ContentType = PostContentType.Image
            };

            // Only the first page of 100 is requested.
            input.PageNumber = 1;
            input.PageSize = 100;

            try
            {
                var response = await fanAPI.SearchPostsByKeywordOrHashtagAsync(input);
                photos = response.Result.Items.ToList();
            }
            catch (Exception e)
            {

            }
            finally
            {
                photosSearching = false;
                StateHasChanged();
            }
        }
    }

    private async Task SearchSeries()
    {
        if (seriesSearchedText != SearchText)
        {
            seriesSearching = true;
            series = new List<SeriesContentDto>();
            StateHasChanged();

            seriesSearchedText = SearchText;

            // Series use a different endpoint from the post tabs and return SeriesContentDto
            // items; only the first 100 are requested.
            var input = new GenericSeriesSearchInputDto
            {
                Term = SearchText,
            };

            input.PageNumber = 1;
            input.PageSize = 100;

            try
            {
                var response = await fanAPI.SearchPostsContentsAsync(input);
                series = response.Result.Items.ToList();
            }
            catch (Exception e)
            {

            }
            finally
            {
                seriesSearching = false;
                StateHasChanged();
            }
        }
    }

    private async Task SearchPodcasts()
    {
        if (podcastsSearchedText != SearchText)
        {
            podcastsSearching = true;
            podcasts = new List<PostSummaryDto>();
            StateHasChanged();

            podcastsSearchedText = SearchText;

            var input = new GenericPostSearchInputDto
            {
                Term = SearchText,
                ContentType = PostContentType.Audiocast
            };

            input.PageNumber = 1;
            input.PageSize = 100;

            try
            {
                var response = await fanAPI.SearchPostsByKeywordOrHashtagAsync(input);
                podcasts = response.Result.Items.ToList();
            }
            catch (Exception e)
            {

            }
            finally
            {
                podcastsSearching = false;
                StateHasChanged();
            }
        }
    }

    private void NavigateToProfile(bool IsCelebrity, Guid Id, bool fromRecent, bool? isCreator)
    {
        // The profile is looked up in the list the row was rendered from: recent history, the
        // quick list when isCreator is null, or the creators or fans tab. First throws if the id
        // is not in that list.
        SearchProfileDto profile;
        if (fromRecent)
        {
            profile = recentlySearchedUsers.First(user => user.Id == Id);
        }
        else if (isCreator == null)
        {
            profile = users.First(user => user.Id == Id);
        }
        else if (isCreator.Value)
        {
            profile = creators.First(user => user.Id == Id);
        }
        else
        {
            profile = fans.First(user => user.Id == Id);
        }

        // Recorded before navigating, so the profile appears under recent searches on the next
        // visit.
        searchCache.AddSearchedUser(profile, userProvider.ProfileId);

        // Add in redirect functionality
        historyState.PushPage(Navigation.ToBaseRelativePath(Navigation.Uri));

        // If target Id === logged in Id then redirect to own profile
        if (Id == ProfileId)
        {
            // The signed-in profile's own pages take no id in the route.
            if (IsCelebrity)
            {
                Navigation.NavigateTo("creator-profile");
            }
            else
            {
                Navigation.NavigateTo("fan-profile-new");
            }
        }
        else
        {
            if (IsCelebrity)
            {
                // Other profiles are opened by id, using the creator or fan route chosen by
                // IsCelebrity.
                Navigation.NavigateTo($"creator-profile/{Id}");
            }
            else
            {
                Navigation.NavigateTo($"fan-profile-new/{Id}");
            }
        }
    }

    private async Task OnHashtagClick(string hashtag)
    {
        // Only SearchText changes and the carousel moves; no search is made here. Videos are
        // fetched when StartSearch next runs, for example through SetCurrentIndex, and because the
        // videos searched text differs from the hashtag, that call fetches.
        SearchText = hashtag;
        await SetActiveSlide(SearchTabChoice.Videos);
    }

    private async Task OnViewPost(Guid postId)
    {
        // Posts from the video, photo and podcast tabs all open through the feed route by post id.
        Navigation.NavigateTo($"/feed-redirect/{postId}");
    }

    private async Task OnViewSeries(Guid seriesId)
    {
        Navigation.NavigateTo($"/series-management/{seriesId}");
    }

    private void RemoveUserFromHistory(Guid Id)
    {
        // An id missing from the local list leaves it unchanged, but the cache removal below still
        // runs.
        int index = recentlySearchedUsers.FindIndex(user => user.Id == Id);

        if (index != -1)
            recentlySearchedUsers?.RemoveAt(index);

        searchCache.RemoveSearchUser(Id, userProvider.ProfileId);
    }

    /// <summary>
    /// Called by the text box only after typing pauses for the debounce interval, with the full new
    /// text.
    /// </summary>
    private async void TextChanged(string searchText)
    {
        SearchText = searchText;

        // Runs before the length check, so any edit clears every other tab and forces a fresh
        // fetch when the user moves to one.
        ResetOtherTabs();

        // Three or more characters start a search: "ab" clears the current tab and the quick list,
        // while "abc" searches.
        if (!string.IsNullOrEmpty(searchText) && SearchText.Length > 2)
        {
            await StartSearch();
        }
        else
        {
            // formSubmitted is left as it is, so after submission the tabs stay visible with the
            // current tab empty.
            ResetCurrentTab();

            startedSearch = false;
            users = new List<SearchProfileDto>();
        }
        // Renders after the search or reset, because the quick-list path does not render on its
        // own.
        StateHasChanged();
    }

    private void ResetOtherTabs()
    {
        // Each case clears the list and searched text of the six tabs other than the active one;
        // the active tab keeps its results until its own search replaces them.
        switch (currentIndex)
        {
            case SearchTabChoice.Creators:
                fans = new List<SearchProfileDto>();
                fansSearchedText = "";

                hashtags = new List<HashtagDto>();
                hashtagSearchedText = "";

                videos = new List<PostSummaryDto>();
                videosSearchedText = "";

                photos = new List<PostSummaryDto>();
                photosSearchedText = "";

                series = new List<SeriesContentDto>();
                seriesSearchedText = "";

                podcasts = new List<PostSummaryDto>();
                podcastsSearchedText = "";
                break;

            case SearchTabChoice.Fans:
                creators = new List<SearchProfileDto>();
                creatorsSearchedText = "";

                hashtags = new List<HashtagDto>();
                hashtagSearchedText = "";

                videos = new List<PostSummaryDto>();
                videosSearchedText = "";

                photos = new List<PostSummaryDto>();
                photosSearchedText = "";

                series = new List<SeriesContentDto>();
                seriesSearchedText = "";

                podcasts = new List<PostSummaryDto>();
                podcastsSearchedText = "";
                break;

            case SearchTabChoice.Hashtags:
                creators = new List<SearchProfileDto>();
                creatorsSearchedText = "";

                fans = new List<SearchProfileDto>();
                fansSearchedText = "";

                videos = new List<PostSummaryDto>();
                videosSearchedText = "";

                photos = new List<PostSummaryDto>();
                photosSearchedText = "";

                series = new List<SeriesContentDto>();
                seriesSearchedText = "";

                podcasts = new List<PostSummaryDto>();
                podcastsSearchedText = "";
                break;

            case SearchTabChoice.Videos:
                creators = new List<SearchProfileDto>();
                creatorsSearchedText = "";

                fans = new List<SearchProfileDto>();
                fansSearchedText = "";

                hashtags = new List<HashtagDto>();
                hashtagSearchedText = "";

                photos = new List<PostSummaryDto>();
                photosSearchedText = "";

                series = new List<SeriesContentDto>();
                seriesSearchedText = "";

                podcasts = new List<PostSummaryDto>();
                podcastsSearchedText = "";
                break;

            case SearchTabChoice.Photos:
                creators = new List<SearchProfileDto>();
                creatorsSearchedText = "";

                fans = new List<SearchProfileDto>();
                fansSearchedText = "";

                hashtags = new List<HashtagDto>();
                hashtagSearchedText = "";

                videos = new List<PostSummaryDto>();
                videosSearchedText = "";

                series = new List<SeriesContentDto>();
                seriesSearchedText = "";

                podcasts = new List<PostSummaryDto>();
                podcastsSearchedText = "";
                break;
            case SearchTabChoice.Series:
                creators = new List<SearchProfileDto>();
                creatorsSearchedText = "";

                fans = new List<SearchProfileDto>();
                fansSearchedText = "";

                hashtags = new List<HashtagDto>();
                hashtagSearchedText = "";

                videos = new List<PostSummaryDto>();
                videosSearchedText = "";

                photos = new List<PostSummaryDto>();
                photosSearchedText = "";

                podcasts = new List<PostSummaryDto>();
                podcastsSearchedText = "";
                break;

            case SearchTabChoice.Podcasts:
                creators = new List<SearchProfileDto>();
                creatorsSearchedText = "";

                fans = new List<SearchProfileDto>();
                fansSearchedText = "";

                hashtags = new List<HashtagDto>();
                hashtagSearchedText = "";

                videos = new List<PostSummaryDto>();
                videosSearchedText = "";

                photos = new List<PostSummaryDto>();
                photosSearchedText = "";

                series = new List<SeriesContentDto>();
                seriesSearchedText = "";

                break;
        }
    }

    private void ResetCurrentTab()
    {
        // Clears only the active tab, so its slide renders nothing instead of stale results or the
        // no-results block.
        switch (currentIndex)
        {
            case SearchTabChoice.Creators:
                creators = new List<SearchProfileDto>();
                creatorsSearchedText = "";
                break;

            case SearchTabChoice.Fans:
                fans = new List<SearchProfileDto>();
                fansSearchedText = "";
                break;

            case SearchTabChoice.Hashtags:
                hashtags = new List<HashtagDto>();
                hashtagSearchedText = "";
                break;

            case SearchTabChoice.Videos:
                videos = new List<PostSummaryDto>();
                videosSearchedText = "";
                break;

            case SearchTabChoice.Photos:
                photos = new List<PostSummaryDto>();
                photosSearchedText = "";
                break;

            case SearchTabChoice.Series:
                series = new List<SeriesContentDto>();
                seriesSearchedText = "";
                break;

            case SearchTabChoice.Podcasts:
                podcasts = new List<PostSummaryDto>();
                podcastsSearchedText = "";
                break;
        }
    }

    private void SearchInput(ChangeEventArgs args)
    {
        // A null value is treated as empty text.
        SearchText = args.Value != null ? args.Value.ToString() : "";

        // Empty text returns the page to the recent-history view and drops the submitted state.
        if (string.IsNullOrEmpty(SearchText))
        {
            startedSearch = false;
            showRecents = true;
            formSubmitted = false;
            // Reset so the carousel is set up again when the slides next render after a new
            // submission.
            swiperInitialized = false;
            return;
        }

        showRecents = false;
    }

    private void ClearSearch()
    {
        // Returns the page to its starting state: no search, no recents shown until the box is
        // focused again, and the Creators tab active. Recent history and viewAllHistory are kept.
        SearchText = "";
        startedSearch = false;
        showRecents = false;
        formSubmitted = false;
        swiperInitialized = false;
        toUpdateSwiperHeight = false;
        // Resetting to the first tab means the next submission opens on Creators.
        currentIndex = SearchTabChoice.Creators;

        users = new List<SearchProfileDto>();
        creators = new List<SearchProfileDto>();
        creatorsSearchedText = "";

        fans = new List<SearchProfileDto>();
        fansSearchedText = "";

        hashtags = new List<HashtagDto>();
        hashtagSearchedText = "";

        videos = new List<PostSummaryDto>();
        videosSearchedText = "";

        photos = new List<PostSummaryDto>();
        photosSearchedText = "";

        series = new List<SeriesContentDto>();
        seriesSearchedText = "";

        podcasts = new List<PostSummaryDto>();
        podcastsSearchedText = "";
    }


    private async Task OnFocusIn(FocusEventArgs args)
    {
        // Focusing the box shows recents, but only when no search is started or submitted, as
        // BuildRenderTree decides.
        showRecents = true;
    }

    #region Swiper

    /// <summary>
    /// Guards the one-time carousel setup in OnAfterRenderAsync; reset whenever the slides go away.
    /// </summary>
    private bool swiperInitialized;

    private async Task SetActiveSlide(SearchTabChoice index)
    {
        // Does nothing before the module has loaded. It only moves the carousel and does not
        // change currentIndex.
        if (module != null)
        {
            await module.InvokeVoidAsync("setActiveSlide", swiperRef, index);
        }
    }

    /// <summary>
    /// Member values 0 to 6 are used as slide indexes: they must match the slide order in
    /// RenderSlides, the data-bs-slide-to value in RenderTab and the integer SetCurrentIndex
    /// receives from script.
    /// </summary>
    public enum SearchTabChoice
    {
        Creators,
        Fans,
        Hashtags,
        Videos,
        Photos,
        Series,
        Podcasts,
    }

    #endregion Swiper

    private void GoBack()
    {
        // Navigates to whatever path HistoryState returns as the previous page.
        Navigation.NavigateTo(historyState.PopPage());
    }

    public async ValueTask DisposeAsync()
    {
        // Both references are released only if they were created, which happens on first render.
        if (module is not null)
        {
            module.DisposeAsync();
        }

        if (objRef is not null)
        {
            objRef.Dispose();
        }
    }

    #region Rendering

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // Sequence numbers are fixed literals per call site so Blazor can match frames between
        // renders; the helpers open regions, which lets their own numbering restart at 0.
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "header");
        builder.OpenElement(2, "div");
        builder.AddAttribute(3, "class", "search");
        builder.AddElementReferenceCapture(4, value => elementRef = value);
        builder.OpenElement(5, "form");
        // Submitting the form runs the tab search for the active tab and switches the page to
        // tabs.
        builder.AddAttribute(6, "onsubmit", EventCallback.Factory.Create<EventArgs>(this, () => StartSearch(true)));
        builder.OpenComponent<Blazorise.TextEdit>(7);
        builder.AddAttribute(8, "Text", SearchText);
        // The debounce holds TextChanged back until typing has paused for 350 milliseconds, so
        // each keystroke does not trigger a search.
        builder.AddAttribute(9, "Debounce", (bool?)true);
        builder.AddAttribute(10, "DebounceInterval", (int?)350);
        builder.AddAttribute(11, "TextChanged", EventCallback.Factory.Create<string>(this, TextChanged));
        builder.AddAttribute(12, "Class", "form-control searchinput fs-15 fw-400");
        builder.AddAttribute(13, "onfocusin", EventCallback.Factory.Create<FocusEventArgs>(this, OnFocusIn));
        builder.AddAttribute(14, "Placeholder", Localizer["Search.SearchPlaceholder"].Value);
        builder.AddAttribute(15, "spellcheck", "false");
        builder.AddAttribute(16, "autocomplete", "false");
        builder.AddAttribute(17, "autocorrect", "off");
        builder.AddAttribute(18, "autocapitalize", "none");
        builder.CloseComponent();

        // Empty text shows a search icon whose click calls StartSearch(true), which does nothing
        // without text; otherwise a clear icon calls ClearSearch.
        if (string.IsNullOrEmpty(SearchText))
        {
            builder.OpenElement(19, "div");
            builder.AddAttribute(20, "class", "search-icon");
            builder.AddAttribute(21, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => StartSearch(true)));
            builder.AddMarkupContent(22, "<img src=\"_content/Renvalin.Pages.Maui/images/icons/search.svg\" alt=\"search\">");
            builder.CloseElement();
        }
        else
        {
            builder.OpenElement(23, "div");
            builder.AddAttribute(24, "class", "search-icon");
            builder.AddAttribute(25, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, ClearSearch));
            builder.AddMarkupContent(26, "<img src=\"_content/Renvalin.Pages.Maui/images/icons/close-with-baclground.svg\" alt=\"search\">");
            builder.CloseElement();
        }

        builder.CloseElement();
        builder.CloseElement();
        builder.CloseElement();

        // Submission takes priority over the quick list, and the quick list over recents.
        if (formSubmitted)
        {
            RenderTabs(builder, 27);
            RenderSlides(builder, 28);
        }
        else if (startedSearch)
        {
            // A completed quick search with no matches renders nothing, including no "See all
            // results" link.
            if (users != null && users.Count > 0)
            {
                foreach (var item in users)
                {
                    // A null isCreator makes NavigateToProfile look the profile up in the quick
                    // list.
                    RenderProfileItem(builder, 29, item, () => NavigateToProfile(item.IsCelebrity, item.Id, false, null), false);
                }

                builder.OpenElement(30, "div");
                builder.AddAttribute(31, "class", "fs-13 fw-600 lh-16 color-primary");
                builder.AddAttribute(32, "style", "padding:20px; margin-top:2px;");
                // "See all results" submits the search, which switches the page to the tabbed
                // view.
                builder.AddAttribute(33, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => StartSearch(true)));
                builder.AddContent(34, "See all results");
                builder.CloseElement();
            }
        }
        else if (showRecents && recentlySearchedUsers != null && recentlySearchedUsers.Count > 0)
        {
            builder.OpenElement(35, "div");
            builder.AddAttribute(36, "class", "recent-header");
            builder.OpenElement(37, "div");
            builder.AddAttribute(38, "class", "fs-15 lh-16 fw-600");
            builder.AddContent(39, Localizer["Search.Recent"].Value);
            builder.CloseElement();

            // The view-all button appears only when more than five entries exist; for example,
            // with 8 entries five are shown, and a click shows all 8 and hides the button.
            if (!viewAllHistory && recentlySearchedUsers.Count > 5)
            {
                builder.OpenElement(40, "div");
                builder.OpenElement(41, "button");
                builder.AddAttribute(42, "class", "btn btn-link fs-13 fw-600 view-history-button");
                builder.AddAttribute(43, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => viewAllHistory = true));
                builder.AddContent(44, Localizer["Search.ViewAll"].Value);
                builder.CloseElement();
                builder.CloseElement();
            }

            builder.CloseElement();

            var shownUsers = viewAllHistory ? recentlySearchedUsers : recentlySearchedUsers.Take(5);
            foreach (var item in shownUsers)
            {
                // Recent rows get a remove icon, and their clicks look profiles up in the recent
                // list.
                RenderProfileItem(builder, 45, item, () => NavigateToProfile(item.IsCelebrity, item.Id, true, null), true);
            }
        }
    }

    private void RenderTabs(RenderTreeBuilder builder, int sequence)
    {
        // Tabs are rendered in enum order, one button per SearchTabChoice member.
        builder.OpenRegion(sequence);
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "search-tabs tabs-scrollable");
        builder.AddAttribute(2, "id", "tab");
        builder.OpenElement(3, "ul");
        builder.AddAttribute(4, "class", "nav nav-tabs nav-fill nav-scrollable");
        RenderTab(builder, 5, "creators", SearchTabChoice.Creators, Localizer["Search.Creators"].Value);
        RenderTab(builder, 6, "fans", SearchTabChoice.Fans, Localizer["Search.Fans"].Value);
        RenderTab(builder, 7, "hashtags", SearchTabChoice.Hashtags, Localizer["Search.Hashtags"].Value);
        RenderTab(builder, 8, "videos", SearchTabChoice.Videos, Localizer["Search.Videos"].Value);
        RenderTab(builder, 9, "photos", SearchTabChoice.Photos, Localizer["Search.Photos"].Value);
        RenderTab(builder, 10, "series", SearchTabChoice.Series, "Series");
        RenderTab(builder, 11, "podcasts", SearchTabChoice.Podcasts, "Podcasts");
        builder.CloseElement();
        builder.CloseElement();
        builder.CloseRegion();
    }

    private void RenderTab(RenderTreeBuilder builder, int sequence, string name, SearchTabChoice choice, string label)
    {
        builder.OpenRegion(sequence);
        builder.OpenElement(0, "li");
        builder.AddAttribute(1, "class", "list-item nav-item list-item-min-width");
        builder.OpenElement(2, "button");
        builder.AddAttribute(3, "class", "nav-link fs-13");
        builder.AddAttribute(4, "id", $"{name}-tab");
        builder.AddAttribute(5, "data-bs-toggle", "tab");
        builder.AddAttribute(6, "data-bs-target", "#carousel");
        // The slide index is the enum value written with InvariantCulture, so Photos becomes "4"
        // whatever the UI culture.
        builder.AddAttribute(7, "data-bs-slide-to", ((int)choice).ToString(CultureInfo.InvariantCulture));
        builder.AddAttribute(8, "type", "button");
        builder.AddAttribute(9, "role", "tab");
        builder.AddAttribute(10, "aria-controls", name);
        builder.AddAttribute(11, "aria-selected", "true");
        // Clicking only asks the carousel to move; the search for that tab starts when the active
        // slide is reported back through SetCurrentIndex.
        builder.AddAttribute(12, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => SetActiveSlide(choice)));
        builder.AddContent(13, label);
        builder.CloseElement();
        builder.CloseElement();
        builder.CloseRegion();
    }

    private void RenderSlides(RenderTreeBuilder builder, int sequence)
    {
        // Slides must appear in SearchTabChoice order, since carousel indexes are enum values.
        builder.OpenRegion(sequence);
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "swiper swiper-container");
        // Captures the swiper element that OnAfterRenderAsync and SetActiveSlide pass to the
        // script.
        builder.AddElementReferenceCapture(2, value => swiperRef = value);
        builder.OpenElement(3, "div");
        builder.AddAttribute(4, "class", "swiper-wrapper");
        RenderProfileSlide(builder, 5, creatorsSearching, creators, creatorsSearchedText, true);
        RenderProfileSlide(builder, 6, fansSearching, fans, fansSearchedText, false);
        RenderHashtagSlide(builder, 7);
        RenderPostGridSlide(builder, 8, videosSearching, videos, videosSearchedText);
        RenderPostGridSlide(builder, 9, photosSearching, photos, photosSearchedText);
        RenderSeriesSlide(builder, 10);
        RenderPodcastSlide(builder, 11);
        builder.CloseElement();
        builder.CloseElement();
        builder.CloseRegion();
    }

    private void RenderProfileSlide(RenderTreeBuilder builder, int sequence, bool searching, List<SearchProfileDto> profiles, string searchedText, bool isCreator)
    {
        builder.OpenRegion(sequence);
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "swiper-slide");
        builder.OpenElement(2, "div");
        builder.AddAttribute(3, "style", "margin-top:8px;");

        // Three states: loader while searching, the result rows, or the no-results block only when
        // a term was searched; an unsearched tab stays blank.
        if (searching)
        {
            RenderLoader(builder, 4, "padding-top:69px;");
        }
        else if (profiles != null && profiles.Count > 0)
        {
            foreach (var item in profiles)
            {
                // isCreator tells NavigateToProfile whether to look the profile up among creators
                // or fans.
                RenderProfileItem(builder, 5, item, () => NavigateToProfile(item.IsCelebrity, item.Id, false, isCreator), false);
            }
        }
        else if (!string.IsNullOrEmpty(searchedText))
        {
            RenderNoResults(builder, 6, "padding-top:69px;");
        }

        builder.CloseElement();
        builder.CloseElement();
        builder.CloseRegion();
    }

    private void RenderHashtagSlide(RenderTreeBuilder builder, int sequence)
    {
        builder.OpenRegion(sequence);
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "swiper-slide");
        builder.OpenElement(2, "div");
        builder.AddAttribute(3, "style", "margin-top:8px;");

        // Same three states as the profile slides, driven by the hashtag fields.
        if (hashtagsSearching)
        {
            RenderLoader(builder, 4, "padding-top:69px;");
        }
        else if (hashtags != null && hashtags.Count > 0)
        {
            foreach (var item in hashtags)
            {
                builder.OpenElement(5, "div");
                builder.AddAttribute(6, "style", "height:100%;");
                builder.OpenElement(7, "div");
                builder.AddAttribute(8, "class", "main-container");
                // Clicking a hashtag makes it the search text and moves to the Videos tab.
                builder.AddAttribute(9, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => OnHashtagClick(item.Name)));
                builder.AddMarkupContent(10, "<div class=\"hashtag-icon-container\"><img src=\"_content/Renvalin.Pages.Maui/images/icons/hashtag.svg\"></div>");
                builder.OpenElement(11, "div");
                builder.AddAttribute(12, "class", "user-container");
                builder.OpenElement(13, "div");
                builder.AddAttribute(14, "class", "user-name");
                builder.OpenElement(15, "div");
                builder.AddAttribute(16, "class", "user-username");
                builder.OpenElement(17, "div");
                builder.AddAttribute(18, "class", "fs-13 fw-600");
                builder.AddContent(19, item.Name);
                builder.CloseElement();
                builder.CloseElement();
                builder.OpenElement(20, "div");
                builder.AddAttribute(21, "class", "fs-12 contrast-medium");
                builder.AddContent(22, item.UsageCount);
                builder.AddContent(23, " ");
                // Only a count of exactly 1 uses the singular text; 0 and larger counts use the
                // plural.
                builder.AddContent(24, item.UsageCount == 1 ? Localizer["Search.HashtagPost"].Value : Localizer["Search.HashtagPosts"].Value);
                builder.CloseElement();
                builder.CloseElement();
                builder.CloseElement();
                builder.AddMarkupContent(25, "<div class=\"buttons-container\"></div>");
                builder.CloseElement();
                builder.CloseElement();
            }
        }
        else if (!string.IsNullOrEmpty(hashtagSearchedText))
        {
            RenderNoResults(builder, 26, "padding-top:69px;");
        }

        builder.CloseElement();
        builder.CloseElement();
        builder.CloseRegion();
    }

    private void RenderPostGridSlide(RenderTreeBuilder builder, int sequence, bool searching, List<PostSummaryDto> posts, string searchedText)
    {
        builder.OpenRegion(sequence);
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "swiper-slide");

        // Same three states; the video and photo tabs both use this grid.
        if (searching)
        {
            RenderLoader(builder, 2, "margin-top:77px;");
        }
        else if (posts != null && posts.Count > 0)
        {
            builder.OpenElement(3, "div");
            builder.AddAttribute(4, "class", "posts-container");
            builder.OpenElement(5, "div");
            builder.AddAttribute(6, "class", "posts-row");

            foreach (var item in posts)
            {
                builder.OpenElement(7, "div");
                builder.AddAttribute(8, "class", "post");
                // Each thumbnail opens its post through OnViewPost.
                builder.AddAttribute(9, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => OnViewPost(item.Id)));
                builder.OpenElement(10, "img");
                builder.AddAttribute(11, "src", item.ThumbnailUrl);
                builder.AddAttribute(12, "class");
                builder.AddAttribute(13, "loading", "lazy");
                builder.CloseElement();
                builder.CloseElement();
            }

            builder.CloseElement();
            builder.CloseElement();
        }
        else if (!string.IsNullOrEmpty(searchedText))
        {
            RenderNoResults(builder, 14, "margin-top:77px;");
        }

        builder.CloseElement();
        builder.CloseRegion();
    }

    private void RenderSeriesSlide(RenderTreeBuilder builder, int sequence)
    {
        builder.OpenRegion(sequence);
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "swiper-slide");

        // Same three states, for series.
        if (seriesSearching)
        {
            RenderLoader(builder, 2, "margin-top:77px;");
        }
        else if (series != null && series.Count > 0)
        {
            builder.OpenElement(3, "div");
            builder.AddAttribute(4, "class", "posts-container");
            builder.AddAttribute(5, "style", "padding-top:8px;");

            foreach (var item in series)
            {
                RenderSeriesPodcastItem(builder, 6, () => OnViewSeries(item.Id),
                    item.ThumbnailUrl,
                    item.Title,
                    $"{item.NumberOfPublishedEpisodes} episodes",
                    item.Date.ToString(Localizer["Podcast.DateFormat"].Value, CultureInfo.CurrentUICulture),
                    item.Description,
                    item.CelebrityProfilePictureThumbnail,
                    item.CelebrityUsername);
            }

            builder.CloseElement();
        }
        else if (!string.IsNullOrEmpty(seriesSearchedText))
        {
            RenderNoResults(builder, 7, "margin-top:77px;");
        }

        builder.CloseElement();
        builder.CloseRegion();
    }

    private void RenderPodcastSlide(RenderTreeBuilder builder, int sequence)
    {
        builder.OpenRegion(sequence);
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "swiper-slide");

        // Same three states, for podcasts.
        if (podcastsSearching)
        {
            RenderLoader(builder, 2, "margin-top:77px;");
        }
        else if (podcasts != null && podcasts.Count > 0)
        {
            builder.OpenElement(3, "div");
            builder.AddAttribute(4, "class", "posts-container");
            builder.AddAttribute(5, "style", "padding-top:8px;");

            foreach (var item in podcasts)
            {
                RenderSeriesPodcastItem(builder, 6, () => OnViewPost(item.Id),
                    item.ThumbnailUrl,
                    item.Title,
                    item.Date.ToString(Localizer["Podcast.DateFormat"].Value, CultureInfo.CurrentUICulture),
                    TimeSpan.FromSeconds(item.DurationInSeconds.GetValueOrDefault()).Humanize(),
                    item.Description,
                    item.CelebrityProfilePictureThumbnail,
                    item.CelebrityUsername);
            }

            builder.CloseElement();
        }
        else if (!string.IsNullOrEmpty(podcastsSearchedText))
        {
            RenderNoResults(builder, 7, "margin-top:77px;");
        }

        builder.CloseElement();
        builder.CloseRegion();
    }

    /// <summary>
    /// Shared row layout for series and podcasts: thumbnail, title, two detail texts joined by a
    /// middle dot, description and creator.
    /// </summary>
    private void RenderSeriesPodcastItem(RenderTreeBuilder builder, int sequence, Func<Task> onClick, string thumbnailUrl, string title, string firstDetail, string secondDetail, string description, string creatorPicture, string creatorUsername)
    {
        builder.OpenRegion(sequence);
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "series-podcast-container");
        // The whole row is clickable and runs the handler supplied by the slide.
        builder.AddAttribute(2, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, onClick));

        builder.OpenElement(3, "div");
        builder.AddAttribute(4, "class", "series-image");
        builder.OpenElement(5, "img");
        builder.AddAttribute(6, "src", thumbnailUrl);
        builder.CloseElement();
        builder.CloseElement();

        builder.OpenElement(7, "div");
        builder.AddAttribute(8, "class", "series-podcast-info");
        builder.OpenElement(9, "div");

        builder.OpenElement(10, "div");
        builder.AddAttribute(11, "class", "series-podcast-info-overflow fs-13 fw-600 lh-16");
        builder.AddAttribute(12, "style", "margin-bottom:2px;");
        builder.AddContent(13, title);
        builder.CloseElement();

        builder.OpenElement(14, "div");
        builder.AddAttribute(15, "class", "series-podcast-info-overflow fs-11 mid-gray lh-16");
        builder.AddAttribute(16, "style", "display: flex; gap: 4px;margin-bottom:2px;");
        builder.OpenElement(17, "span");
        builder.AddContent(18, firstDetail);
        builder.CloseElement();
        builder.AddMarkupContent(19, "<span>·</span>");
        builder.OpenElement(20, "span");
        builder.AddContent(21, secondDetail);
        builder.CloseElement();
        builder.CloseElement();

        builder.OpenElement(22, "div");
        builder.AddAttribute(23, "class", "series-podcast-description fs-13 lh-16 mid-gray");
        builder.AddContent(24, description);
        builder.CloseElement();
        builder.CloseElement();

        builder.OpenElement(25, "div");
        builder.AddAttribute(26, "class", "series-podcast-creator");
        builder.OpenElement(27, "img");
        builder.AddAttribute(28, "class", "series-podcasts-profile-picture");
        builder.AddAttribute(29, "src", creatorPicture);
        builder.CloseElement();
        builder.OpenElement(30, "div");
        builder.AddAttribute(31, "class", "fs-13 lh-16");
        builder.AddContent(32, creatorUsername);
        builder.CloseElement();
        builder.CloseElement();

        builder.CloseElement();
        builder.CloseElement();
        builder.CloseRegion();
    }

    private void RenderProfileItem(RenderTreeBuilder builder, int sequence, SearchProfileDto item, Action onClick, bool removable)
    {
        builder.OpenRegion(sequence);
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "style", "height:100%;");
        builder.OpenElement(2, "div");
        builder.AddAttribute(3, "class", "main-container");
        builder.AddAttribute(4, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, onClick));

        builder.OpenElement(5, "div");
        builder.AddAttribute(6, "class", "avatar-container");
        // A null or empty picture falls back to the default avatar markup.
        if (!string.IsNullOrEmpty(item.ProfilePicture))
        {
            builder.OpenElement(7, "img");
            builder.AddAttribute(8, "class", "avatar-image");
            builder.AddAttribute(9, "src", item.ProfilePicture);
            builder.CloseElement();
        }
        else
        {
            builder.AddMarkupContent(10, DefaultAvatarMarkup);
        }
        builder.CloseElement();

        builder.OpenElement(11, "div");
        builder.AddAttribute(12, "class", "user-container");
        builder.OpenElement(13, "div");
        builder.AddAttribute(14, "class", "user-name");
        builder.OpenElement(15, "div");
        builder.AddAttribute(16, "class", "user-username");
        builder.OpenElement(17, "div");
        builder.AddAttribute(18, "class", "fs-13 fw-600");
        builder.AddContent(19, item.Username);
        builder.CloseElement();
        builder.CloseElement();
        builder.OpenElement(20, "div");
        builder.AddAttribute(21, "class", "fs-12 contrast-medium");
        // The display name is first and last name joined by a space; a missing part still leaves
        // the space.
        builder.AddContent(22, item.FirstName);
        builder.AddContent(23, " ");
        builder.AddContent(24, item.LastName);
        builder.CloseElement();
        builder.CloseElement();
        builder.CloseElement();

        builder.OpenElement(25, "div");
        builder.AddAttribute(26, "class", "buttons-container");
        if (removable)
        {
            builder.OpenElement(27, "img");
            builder.AddAttribute(28, "src", "_content/Renvalin.Pages.Maui/images/icons/close-gray.svg");
            // Stops the click from reaching the row, so removing an entry does not also open that
            // profile.
            builder.AddEventStopPropagationAttribute(29, "onclick", true);
            builder.AddAttribute(30, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => RemoveUserFromHistory(item.Id)));
            builder.CloseElement();
        }
        builder.CloseElement();

        builder.CloseElement();
        builder.CloseElement();
        builder.CloseRegion();
    }

    private static void RenderLoader(RenderTreeBuilder builder, int sequence, string style)
    {
        // Wraps the loading animation in a div carrying the caller's spacing style.
        builder.OpenRegion(sequence);
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "style", style);
        builder.OpenComponent<LoadingStar>(2);
        builder.CloseComponent();
        builder.CloseElement();
        builder.CloseRegion();
    }

    private static void RenderNoResults(RenderTreeBuilder builder, int sequence, string spacing)
    {
        // The spacing string is placed directly before text-align, so it must end with a
        // semicolon; "padding-top:69px;" gives style="padding-top:69px;text-align:center;".
        builder.AddMarkupContent(sequence,
            $"<div style=\"{spacing}text-align:center;\"><div class=\"fs-20 fw-600 lh-24\">No results found</div>" +
            "<div class=\"fs-13 lh-16 mid-gray\" style=\"margin-top:8px;\">Try searching for something else</div></div>");
    }

    #endregion Rendering
}
