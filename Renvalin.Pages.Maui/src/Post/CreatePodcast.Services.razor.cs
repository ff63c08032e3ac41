/*
 * Holds the form state and event handlers of a Blazor page for creating a post with audio or
 * video, cover images and episode and series fields. Injected services provide the API calls,
 * navigation, page history and media picking, and a messenger changes the device bar colors. Both
 * hashtag inputs work the same way: each keystroke calls a suggestion handler that stores the text
 * and fetches suggestions for its last word, and picking a suggestion replaces that word. GoBack
 * returns to the page popped from the history state.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.AspNetCore.Authorization;
using Microsoft.Extensions.Localization;
using Microsoft.Extensions.Logging;
using Microsoft.JSInterop;
using Renvalin.Shared.Resources;
using Renvalin.Domain.Shared;
using Renvalin.FanGateway.Contracts;
using Renvalin.FanGateway.Contracts.Post.Responses;
using FanGateway.Contracts.Post;
using Renvalin.Shared;
using System.Globalization;
using System.Linq;
using FanGateway.Contracts;
using Renvalin.Shared.UserState.VotingProfile;
using Renvalin.Shared.UserState.CreatorProfile;
using Renvalin.Components;
using Renvalin.Shared.History;
using FanGateway.Contracts.Subscription;
using Renvalin.FanGateway.Contracts.Subscription.Responses;
using CommunityToolkit.Mvvm.Messaging;
using Renvalin.Domain.Shared.APIService;

namespace Renvalin.Pages.Maui.Post;

public partial class CreatePodcast : ComponentBase, IDisposable
{
    [Inject]
    PostManagement postManagement { get; set; }

    [Inject]
    ITransferService transferService { get; set; }

    [Inject]
    IMyDeviceInfo deviceInfo { get; set; }

    [Inject]
    CreatorProfileCache creatorProfileCache { get; set; }

    [Inject]
    VotingProfileCache votingProfileCache { get; set; } = null!;

    [Inject]
    ILogger<CreatePodcast> _logger { get; set; }

    [Inject]
    AuthenticationStateProvider AuthState { get; set; }

    [Inject]
    IStringLocalizer<Texts> Localizer { get; set; }

    [Inject]
    IDeviceStatusBarService statusBarService { get; set; }

    [Inject]
    UserProvider userProvider { get; set; }

    [Inject]
    HistoryState historyState { get; set; }

    [Inject]
    IJSRuntime JS { get; set; }

    [Inject]
    IFanAPI fanAPI { get; set; }

    [Inject]
    NavigationManager Navigation { get; set; }

    [Inject]
    IMediaService mediaService { get; set; }

    [Inject]
    IPermissionService permissionService { get; set; }

    string[] Messages = new string[] { };
    bool isPublic = true;
    /// <summary>
    /// Starts disabled; only CheckHasSubscriptionCreated turns it on, and nothing shown here turns
    /// it off again.
    /// </summary>
    bool disableSubscriptionSelection = true;
    string takenImage = "";
    string videoBlob = "";
    int? width = 0;
    int? height = 0;
    string mediaContentType = "";
    string episodeCoverContentType = "";
    string seriesCoverMediaContentType = "";
    string fileName = "";
    string filePath = "";
    string coverFileName = "";
    string coverImageDisplay = "";
    string seriesCoverImageDisplay = "";
    string durationDisplay = "";
    string fileNameDisplay = "";
    /// <summary>
    /// Starts as a series whose id is Guid.Empty rather than null.
    /// </summary>
    SeriesDto selectedSeries = new SeriesDto(Guid.Empty);

    string Title = "";
    int TitleMaxLength = 100;
    /// <summary>
    /// Character counts are kept as strings next to their maximum lengths.
    /// </summary>
    string titleLength = "0";

    string Description = "";
    int DescriptionMaxLength = 800;
    string descriptionLength = "0";

    string SeriesTitle = "";
    int SeriesTitleMaxLength = 100;
    string seriesTitleLength = "0";

    string SeriesDescription = "";
    int SeriesDescriptionMaxLength = 800;
    string seriesDescriptionLength = "0";

    bool videoIsPlaying = true;
    /// <summary>
    /// &amp;&amp; binds tighter than ||, so the default thread UI culture decides when it is set
    /// and the current UI culture decides otherwise; a name such as "ar-SA" gives "ar", and any
    /// other culture gives "en".
    /// </summary>
    string language = System.Globalization.CultureInfo.DefaultThreadCurrentUICulture == null! && CultureInfo.CurrentUICulture.Name.StartsWith("ar") || System.Globalization.CultureInfo.DefaultThreadCurrentUICulture is not null && System.Globalization.CultureInfo.DefaultThreadCurrentUICulture.Name.StartsWith("ar") ? "ar" : "en";
    string titledir = "";
    string descriptiondir = "";
    string seriestitledir = "";
    string seriesdescriptiondir = "";

    List<string> MenuOptionTexts = new List<string>();
    List<string> Icons = new List<string>();
    List<string> Events = new List<string>();
    List<string> Colors = new List<string>();
    List<string> MenuOptionTextsCover = new List<string>();
    List<string> IconsCover = new List<string>();
    List<string> EventsCover = new List<string>();
    List<string> ColorsCover = new List<string>();

    Dictionary<Guid, bool> expandedList = new();

    List<SeriesDto> series = new();
    List<SeriesDto> seriesToDisplay = new();
    string SearchText = "";

    List<string> hashtagSuggestions = new List<string>();
    List<string> seriesHashtagSuggestions = new List<string>();

    string selectedHashtags = "";
    int hashtagsMaxLength = 100;

    string seriesSelectedHashtags = "";
    int serieshashtagsMaxLength = 100;

    /// <summary>
    /// Both preview flags are cleared before navigating. The interpolated null becomes an empty
    /// segment, so isPhoto true gives "/post-creation/True/true/". The new route replaces the
    /// current history entry, and the media picker opens after that.
    /// </summary>
    private async Task UploadNewWelcomePost(bool isPhoto)
    {
        showOptionsPreview = false;
        seePreview = false;

        Navigation.NavigateTo($"/post-creation/{isPhoto}/true/{null}", false, true);
        await PickAudioOrVideo(isPhoto);
    }

    /// <summary>
    /// Goes back only when the delete succeeds; on failure the page stays as it is.
    /// </summary>
    private async void DeleteWelcomePost() 
    {
        var response = await fanAPI.DeleteWelcomePosts();
        if (response.IsSuccess)
        {
            await GoBack();
        }
    }

    /// <summary>
    /// A successful price lookup is what enables subscription selection. A failed lookup leaves the
    /// flag as it was.
    /// </summary>
    private async Task CheckHasSubscriptionCreated()
    {
        var response = await fanAPI.GetSubscriptionPriceAsync();
        if (response.IsSuccess){
            disableSubscriptionSelection = false;
        }

    }

    /// <summary>
    /// Pairs with CancelDiscard: showing the prompt darkens the status and navigation bars, and
    /// cancelling makes them white again.
    /// </summary>
    private void ShowDiscardPrompt()
    {
        showDiscardPrompt = true;
        WeakReferenceMessenger.Default.Send(new UpdateStatusBarMessage(new StatusBarUpdate
        {
            StatusBarColor = StatusBarColorUpdate.Dark,
            NavigationBarColor = NavigationBarColorUpdate.Dark
        }));
    }

    private void CancelDiscard()
    {
        showDiscardPrompt = false;
        WeakReferenceMessenger.Default.Send(new UpdateStatusBarMessage(new StatusBarUpdate
        {
            StatusBarColor = StatusBarColorUpdate.White,
            NavigationBarColor = NavigationBarColorUpdate.White
        }));
    }

     /// <summary>
     /// Replaces the last word of selectedHashtags with the chosen tag. Suggestions are only
     /// fetched when that text has at least one word. Splitting drops empty entries, so repeated
     /// spaces collapse. For example, "#fun  #po" with "#podcast" becomes "#fun #podcast".
     /// </summary>
     void SetHashTag(string tag)
    {
        var arr = selectedHashtags.Split(" ", StringSplitOptions.RemoveEmptyEntries);
        
        arr[arr.Length - 1] = tag;

        var res = String.Join(' ', arr);

        // If the joined text would go over the limit, the text stays as typed and the suggestions
        // stay visible.
        if (res.Length > hashtagsMaxLength) 
        {
            return;
        }
        
        selectedHashtags = res;
        
        // The suggestion list is cleared and the field is refocused, so typing goes on after the
        // inserted tag.
        hashtagSuggestions = new List<string>();
        
        StateHasChanged();
        hashtagField?.Focus();

    }

    /// <summary>
    /// The typed text is stored first, so the field keeps the input even when no lookup runs.
    /// </summary>
    async Task OnHandleHashtagSuggestions(string searchText)
    {
        selectedHashtags = searchText;
        // A trailing space means the last word is finished, and text at or over the limit gets no
        // suggestions. In both cases the list is emptied.
        if (!string.IsNullOrEmpty(searchText) && !searchText.EndsWith(" ") && selectedHashtags.Length < hashtagsMaxLength)
        {
            var arr = searchText.Split(" ", StringSplitOptions.RemoveEmptyEntries);

            if (arr.Length > 0)
            {
                string tag = arr[arr.Length - 1];
                // A bare word is queried with a leading '#', so "po" is sent as "#po".
                tag = !tag.StartsWith("#") ? "#" + tag : tag;

                var suggestions = await fanAPI.GetHashtagSuggestionsAsync(5, tag);

                if (suggestions.IsSuccess)
                {
                    hashtagSuggestions = suggestions.Result;
                }
                else
                {
                    // A failed request clears the suggestions; it does not keep the previous ones.
                    hashtagSuggestions = new List<string>();
                }
            }
            else
            {
                hashtagSuggestions = new List<string>();
            }
        }
        else
        {
            hashtagSuggestions = new List<string>();
        }

    }

    /// <summary>
    /// Does the same as SetHashTag, but for the series hashtag field and its own limit.
    /// </summary>
    void SetSeriesHashTag(string tag)
    {
        var arr = seriesSelectedHashtags.Split(" ", StringSplitOptions.RemoveEmptyEntries);
        
        arr[arr.Length - 1] = tag;

        var res = String.Join(' ', arr);

        if (res.Length > serieshashtagsMaxLength) 
        {
            return;
        }
        
        seriesSelectedHashtags = res;
        
        seriesHashtagSuggestions = new List<string>();
        
        StateHasChanged();
        seriesHashtagField?.Focus();

    }

    /// <summary>
    /// Does the same as OnHandleHashtagSuggestions, but for the series hashtag text and its
    /// suggestion list.
    /// </summary>
    async Task OnHandleSeriesHashtagSuggestions(string searchText)
    {
        seriesSelectedHashtags = searchText;
        if (!string.IsNullOrEmpty(searchText) && !searchText.EndsWith(" ") && seriesSelectedHashtags.Length < serieshashtagsMaxLength)
        {
            var arr = searchText.Split(" ", StringSplitOptions.RemoveEmptyEntries);

            if (arr.Length > 0)
            {
                string tag = arr[arr.Length - 1];
                tag = !tag.StartsWith("#") ? "#" + tag : tag;

                var suggestions = await fanAPI.GetHashtagSuggestionsAsync(5, tag);

                if (suggestions.IsSuccess)
                {
                    seriesHashtagSuggestions = suggestions.Result;
                }
                else
                {
                    seriesHashtagSuggestions = new List<string>();
                }
            }
            else
            {
                seriesHashtagSuggestions = new List<string>();
            }
        }
        else
        {
            seriesHashtagSuggestions = new List<string>();
        }

    }

    /// <summary>
    /// goingBack is set before the nav bar is toggled and before navigating away. The destination
    /// is the page popped from historyState, so each call uses up one history entry.
    /// </summary>
    async Task GoBack(){
        goingBack = true;
        await ToggleNav.InvokeAsync("voting-nav-bar");
        var lastPage = historyState.PopPage();
        Navigation.NavigateTo(lastPage);
    }

    /// <summary>
    /// DisposeAsync is started but not awaited, because Dispose is synchronous. Nothing is done
    /// when no module was loaded.
    /// </summary>
    public void Dispose()
    {
        if (module is not null)
        {
            module.DisposeAsync();
        }
    }
}
