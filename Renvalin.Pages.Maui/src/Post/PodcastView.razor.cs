/*
 * Renders one podcast episode, video or audio, with its player, like, comment, share and gift
 * counters, series link and creator row, and lets the owner edit the episode's title, description,
 * hashtags, cover and audience. The flags showPostCaption, showAudience, seePreview and
 * isSelectingCover decide what BuildRenderTree draws: the post view, the caption form or the
 * audience form. The edit flow runs from the edit prompt to the caption form, then the audience
 * form, an optional preview, and finally SavePost. SetParametersAsync copies incoming parameters
 * into separate editing and display fields, so local edits and optimistic like counts are kept
 * between parameter updates. The JavaScript module is imported on the first render, and later
 * calls into it for text resizing, cover capture, stream URLs and price resets depend on that
 * import. Saving sends text and audience to the voting API first, then uploads a new cover through
 * a blob client built from a SAS URI and reports the new cover id back.
 */
using BranchSDK;

using FanGateway.Contracts.Voting;

using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Localization;
using Microsoft.Extensions.Logging;
using Microsoft.JSInterop;

using Renvalin.Components.Alert;
using Renvalin.Domain.Shared.Base;
using Renvalin.FanGateway.Contracts;
using Renvalin.FanGateway.Contracts.Voting.Requests;
using Renvalin.Post.Shared;
using Renvalin.Services.PostService.Application.Contracts.Requests;
using Renvalin.Services.PostService.Application.Contracts.Responses;
using Renvalin.Shared;
using Renvalin.Shared.History;
using Renvalin.Shared.Resources;

using Azure.Storage;
using Azure.Storage.Blobs;
using Azure.Storage.Blobs.Models;

using CommunityToolkit.Mvvm.Messaging;

using Humanizer;
using Humanizer.Localisation;

using SixLabors.ImageSharp.Processing;

using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading.Tasks;

namespace Renvalin.Pages.Maui.Post;

/// <summary>
/// Reachable as a routed page for authorized users, and also used as a child component that the
/// parent drives through parameters and callbacks. It implements IBranchUrlInterface so the Branch
/// SDK can report the outcome of GetShortURL through ReceivedUrl or UrlRequestError. It implements
/// IAsyncDisposable to release the JS module and unsubscribe from the native back button.
/// </summary>
[Authorize]
[Route("/podcast-view/{PostId:guid}")]
public class PodcastView : ComponentBase, IBranchUrlInterface, IAsyncDisposable
{
    /// <summary>
    /// Attribute name with no value, added to every element built below. The same token is also
    /// written literally inside each AddMarkupContent string, so both places must match for the
    /// scoped styles to apply; changing it means editing every literal markup string as well.
    /// </summary>
    private const string CssScope = "b-gyioluqtbm";

    /// <summary>
    /// Set by the "import" call on the first render and null until then. Handlers such as
    /// CaptionInputChanged, SelectCoverFromGallery, SelectCoverImage, SavePost and the amount-input
    /// handlers call into it without a null check, so they rely on the first render having
    /// completed.
    /// </summary>
    private IJSObjectReference module;

    /// <summary>
    /// Captured from the root div in BuildRenderTree and passed to the JS getCoverImage call
    /// together with the video element.
    /// </summary>
    private ElementReference? postContainer;
    /// <summary>
    /// Assigned only when the player component is rendered, which happens only when AutoPlay is
    /// true. PlayPauseVideo, SelectCoverImage and HandleNativeBack dereference it directly.
    /// </summary>
    private Renvalin.Components.Post.AzureVideoPlayerMobile videoPlayerRef;
    /// <summary>
    /// Nullable on purpose: SetParametersAsync seeds the count only while it is still null. After
    /// that, only Like changes it, so an optimistic +1 or -1 is not overwritten by a later
    /// parameter value from the parent.
    /// </summary>
    private int? NumberOfLikesDisplay;
    /// <summary>
    /// Follows the same seed-once rule as NumberOfLikesDisplay. Like flips it and reads .Value, so
    /// it must have been seeded from the IsLiked parameter before the first tap.
    /// </summary>
    private bool? IsLikedDisplay;
    /// <summary>
    /// Unlike the like fields, these counters are overwritten with the parameter value on every
    /// parameter update that carries them.
    /// </summary>
    private int NumberOfCommentsDisplay;
    private int NumberOfGiftsDisplay;
    /// <summary>
    /// The stored Hashtags string split on commas, for example "#a,#b" becomes ["#a", "#b"]. It
    /// stays null until a non-empty Hashtags value arrives, and the caption block renders it as
    /// clickable tags.
    /// </summary>
    string[] hashtagList;
    private bool hasPermission = false;
    private bool showEditPrompt = false;
    private bool showPostCaption;
    private bool showDiscardPrompt;
    private bool seePreview;
    private bool showAll;
    private bool hasChangedView = false;
    /// <summary>
    /// True while the user picks a frame from the video. The post view then shows the cover header,
    /// the interactions and caption block are hidden, and a hidden canvas is rendered.
    /// </summary>
    private bool isSelectingCover;
    /// <summary>
    /// Tells SavePost that a cover upload is needed. It is set by both cover sources and cleared by
    /// Discard and after a successful upload.
    /// </summary>
    private bool coverPhotoChanged;
    /// <summary>
    /// Image URL shown in the caption and audience previews. It is either the URL returned by
    /// createUrlFromStream for a gallery pick or the frame URL from getCoverImage. When empty, the
    /// previews fall back to ThumbnailURL.
    /// </summary>
    private string newCoverPhoto = "";
    /// <summary>
    /// Holds the gallery image picked for the cover. When null while coverPhotoChanged is true,
    /// SavePost takes the video-frame path and reads the image back from the JS canvas instead.
    /// </summary>
    private Stream coverContentStream;
    private string episodeCoverContentType = "";
    private bool showCoverBottomMenu = false;
    private string filename = "";

    private bool imageIsSquare = false;
    /// <summary>
    /// CSS class chosen from the width-to-height ratio in SetParametersAsync. It keeps "contain"
    /// until both Width and Height have values.
    /// </summary>
    private string displayCssClass = "contain";
    /// <summary>
    /// Safe-area insets read once in OnInitializedAsync. They are used for header top padding and
    /// for the landscape full-screen offsets in BuildPostView.
    /// </summary>
    private double headerTopPadding;
    private double headerBottomPadding;
    private string TitleText = "";
    /// <summary>
    /// Used both as the textarea maxlength and as the denominator of the "n/800" counter under the
    /// title field.
    /// </summary>
    private int TitleMaxLength = 800;
    /// <summary>
    /// Character count as display text, formatted with N0 by TitleInputChanged. It starts at "0"
    /// whatever the initial title length is.
    /// </summary>
    private string titleLength = "0";
    /// <summary>
    /// Text direction of the title textarea: the page direction when empty, and "auto" once the
    /// first character is typed (see TitleInputChanged).
    /// </summary>
    private string titlefielddir = "";
    private string Caption = "";
    private int CaptionMaxLength = 800;
    private string captionLength = "0";
    private string textfielddir = "";

    /// <summary>
    /// Parallel lists for the delete CentralPrompt: index i of texts, sub texts, events and colors
    /// describes one row. Index 1 pairs the confirm text with the "Logout" event, which
    /// DeleteCallback treats as confirm-delete. Index 0 carries the "None" event, which nothing
    /// handles. OnInitializedAsync replaces the empty texts with localized ones.
    /// </summary>
    private List<string> PromptMenuOptionTexts = ["", "", ""];
    private List<string> PromptMenuSubOptionTexts = ["", "", ""];
    private List<string> PromptEvents = ["None", "Logout", "Cancel"];
    private List<string> PromptColors = ["contrast fw-600", "color-primary fw-600", "contrast fw-400"];

    /// <summary>
    /// Parallel lists for the cover bottom menu. They stay empty until EditCaption fills them for
    /// video posts, and index i in each list describes the same option.
    /// </summary>
    private List<string> MenuOptionTextsCover = [];
    private List<string> IconsCover = [];
    private List<string> EventsCover = [];
    private List<string> ColorsCover = [];
    private Renvalin.Components.CentralPrompt.CentralPrompt deletePrompt;
    private Renvalin.Components.BottomMenu.BottomMenu bottomMenuCover;
    /// <summary>
    /// Starts true and is cleared only when CheckHasSubscriptionCreated gets a successful
    /// subscription-price response. Both SelectSubscribers and the subscribers option's disabled
    /// attribute read it.
    /// </summary>
    private bool disableSubscriptionSelection = true;

    /// <summary>
    /// Suggestions returned by the hashtag search. A non-empty list makes BuildCaptionForm render
    /// clickable suggestion rows.
    /// </summary>
    private List<string> hashtagSuggestions = new();
    /// <summary>
    /// Editor form of the hashtags, separated by spaces, for example "#a #b". The stored Hashtags
    /// parameter uses commas, and SavePost converts back to that form.
    /// </summary>
    private string selectedHashtags = "";
    /// <summary>
    /// Limit enforced by the MemoEdit MaxLength, by SetHashTag, and by OnHandleHashtagSuggestions,
    /// which stops searching at this length.
    /// </summary>
    private int hashtagsMaxLength = 100;
    private Blazorise.MemoEdit hashtagField;

    /// <summary>
    /// Makes the caption autoResize in OnAfterRenderAsync run once per showing of the caption form.
    /// Leaving the form (save, discard, preview) resets it so the next showing resizes again.
    /// </summary>
    private bool hasAutoResizedText = false;
    private ElementReference? captionTextArea;
    private ElementReference? titleTextArea;
    /// <summary>
    /// Width divided by Height, set in SetParametersAsync. It stays 0 until both are known. It
    /// picks the media class and, against 1.33, the portrait or landscape full-screen layout.
    /// </summary>
    private double ratio = 0;
    /// <summary>
    /// Mirrors the player's full-screen state, reported through OnFullScreenChanged. It hides the
    /// header, interactions and caption details while true.
    /// </summary>
    private bool IsFullScreen = false;
    /// <summary>
    /// Audience-form state. isPublic, isSubscribers and isPayToView act as one radio group; every
    /// Select method clears the other two. AudienceChange is set by any selection or price input
    /// and is passed to Back by GoBack.
    /// </summary>
    private bool showAudience;
    private bool AudienceChange = false;
    private bool isPublic = false;
    private bool isSubscribers;
    private bool isPayToView;
    private bool is24Hours;

    /// <summary>
    /// Kept in a field so DisposeAsync can remove the same delegate instance that
    /// OnInitializedAsync added to BackButtonPressed.
    /// </summary>
    private EventHandler<BackButtonEventArgs> backButtonHandler;

    [Inject]
    private IMyDeviceInfo deviceInfo { get; set; }
    [Inject]
    private IShareService shareService { get; set; }

    [Inject]
    private Renvalin.Shared.UserState.CreatorProfile.CreatorProfileCache profileCache { get; set; }

    [Inject]
    IStringLocalizer<Texts> Localizer { get; set; }

    [Inject]
    private IDeviceStatusBarService statusBarService { get; set; }

    /// <summary>
    /// Current user. Its ProfileId is compared with ProfileId to hide report, follow and subscribe
    /// controls on the user's own posts. It also supplies SubscriptionActivated, PPV24HourCreation,
    /// MaxVideoSize and the price placeholders.
    /// </summary>
    [Inject]
    UserProvider userProvider { get; set; }

    [Inject]
    HistoryState historyState { get; set; }

    [Inject]
    private IJSRuntime JS { get; set; }

    /// <summary>
    /// Backend client used for the voting-post update, cover-photo request and notify, likes,
    /// episode deletion, hashtag suggestions and the subscription-price check.
    /// </summary>
    [Inject]
    IFanAPI fanAPI { get; set; }

    [Inject]
    NavigationManager Navigation { get; set; }

    [Inject]
    IMediaService mediaService { get; set; }

    [Inject]
    IPermissionService permissionService { get; set; }

    [Inject]
    ILogger<PodcastView> _logger { get; set; }

    /// <summary>
    /// Set by DisposeAsync. OnAfterRenderAsync checks it after the awaited module import, so
    /// initializeNextVideo is skipped if the component was disposed during that await.
    /// </summary>
    bool disposing = false;

    /// <summary>
    /// Cascaded loader switch. SavePost, SharePost, SelectCoverImage and
    /// CheckHasSubscriptionCreated turn it on and off around their remote work.
    /// </summary>
    [CascadingParameter]
    protected EventCallback<bool> ToggleLoading { get; set; }

    /// <summary>
    /// Cascaded navigation switch. "none" hides the bottom navigation while the edit prompt is
    /// open, and "voting-nav-bar" restores it in ResetNavigationMenus.
    /// </summary>
    [CascadingParameter]
    protected EventCallback<string> ToggleNav { get; set; }
    [Parameter]
    public EventCallback SaveFromPreview { get; set; }

    [Parameter]
    public EventCallback<bool> Back { get; set; }

    /// <summary>
    /// Raised only after a successful SavePost, with the saved caption, the comma-form hashtags and
    /// the two whole-number prices, so the parent can update its copy of the post.
    /// </summary>
    [Parameter]
    public EventCallback<(Guid PostId, string Caption, string Hashtags, int? Price, int? ForSubscribers)> OnCaptionChanged { get; set; }

    [Parameter]
    public EventCallback<(Guid PostId, int NumberOfLikes)> OnViewLikes { get; set; }

    [Parameter]
    public EventCallback<(Guid PostId, int NumberOfComments, string Username, string ProfilePicture)> OnViewComments { get; set; }

    [Parameter]
    public EventCallback OnViewProfile { get; set; }

    [Parameter]
    public EventCallback<(Guid profileId, string Username, string ProfilePicture)> OnViewSubscription { get; set; }

    /// <summary>
    /// Raised by the purchase button on a locked pay-per-view post. The price sent is the
    /// subscriber price when IsSubscribed is true, otherwise the public price, cut to an int.
    /// </summary>
    [Parameter]
    public EventCallback<(Guid PostId, Guid ContentId, string ProfilePicture, int PriceInMilz, bool Is24Hours)> OnViewPurchase { get; set; }

    [Parameter]
    public EventCallback<bool> IsScrollEnabled { get; set; }

    [Parameter]
    public EventCallback<(Guid PostId, Guid ProfileId)> OnReport { get; set; }

    [Parameter]
    public EventCallback<(Guid ProfileId, bool NewIsFollowing)> OnFollowerUser { get; set; }

    [Parameter]
    public EventCallback<(Guid PostId, Guid ProfileId, string Username, int NumberOfGifts)> OnViewGifting { get; set; }

    [Parameter]
    public EventCallback OnViewNotifications { get; set; }

    [Parameter]
    public bool AutoPlay { get; set; }
    private string componentKey => ContentId.ToString() + IsLocked.ToString() + AutoPlay.ToString();

    [Parameter]
    public EventCallback<(Guid PostId, bool newIsLiked)> OnLikeUnlike { get; set; }

    [Parameter]
    public Guid PostId { get; set; }

    [Parameter]
    public Guid ProfileId { get; set; }

    [Parameter]
    public string ContentURL { get; set; }

    [Parameter]
    public string? NextVideoURL { get; set; }

    [Parameter]
    public Guid? NextVideoId { get; set; }

    /// <summary>
    /// Saved audience of the post. A PayPerView value locks the Public and Subscribers options in
    /// the audience form, and a locked PayPerView post hides the interactions and shows the
    /// purchase button.
    /// </summary>
    [Parameter]
    public AccessType AccessType { get; set; }

    [Parameter]
    public string ThumbnailURL { get; set; }

    [Parameter]
    public ContentType ContentType { get; set; }

    [Parameter]
    public string Title { get; set; }

    [Parameter]
    public string Description { get; set; }

    [Parameter]
    public DateTime CreatedDate { get; set; }

    [Parameter]
    public string Username { get; set; }

    [Parameter]
    public string ProfilePicture { get; set; }

    [Parameter]
    public int? Width { get; set; }

    [Parameter]
    public int? Height { get; set; }

    [Parameter]
    public bool NavBarHidden { get; set; }

    [Parameter]
    public bool IsLazyLoading { get; set; }

    /// <summary>
    /// Chooses which header controls BuildPostView draws in the normal (non-preview) state; see
    /// PostButtons.
    /// </summary>
    [Parameter]
    public PostButtons ButtonsToShow { get; set; }

    [Parameter]
    public bool ShowPostInteractions { get; set; } = false;

    [Parameter]
    public bool ShowSubscribeButton { get; set; }

    [Parameter]
    public bool ShowFollowButton { get; set; }

    [Parameter]
    public Guid ContentId { get; set; }

    [Parameter]
    public string? VideoExternalId { get; set; } = null;

    [Parameter]
    public int NumberOfLikes { get; set; } = 0;

    [Parameter]
    public bool IsLiked { get; set; }

    [Parameter]
    public bool IsSubscribed { get; set; }

    [Parameter]
    public bool IsLocked { get; set; }

    [Parameter]
    public bool IsFollowing { get; set; }

    [Parameter]
    public int NumberOfComments { get; set; } = 0;

    [Parameter]
    public int NumberOfGifts { get; set; } = 0;

    [Parameter]
    public int NumberOfShares { get; set; } = 0;

    /// <summary>
    /// Saved prices, held as decimals, while the audience form edits them as whole-number ints in
    /// PublicAmount and SubscribersAmount. SavePost writes the ints back here after a successful
    /// save.
    /// </summary>
    [Parameter]
    public decimal? PriceInMilz { get; set; }

    [Parameter]
    public decimal? PriceInMilzForSubscribers { get; set; }

    [Parameter]
    public bool Is24Hours { get; set; }

    [Parameter]
    public int? EpisodeOrder { get; set; }

    [Parameter]
    public int? DurationInSeconds { get; set; }

    [Parameter]
    public Guid? SeriesId { get; set; }

    [Parameter]
    public string? SeriesCoverPhoto { get; set; }

    [Parameter]
    public string? SeriesName { get; set; }

    [Parameter]
    public int? SeriesNumberOfEpisodes { get; set; }

    [Parameter]
    public bool ShowFeedLoader { get; set; }

    [Parameter]
    public int NotificationsCount { get; set; }

    /// <summary>
    /// Stored form of the hashtags, separated by commas, as produced by SavePost: "#a,#b".
    /// SetParametersAsync derives selectedHashtags and hashtagList from it.
    /// </summary>
    [Parameter]
    public string Hashtags { get; set; } = "";

    /// <summary>
    /// Returns "rtl" when the UI culture name starts with "ar", otherwise "ltr".
    /// DefaultThreadCurrentUICulture takes priority when set, and CurrentUICulture is used
    /// otherwise. Example: "ar-EG" gives "rtl"; "en-US" gives "ltr".
    /// </summary>
    private string dir { get => (System.Globalization.CultureInfo.DefaultThreadCurrentUICulture == null && CultureInfo.CurrentUICulture.Name.StartsWith("ar")) || (System.Globalization.CultureInfo.DefaultThreadCurrentUICulture != null && System.Globalization.CultureInfo.DefaultThreadCurrentUICulture.Name.StartsWith("ar")) ? "rtl" : "ltr"; }

    [Parameter]
    public bool InitializeZoom { get; set; } = true;

    /// <summary>
    /// Pay-per-view prices being edited, in whole Milz. Null means the field is empty.
    /// ShowPostAudience loads them from the saved prices, and SavePost sends null as 0.
    /// </summary>
    private int? PublicAmount { get; set; }

    private int? SubscribersAmount { get; set; }

    /// <summary>
    /// Runs after every render. The first render imports the JS module and, if a next video URL is
    /// set, asks the script to prepare it; failures there are only logged. On every render, the
    /// caption textarea is resized once after the caption form appears and its reference has been
    /// captured.
    /// </summary>
    protected override async Task OnAfterRenderAsync(bool firstRender)
    {
        if (firstRender)
        {
            // Every later JS call goes through this module, so nothing may call into it before
            // this import completes.
            module = await JS.InvokeAsync<IJSObjectReference>("import", "./_content/Renvalin.Pages.Maui/Post/PodcastView.razor.js");
            if (!disposing)
            {
                if(module != null && !string.IsNullOrEmpty(NextVideoURL))
                {
                    try
                    {
                        // Passes the next video's id, its URL and whether the device runs iOS. The
                        // exception is logged at information level without its details.
                        await module.InvokeVoidAsync("initializeNextVideo", NextVideoId, NextVideoURL, deviceInfo.IsiOS);
                    }
                    catch (Exception exp)
                    {
                        _logger.LogInformation("Exception in PodcastView when calling initializeNextVideo");
                    }
                }
            }
        }

        if (showPostCaption && !hasAutoResizedText && captionTextArea.HasValue)
        {
            // The flag is set before the await, so a render that starts during the JS call does
            // not trigger a second resize.
            hasAutoResizedText = true;

            await module.InvokeVoidAsync("autoResize", captionTextArea);
        }
    }

    /// <summary>
    /// Subscribes to the native back button, sets the initial text direction of both text fields,
    /// localizes the delete-prompt texts, and reads the safe-area insets used for padding.
    /// </summary>
    protected override async Task OnInitializedAsync()
    {
        // Wraps the Task-returning HandleNativeBack in the void EventHandler signature the event
        // expects.
        backButtonHandler = async (s, e) => await HandleNativeBack(s, e);
        historyState.BackButtonPressed += backButtonHandler;

        textfielddir = dir;
        titlefielddir = dir;

        PromptMenuOptionTexts = [Localizer["PostView.Delete"], Localizer["PostView.Confirm"], Localizer["PostView.Cancel"]];
        headerTopPadding = statusBarService.GetSafeAreaTop();
        headerBottomPadding = statusBarService.GetSafeAreaBottom();
    }

    /// <summary>
    /// Inspects incoming parameters before the base call assigns them, so new values can be
    /// compared with current ones and the dependent editing and display fields updated. Parameters
    /// handled here are still assigned again by the base call at the end.
    /// </summary>
    public override async Task SetParametersAsync(ParameterView parameters)
    {
        if (parameters.TryGetValue<string>(nameof(ContentURL), out var newContentURL))
        {
            // A URL is copied early only when one was already set and the new one differs. The
            // first assignment is left to the base call.
            if(!string.IsNullOrEmpty(ContentURL) && newContentURL != ContentURL)
            {
                ContentURL = newContentURL;
                hasChangedView = true;
            }
        }

        if(parameters.TryGetValue<int>(nameof(NumberOfComments), out var numberOfComments))
        {
            NumberOfComments = numberOfComments;
            NumberOfCommentsDisplay = numberOfComments;
        }

        if (parameters.TryGetValue<int>(nameof(NumberOfGifts), out var numberOfGifts))
        {
            NumberOfGifts = numberOfGifts;
            NumberOfGiftsDisplay = numberOfGifts;
        }

        // A different Description from the parent resets Caption, so text being edited is replaced
        // whenever the parent sends a changed description.
        if(parameters.TryGetValue<string>(nameof(Description), out var newDescription) && newDescription != Description)
        {
            Description = newDescription;
            Caption = newDescription;
        }

        // Converts the stored form to the editor form. Example: "#a,#b" gives selectedHashtags "#a
        // #b" and hashtagList ["#a", "#b"]. An empty or null new value leaves both derived fields
        // as they were.
        if (parameters.TryGetValue<string>(nameof(Hashtags), out var newHashtags) && newHashtags != Hashtags)
        {
            Hashtags = newHashtags;
            if (!string.IsNullOrEmpty(Hashtags))
            {
                selectedHashtags = Hashtags.Replace(",", " ");
                if (!string.IsNullOrEmpty(Hashtags))
                {
                    hashtagList = Hashtags.Split(",");
                }
            }
        }

        if (parameters.TryGetValue<string>(nameof(Title), out var newTitle) && newTitle != Title)
        {
            Title = newTitle;
            TitleText = newTitle;
        }

        // NumberOfLikes always follows the parent, but the displayed count is taken only the first
        // time, while still null. Later parent values do not override local like toggles.
        if (parameters.TryGetValue<int>(nameof(NumberOfLikes), out var numberOfLikes))
        {
            NumberOfLikes = numberOfLikes;
            if(!NumberOfLikesDisplay.HasValue)
            {
                NumberOfLikesDisplay = numberOfLikes;
            }
        }

        if (parameters.TryGetValue<bool>(nameof(IsLiked), out var isLiked))
        {
            IsLiked = isLiked;
            if (!IsLikedDisplay.HasValue)
            {
                IsLikedDisplay = isLiked;
            }
        }

        // Also copies the value into is24Hours, the field the audience form's 24-hour selector
        // edits.
        if(parameters.TryGetValue<bool>(nameof(Is24Hours), out var newIs24Hours) && newIs24Hours != Is24Hours)
        {
            Is24Hours = newIs24Hours;
            is24Hours = newIs24Hours;
        }

        // An exception while reading Width or Height is swallowed, and the previous values are
        // kept.
        try
        {
            if(parameters.TryGetValue<int?>(nameof(Width), out var width))
            {
                Width = width;
            }

            if(parameters.TryGetValue<int?>(nameof(Height), out var height))
            {
                Height = height;
            }
         }
        catch(Exception exp)
        {
        }

        // Width/Height picks the media class. Examples: 1080x1920 gives 0.5625, "nine-sixteen";
        // 1440x1920 gives 0.75, "three-four"; 1080x1080 gives 1, "one"; 1920x1080 gives about
        // 1.78, "sixteen-nine". Width 0 gives ratio 0 and no class. A Height of 0 gives infinity
        // or NaN; neither passes any <= test, so it lands in the last branch.
        if (Width.HasValue)
        {
            if (Height.HasValue)
            {
                ratio = (double)Width.Value / (double)Height.Value;

                if(ratio == 0)
                {
                    displayCssClass = "";
                }
                else if (ratio <= .6)
                {
                    displayCssClass = "videocast-nine-sixteen";   
                }
                else if (ratio <= .75)
                {
                    displayCssClass = "videocast-three-four";
                }
                else if (ratio <= 1)
                {
                    displayCssClass = "videocast-one";
                }
                else
                {
                    displayCssClass = "videocast-sixteen-nine";   
                }
            }
        }

        // Called last, so the base assigns every parameter and triggers the render after the
        // dependent fields above are ready.
        await base.SetParametersAsync(parameters);
    }

    /// <summary>
    /// Saves the edited episode. It is bound to Next in the preview header and to Save in the
    /// audience form. The method is async void, so Blazor's automatic render happens at its first
    /// await; that is why the finally block hides the loader and calls StateHasChanged itself.
    /// Exceptions are swallowed, leaving the form open.
    /// </summary>
    private async void SavePost()
    {
        await ToggleLoading.InvokeAsync(true);
        try
        {
            string hashtags = "";

            // Clears any open suggestion list, so it is not shown again when the caption form
            // returns.
            hashtagSuggestions = new List<string>();

            if (!string.IsNullOrEmpty(selectedHashtags))
            {
                try
                {
                    // Splits on '#', trims each piece and rejoins in the stored comma form.
                    // Example: "#cats #dogs" gives ["cats ", "dogs"], then "#cats,#dogs". Text
                    // without '#' such as "cats dogs" stays one piece and becomes "#cats dogs".
                    string[] selectedHashtagsArray = selectedHashtags.Split('#', StringSplitOptions.RemoveEmptyEntries);

                    for (int i = 0; i < selectedHashtagsArray.Length; i++)
                    {
                        selectedHashtagsArray[i] = selectedHashtagsArray[i].Trim();
                    }

                    hashtags = "#" + string.Join(",#", selectedHashtagsArray);
                }
                catch (Exception exp)
                { }
            }

            // The same fanAPI instance, used through its IVotingAPI view for the post update.
            IVotingAPI _voteApi = fanAPI;

            // The audience is chosen in order: isSubscribers gives Premium, else isPayToView gives
            // PayPerView, else Public. Empty price fields are sent as 0.
            var result = await _voteApi.UpdateVotingPostAsync(new UpdateVotingPostDto { Amount = PublicAmount ?? 0, SubscribersAmount = SubscribersAmount ?? 0, Description = Caption, Title = TitleText, Id = PostId, Hashtags = hashtags, AccessType = isSubscribers ? AccessType.Premium : isPayToView ? AccessType.PayPerView : AccessType.Public });

            // Cover upload in three steps: request an upload slot (SAS URI plus cover photo id),
            // upload the image to that blob, then report the id. Nothing happens when the request
            // is not successful.
            if (coverPhotoChanged)
            {
                var updateRequest = await fanAPI.RequestCoverPhotoUpdateAsync(PostId);

                if (updateRequest.IsSuccess)
                {
                    BlobClient thumbnailCloudBlockBlob = new BlobClient(updateRequest.Result.SasUri);

                    // No stream means the cover came from a video frame. The script returns a data
                    // URL such as "data:image/png;base64,AAAA"; the part after the first comma is
                    // decoded and uploaded as PNG.
                    if (coverContentStream == null)
                    {
                        var canvas = await module.InvokeAsync<string>("getCoverImageDataURL");
                        Stream stream = new MemoryStream(Convert.FromBase64String(canvas.Substring(canvas.IndexOf(",") +1)));

                        await thumbnailCloudBlockBlob.UploadAsync(stream, new BlobUploadOptions
                        {
                            HttpHeaders = new BlobHttpHeaders { ContentType = "image/png" },
                            TransferOptions = new StorageTransferOptions { InitialTransferSize = 1048576, MaximumConcurrency = 10 }
                        });
                    }
                    else
                    {
                        // Rewinds the stream, because createUrlFromStream read it earlier through
                        // a DotNetStreamReference opened with leaveOpen.
                        coverContentStream.Position = 0;

                        // The compressed stream replaces the original. CompressImageAsync returns
                        // null if the image cannot be processed.
                        coverContentStream = await CompressImageAsync(coverContentStream);

                        await thumbnailCloudBlockBlob.UploadAsync(coverContentStream, new BlobUploadOptions
                        {
                            HttpHeaders = new BlobHttpHeaders { ContentType = episodeCoverContentType },
                            TransferOptions = new StorageTransferOptions { InitialTransferSize = 1048576, MaximumConcurrency = 10 }
                        });

                        // Disposed and cleared, so a later save does not upload the same stream
                        // again.
                        await coverContentStream.DisposeAsync();
                        coverContentStream = null;
                    }

                    await fanAPI.NotifyCoverPhotoUpdatedAsync(
                        new NotifyCoverPhotoUpdatedDto()
                        {
                            PostId = this.PostId,
                            CoverPhotoId = updateRequest.Result.CoverPhotoId
                        });

                    coverPhotoChanged = false;
                    // Marks the cached creator profile for reloading so the new cover appears
                    // there.
                    profileCache.TriggerFetchOnNextLoad();
                }
            }

            // An audience change also invalidates the cached profile.
            if (AudienceChange || coverPhotoChanged)
            {
                profileCache.TriggerFetchOnNextLoad();
            }

            // On success, the edited values become the new saved baseline, the view returns to the
            // post, and the new cover URL, if any, replaces the thumbnail for display.
            if (result.IsSuccess)
            {
                Description = Caption;
                Title = TitleText;
                // The whole-number prices become the decimal parameters; an empty field keeps the
                // price null.
                PriceInMilz = PublicAmount != null ? (decimal)PublicAmount : null;
                PriceInMilzForSubscribers = SubscribersAmount != null ? (decimal)SubscribersAmount : null;

                showPostCaption = false;
                seePreview = false;
                hasAutoResizedText = false;
                showAudience = false;
                ThumbnailURL = string.IsNullOrEmpty(newCoverPhoto) ? ThumbnailURL : newCoverPhoto;

                // Informs the parent of the saved values, using the comma form of the hashtags
                // built above.
                await OnCaptionChanged.InvokeAsync((PostId: PostId, Caption: Caption, Hashtags: hashtags, PriceInMilz: PublicAmount, PriceInMilzForSubscribers: SubscribersAmount));

                await ResetNavigationMenus();
            }
            else
            {
                // On a failed update, the title and description fields are reset to the last saved
                // values while the form stays open.
                Caption = Description;
                TitleText = Title;
            }
        }
        catch (Exception exception)
        {
        }
        finally
        {
            await ToggleLoading.InvokeAsync(false);
            StateHasChanged();
        }
    }

    /// <summary>
    /// Optimistic like toggle, ignored on locked posts. The display flips first and the count moves
    /// by one. Then the parent and the API are called; if the API throws, an alert is shown and
    /// both display values are flipped back. Example: 10 likes and not liked becomes 11 and liked;
    /// a failure shows the "couldn't be liked" alert and returns to 10.
    /// </summary>
    private async void Like()
    {
        if (!IsLocked)
        {
            IsLikedDisplay = !IsLikedDisplay;
            if (IsLikedDisplay.Value)
            {
                NumberOfLikesDisplay += 1;
            }
            else
            {
                NumberOfLikesDisplay -= 1;
            }

            // The parent hears about the toggle before the API call and is told again if the call
            // fails.
            await OnLikeUnlike.InvokeAsync((PostId, IsLikedDisplay.Value));

            try
            {
                await fanAPI.LikePostAsync(PostId, IsLikedDisplay.Value);
            }
            catch (Exception exp)
            {
                WeakReferenceMessenger.Default.Send(new ShowAlertMessage(new AlertObject()
                {
                    AlertMessage = IsLikedDisplay.GetValueOrDefault() ? Localizer["Alert.PostCouldntBeLiked"] : Localizer["Alert.PostCouldntBeUnLiked"],
                    IconToShow = Icon.Error,
                    IsRedBackground = true
                }));
                
                // Reverts the toggle. The alert text above was chosen before this flip, so it
                // names the action that failed.
                IsLikedDisplay = !IsLikedDisplay;

                await OnLikeUnlike.InvokeAsync((PostId, IsLikedDisplay.Value));

                if (IsLikedDisplay.Value)
                {
                    NumberOfLikesDisplay += 1;
                }
                else
                {
                    NumberOfLikesDisplay -= 1;
                }

                // Needed because this async void handler's failure path runs after the render
                // Blazor does at the first await.
                StateHasChanged();
            }
        }
    }

    private async void ViewLikes()
    {
        // Sends the displayed count, so the parent sees the optimistic value.
        await OnViewLikes.InvokeAsync(new(PostId, NumberOfLikesDisplay.GetValueOrDefault()));
    }

    private async void ViewComments()
    {
        await OnViewComments.InvokeAsync(new(PostId, NumberOfCommentsDisplay, Username, ProfilePicture));
    }

    private async void ViewSubscriptionDrawer()
    {
        await OnViewSubscription.InvokeAsync(new(ProfileId, Username, ProfilePicture));
    }

    private async void ViewGifting()
    {
        await OnViewGifting.InvokeAsync(new(PostId, ProfileId, Username, NumberOfGifts));
    }

    private async void ViewPurchaseDrawer()
    {
        // Only reachable from the purchase button on a locked pay-per-view post. It reads .Value
        // of the price that matches IsSubscribed, so that price must be set, and the decimal is
        // cut to an int.
        await OnViewPurchase.InvokeAsync(new(PostId, ContentId, ProfilePicture, IsSubscribed ? (int)PriceInMilzForSubscribers.Value : (int)PriceInMilz.Value, Is24Hours));
    }

    /// <summary>
    /// Opens the Edit/Delete/Cancel sheet: hides the bottom navigation and the system navigation
    /// bar and stops scrolling. ResetNavigationMenus undoes these changes.
    /// </summary>
    private async void ShowEditPrompt()
    {
        showEditPrompt = true;
        await ToggleNav.InvokeAsync("none");

        WeakReferenceMessenger.Default.Send(new UpdateStatusBarMessage(new StatusBarUpdate()
        {
            NavigationBarHeight = 0,
            MaintainFullScreenStatus = true
        }));

        await IsScrollEnabled.InvokeAsync(false);
    }

    private async void HideEditPrompt()
    {
        showEditPrompt = false;
        await ResetNavigationMenus();
    }

    /// <summary>
    /// Moves from the edit sheet to the caption form with green system bars. For video posts it
    /// also enables the cover bottom menu with its two options. Audio posts leave that menu off, so
    /// ShowCoverDrawer goes straight to the gallery.
    /// </summary>
    private void EditCaption()
    {
        showEditPrompt = false;
        showPostCaption = true;
        hasChangedView = true;

        WeakReferenceMessenger.Default.Send(new UpdateStatusBarMessage(new StatusBarUpdate()
        {
            RestoreNavigationbarHeight = true,
            NavigationBarColor = NavigationBarColorUpdate.RegularGreen,
            StatusBarColor = StatusBarColorUpdate.RegularGreen,
        }));

        if(ContentType == ContentType.Video)
        {
            showCoverBottomMenu = true;
            MenuOptionTextsCover = ["Choose frame from video", "Add from gallery"];
            IconsCover = ["video-cover", "upload"];
            EventsCover = ["SelectCoverFromVideo", "SelectCoverFromGallery"];
            ColorsCover = ["mid-green", "mid-green"];
        }
    }

    /// <summary>
    /// Drops all unsaved text and cover changes, resetting the editing fields to the parameters,
    /// then restores navigation. hashtagList is left unchanged.
    /// </summary>
    private async void Discard()
    {
        Caption = Description;
        TitleText = Title;
        showDiscardPrompt = false;
        showPostCaption = false;
        hasAutoResizedText = false;
        coverPhotoChanged = false;
        isSelectingCover = false;
        newCoverPhoto = "";

        // The stored comma-separated format is converted to the space-separated editor format,
        // as in SetParametersAsync.
        selectedHashtags = Hashtags?.Replace(",", " ");
        hashtagSuggestions = new List<string>();

        await ResetNavigationMenus();
    }

    /// <summary>
    /// Shown by the caption form's cancel button. Turning the system bars black and stopping scroll
    /// makes the overlay cover the screen.
    /// </summary>
    public async void ShowDiscardPrompt()
    {
        showDiscardPrompt = true;
        await IsScrollEnabled.InvokeAsync(false);

        WeakReferenceMessenger.Default.Send(new UpdateStatusBarMessage(new StatusBarUpdate()
        {
            NavigationBarColor = NavigationBarColorUpdate.DarkBlack,
            StatusBarColor = StatusBarColorUpdate.DarkBlack
        }));
    }

    /// <summary>
    /// Returns the bars to the caption form's green and hides the overlay, leaving the caption form
    /// as it was.
    /// </summary>
    public async void HideDiscardPrompt()
    {
        WeakReferenceMessenger.Default.Send(new UpdateStatusBarMessage(new StatusBarUpdate()
        {
            NavigationBarColor = NavigationBarColorUpdate.RegularGreen,
            StatusBarColor = StatusBarColorUpdate.RegularGreen
        }));

        showDiscardPrompt = false;
    }

    /// <summary>
    /// Swaps the edit sheet for the delete prompt. The prompt's choice comes back through
    /// DeleteCallback.
    /// </summary>
    private void ShowDelete()
    {
        showEditPrompt = false;
        deletePrompt?.ShowPrompt();
    }

    /// <summary>
    /// Undoes the edit-mode chrome: scrolling on, bottom navigation "voting-nav-bar", and the
    /// system bars restored to the standard full-screen look. Save, discard, edit-sheet cancel and
    /// delete-prompt cancel all end here.
    /// </summary>
    private async Task ResetNavigationMenus()
    {
        await IsScrollEnabled.InvokeAsync(true);
        await ToggleNav.InvokeAsync("voting-nav-bar");

        WeakReferenceMessenger.Default.Send(new UpdateStatusBarMessage(new StatusBarUpdate()
        {
            RestoreNavigationbarHeight = true,
            NavigationBarColor = NavigationBarColorUpdate.StandardReversedGreen,
            FullScreenEnabled = true
        }));
    }

    /// <summary>
    /// Event names come from PromptEvents. "Logout" is the confirm row and deletes the episode,
    /// "Cancel" restores navigation, and "None" or any other name does nothing.
    /// </summary>
    private async Task DeleteCallback(string eventName)
    {
        var events = eventName;

        switch (events)
        {
            case "Logout":
                await DeletePost();
                break;
            case "Cancel":
                await ResetNavigationMenus();
                break;
        }
    }

    /// <summary>
    /// Deletes the episode. On success it invalidates the profile cache and asks the parent to go
    /// back, passing true. A failure or exception is ignored without a message.
    /// </summary>
    private async Task DeletePost()
    {
        try
        {
            var result = await fanAPI.DeleteEpisodeByIdAsync(PostId);

            if (result.IsSuccess)
            {
                profileCache.TriggerFetchOnNextLoad();

                await Back.InvokeAsync(true);
            }
        }
        catch (Exception exp)
        {
        }
    }

    /// <summary>
    /// Leaves the forms for the post view in preview mode, whose header offers cancel and Next
    /// (SavePost). showAudience must be cleared because BuildRenderTree checks it before the other
    /// flags.
    /// </summary>
    private void SeePreview()
    {
        showPostCaption = false;
        hasAutoResizedText = false;
        seePreview = true;
        showAudience = false;
    }

    /// <summary>
    /// Leaves preview, or cover selection, back to the caption form, not the audience form, and
    /// restores the green bars.
    /// </summary>
    private void CancelPreview()
    {
        showPostCaption = true;
        seePreview = false;

        WeakReferenceMessenger.Default.Send(new UpdateStatusBarMessage(new StatusBarUpdate()
        {
            RestoreNavigationbarHeight = true,
            NavigationBarColor = NavigationBarColorUpdate.RegularGreen,
            StatusBarColor = StatusBarColorUpdate.RegularGreen,
        }));
    }


    /// <summary>
    /// Does nothing without a profile id. A parent handler takes priority, and full screen is left
    /// first. Otherwise, on a profile page the code either goes back (same creator in the URL) or
    /// navigates to the creator; from any other page it navigates directly. The URL checks are
    /// substring matches on the base-relative path.
    /// </summary>
    private async void ViewProfile()
    {
        if (ProfileId != Guid.Empty)
        {
            if (OnViewProfile.HasDelegate)
            {
                if (IsFullScreen)
                {
                    await ToggleFullScreen();
                }
                
                await OnViewProfile.InvokeAsync();
            }
            else if (Navigation.ToBaseRelativePath(Navigation.Uri).Contains("creator-profile") || Navigation.ToBaseRelativePath(Navigation.Uri).Contains("fan-profile-new"))
            {
                if (Navigation.ToBaseRelativePath(Navigation.Uri).Contains($"creator-profile/{ProfileId}"))
                {
                    await GoBack();
                }
                else
                {
                    Navigation.NavigateTo($"creator-profile/{ProfileId}", false, false);
                }
            }
            else
            {
                Navigation.NavigateTo($"creator-profile/{ProfileId}", false, false);
            }
        }
    }

    /// <summary>
    /// Runs on each keystroke: updates the counter, fixes direction at the first character, and
    /// resizes the textarea. Only lengths 0 and 1 change direction: empty returns to the page
    /// direction, and one character sets "auto" so the browser takes direction from it. Longer text
    /// keeps the value set at the first character.
    /// </summary>
    private async void CaptionInputChanged(ChangeEventArgs args)
    {
        // N0 adds group separators in the current culture, for example 1234 becomes "1,234" under
        // en-US.
        captionLength = $"{((string)args.Value).Length:N0}";

        if(((string)args.Value).Length == 0 || ((string)args.Value).Length == 1)
        {
            textfielddir = ((string)args.Value).Length > 0 ? "auto" : dir;   
        }

        await module.InvokeVoidAsync("autoResize", captionTextArea);
    }

    /// <summary>
    /// Commits the description on the change event; the input handler above only updates the
    /// counter, direction and height.
    /// </summary>
    private void CaptionChanged(ChangeEventArgs args)
    {
        Caption = args.Value.ToString();
    }

    /// <summary>
    /// Same counter, direction and resize rules as CaptionInputChanged, applied to the title
    /// textarea.
    /// </summary>
    private async void TitleInputChanged(ChangeEventArgs args)
    {
        titleLength = $"{((string)args.Value).Length:N0}";

        if (((string)args.Value).Length == 0 || ((string)args.Value).Length == 1)
        {
            titlefielddir = ((string)args.Value).Length > 0 ? "auto" : dir;
        }

        await module.InvokeVoidAsync("autoResize", titleTextArea);
    }

    /// <summary>
    /// Commits the title on the change event.
    /// </summary>
    private void TitleChanged(ChangeEventArgs args)
    {
        TitleText = args.Value.ToString();
    }

    /// <summary>
    /// A parent handler takes priority. Otherwise the current page is pushed onto the history stack
    /// before navigating, so back returns here.
    /// </summary>
    private async void ShowReporting()
    {
        if (OnReport.HasDelegate)
        {
            await OnReport.InvokeAsync(new(PostId, ProfileId));
        }
        else
        {
            historyState.PushPage(Navigation.ToBaseRelativePath(Navigation.Uri));

            Navigation.NavigateTo($"/report/{PostId}/{ProfileId}", false, false);
        }
    }

    /// <summary>
    /// Same pattern as ShowReporting: a parent handler if present, otherwise push this page and
    /// open the notifications page.
    /// </summary>
    private async void ShowNotifications()
    {
        if (this.OnViewNotifications.HasDelegate)
        {
            await OnViewNotifications.InvokeAsync();
        }
        else
        {
            historyState.PushPage(Navigation.ToBaseRelativePath(Navigation.Uri));
            Navigation.NavigateTo("/notifications", false, false);
        }
    }

    /// <summary>
    /// Starts true, so the pause icon is shown until the player reports its real state through
    /// VideoPlayingStatusChanged.
    /// </summary>
    private bool videoIsPlaying = true;

    private void VideoPlayingStatusChanged(bool playStatus)
    {
        videoIsPlaying = playStatus;
    }

    /// <summary>
    /// Toggles according to the last reported state. The play/pause icon is drawn for video and
    /// audio even without AutoPlay, while videoPlayerRef is set only when the player is rendered.
    /// </summary>
    private void PlayPauseVideo()
    {
        if (videoIsPlaying)
        {
            videoPlayerRef.PauseVideo();
        }
        else
        {
            videoPlayerRef.PlayVideo();
        }
    }

    /// <summary>
    /// Blocks unfollowing a creator the user is subscribed to and shows an error instead. Otherwise
    /// it flips the local flag, re-renders and lets the parent perform the follow change; no API
    /// call is made here.
    /// </summary>
    private async Task FollowUnfollowUser()
    {
        if (ProfileId != Guid.Empty)
        {
            if (IsFollowing && IsSubscribed)
            {
                WeakReferenceMessenger.Default.Send(new ShowAlertMessage(new AlertObject()
                {
                    AlertMessage = Localizer["Alert.YouCannotUnfollow"],
                    IconToShow = Icon.Error,
                    IsRedBackground = true
                }));
            }
            else
            {
                IsFollowing = !IsFollowing;
                StateHasChanged();
                await OnFollowerUser.InvokeAsync(new(ProfileId, IsFollowing));
            }
        }
    }

    /// <summary>
    /// Builds a Branch link for the post and requests a short URL. The result arrives later through
    /// ReceivedUrl or UrlRequestError, which hide the loader shown here. The control parameters
    /// carry the link type, the post id and the sharing user's profile id, and passive deep view is
    /// off on both platforms.
    /// </summary>
    private async Task SharePost()
    {
        await ToggleLoading.InvokeAsync(true);

        BranchUniversalObject univeralObject = new BranchUniversalObject();
        univeralObject.canonicalIdentifier = PostId.ToString();
        univeralObject.title = Username + " on Renvalin";
        univeralObject.contentDescription = Description;
        univeralObject.imageUrl = ThumbnailURL;
        univeralObject.metadata.AddCustomMetadata("foo", "bar");

        var linkProperties = new BranchLinkProperties();
        linkProperties.tags.Add("tag1");
        linkProperties.tags.Add("tag2");
        linkProperties.feature = "sharing";
        linkProperties.channel = "facebook";
        linkProperties.controlParams.Add("$android_passive_deepview", "false");
        linkProperties.controlParams.Add("$ios_passive_deepview", "false");
        linkProperties.controlParams.Add("link_type", "post");
        linkProperties.controlParams.Add("object_id", PostId.ToString());
        linkProperties.controlParams.Add("additional_data", userProvider.ProfileId.ToString());

        try
        {
            Branch.GetInstance().GetShortURL((IBranchUrlInterface)this, univeralObject, linkProperties);
        }
        catch (System.Exception exception)
        {
        }
    }

    /// <summary>
    /// Branch success callback. It opens the share sheet with the short URL. The call does not come
    /// through a Blazor event, so StateHasChanged is called explicitly.
    /// </summary>
    public async void ReceivedUrl(string uri)
    {
        await ToggleLoading.InvokeAsync(false);

        await shareService.ShareTextAsync(uri, "Share Web Link", Localizer["Share.CheckOutThisPost"]);

        StateHasChanged();
    }

    /// <summary>
    /// Branch failure callback: hides the loader and shows a "couldn't be shared" alert.
    /// </summary>
    public async void UrlRequestError(BranchError error)
    {
        await ToggleLoading.InvokeAsync(false);

        WeakReferenceMessenger.Default.Send(new ShowAlertMessage(new AlertObject()
        {
            AlertMessage = Localizer["Alert.PostCouldntBeShared"],
            IconToShow = Icon.Error,
            IsRedBackground = true
        }));

        StateHasChanged();
    }

    /// <summary>
    /// For video, opens the cover bottom menu, which is only rendered after EditCaption set
    /// showCoverBottomMenu. Other content types go straight to the gallery picker.
    /// </summary>
    private async Task ShowCoverDrawer()
    {
        if(ContentType == ContentType.Video)
        {
            bottomMenuCover.ShowOffCanvas(false);
        }
        else
        {
            await SelectCoverFromGallery();
        }
    }

    /// <summary>
    /// Maps the bottom-menu event names set in EditCaption to the two cover sources.
    /// </summary>
    private async Task BottomMenuCallback(string eventName)
    {
        var events = eventName;

        switch (events)
        {
            case "SelectCoverFromVideo":
                StartCoverSelection();
                break;
            case "SelectCoverFromGallery":
                await SelectCoverFromGallery();
                break;
        }
    }

    /// <summary>
    /// Audio goes straight to the gallery. Video enters frame-picking mode: full-screen bars,
    /// isSelectingCover set and the caption form closed, so the post view renders the
    /// cover-selection header and the hidden canvas.
    /// </summary>
    private async Task StartCoverSelection()
    {
        if(ContentType == ContentType.Audio)
        {
            await SelectCoverFromGallery();
        }
        else
        {
            WeakReferenceMessenger.Default.Send(new UpdateStatusBarMessage(new StatusBarUpdate()
            {
                NavigationBarHeight = 0,
                NavigationBarColor = NavigationBarColorUpdate.StandardReversedGreen,
                StatusBarColor = StatusBarColorUpdate.StandardReversedGreen,
                FullScreenEnabled = true
            }));

            isSelectingCover = true;
            showPostCaption = false;
        }
    }

    /// <summary>
    /// Opens the device picker and turns each error code into an alert. On success it keeps the
    /// stream, content type and file name for SavePost, then asks the script for a displayable URL
    /// for the preview.
    /// </summary>
    private async Task SelectCoverFromGallery()
    {
        var result = await mediaService.PickPhotoOrVideo(true, false);

        switch (result.Error)
        {
            case "size":
                await ShowAlert(String.Format(Localizer["CreatePost.WrongSize"], userProvider.MaxVideoSize));
                break;
            case "error":
                await ShowAlert(Localizer["CreatePost.SomethingWentWrong"]);
                break;
            case "format":
                await ShowAlert(Localizer["CreatePost.UnsupportedFormat"]);
                break;
            case "none":
                await ShowAlert(Localizer["CreatePost.SelectContent"]);
                break;
        }

        // Only a stream with no error code counts as a pick.
        if (result.Stream != null && string.IsNullOrEmpty(result.Error))
        {
            coverContentStream = result.Stream;
            episodeCoverContentType = result.ContentType;

            filename = result.FileName;

            // leaveOpen keeps the stream usable after the script reads it, which is why SavePost
            // rewinds it before compressing.
            var streamRef = new DotNetStreamReference(result.Stream, leaveOpen: true);

            var url = await module.InvokeAsync<string>("createUrlFromStream", streamRef, result.ContentType);

            newCoverPhoto = url;

            coverPhotoChanged = true;

            StateHasChanged();
        }
    }

    /// <summary>
    /// Asks the script to capture the current video frame, passing the root container and the video
    /// element; the hidden canvas is present in this mode. An empty result shows an error and stays
    /// in selection mode. Success returns to the caption form with the frame as the new cover.
    /// </summary>
    private async Task SelectCoverImage()
    {
        await ToggleLoading.InvokeAsync(true);

        var vidRef = videoPlayerRef.GetVideoElement();

        var frameUrl = await module.InvokeAsync<string>("getCoverImage", false, postContainer, vidRef);

        if (string.IsNullOrEmpty(frameUrl))
        {
            await ToggleLoading.InvokeAsync(false);

            WeakReferenceMessenger.Default.Send(new ShowAlertMessage(new AlertObject()
            {
                AlertMessage = Localizer["CreatePost.CoverPhotoNotSelected"],
                IconToShow = Icon.Error,
                IsRedBackground = true
            }));

            return;
        }

        newCoverPhoto = frameUrl;
        // A null stream makes SavePost take the canvas path, so a frame pick replaces any earlier
        // gallery pick.
        coverContentStream = null;

        isSelectingCover = false;
        showPostCaption = true;
        coverPhotoChanged = true;

        await ToggleLoading.InvokeAsync(false);

        WeakReferenceMessenger.Default.Send(new UpdateStatusBarMessage(new StatusBarUpdate()
        {
            RestoreNavigationbarHeight = true,
            NavigationBarColor = NavigationBarColorUpdate.RegularGreen,
            StatusBarColor = StatusBarColorUpdate.RegularGreen,
        }));
    }

    /// <summary>
    /// Sends an error alert with a localized "Oops" title through the messenger; nothing is
    /// awaited.
    /// </summary>
    private async Task ShowAlert(string message)
    {
        WeakReferenceMessenger.Default.Send(new ShowAlertMessage(new AlertObject()
        {
            AlertMessage = message,
            AlertTitle = Localizer["CreatePost.Oops"],
            IconToShow = Icon.Error
        }));
    }

    /// <summary>
    /// Shrinks an image to at most 1 MiB (1,048,576 bytes). The input is read from its current
    /// position. If the original is already between 1 byte and 1 MiB, the loop never runs and the
    /// original bytes are returned unchanged. Otherwise each pass resizes to 90% per side and
    /// re-encodes, for example 4000x3000, then 3600x2700, then 3240x2430, until the size fits. Any
    /// exception returns null.
    /// </summary>
    private async Task<Stream> CompressImageAsync(Stream stream)
    {
        MemoryStream memoryStream = new MemoryStream();
        MemoryStream outputStream = new MemoryStream();
        try
        {
            await stream.CopyToAsync(memoryStream);
            memoryStream.Seek(0, SeekOrigin.Begin);
            using (var image = await SixLabors.ImageSharp.Image.LoadAsync(memoryStream))
            {
                // Determine output format and encoder
                var extension = Path.GetExtension(filename).ToLower();
                var encoder = GetEncoderByExtension(extension);
                // Resize & save to fit under 1 MB
                while (memoryStream.Length <= 0 || memoryStream.Length > 1048576)
                {
                    // Clears the buffer so each pass holds only the newest encoding, not the
                    // original plus earlier attempts.
                    memoryStream.SetLength(0);
                    memoryStream.Position = 0;
                    image.Mutate(x => x.Resize(new SixLabors.ImageSharp.Processing.ResizeOptions
                    {
                        Size = new SixLabors.ImageSharp.Size((int)(image.Width * .9), (int)(image.Height * .9)),
                        Mode = SixLabors.ImageSharp.Processing.ResizeMode.Max
                    }));
                    image.Save(memoryStream, encoder);
                }

                memoryStream.Seek(0, SeekOrigin.Begin);
                // Copies into a separate stream so the buffer can be disposed in finally while the
                // caller gets a rewound result.
                await memoryStream.CopyToAsync(outputStream);
                outputStream.Seek(0, SeekOrigin.Begin);
                return outputStream;
            }
        }
        catch (Exception ex)
        {
            return null;
        }
        finally
        {
            memoryStream?.Dispose();
        }
    }

    /// <summary>
    /// Returns a new JPEG encoder regardless of the extension.
    /// </summary>
    private SixLabors.ImageSharp.Formats.IImageEncoder GetEncoderByExtension(string extension)
    {
        return new SixLabors.ImageSharp.Formats.Jpeg.JpegEncoder();
    }

    /// <summary>
    /// Opens the series page while keeping back navigation sensible. The previous page is popped.
    /// If it is not this series page, it is pushed back with the current page on top, so back
    /// returns here. If the user came from this series page, nothing is pushed and the navigation
    /// simply returns there. Nothing happens without a SeriesId.
    /// </summary>
    private async Task NavigateToSeriesManagement()
    {
        if (SeriesId != null)
        {
            var pageToComeBackTo = "/" + historyState.PopPage();

            var pageToNavigateTo = $"/series-management/{SeriesId}";

            if (pageToComeBackTo != pageToNavigateTo)
            {
                historyState.PushPage(pageToComeBackTo);
                historyState.PushPage(Navigation.ToBaseRelativePath(Navigation.Uri));
            }

            Navigation.NavigateTo(pageToNavigateTo, false, false);
        }
    }

    private async Task SavePreview()
    {
        await SaveFromPreview.InvokeAsync();
    }

    /// <summary>
    /// Player callback. It records the state, re-renders, and disables the parent's scrolling while
    /// in full screen.
    /// </summary>
    private async Task OnFullScreenChanged(bool isFullScreen)
    {
        IsFullScreen = isFullScreen;
        StateHasChanged();
        await IsScrollEnabled.InvokeAsync(!isFullScreen);
    }

    private async Task ToggleFullScreen()
    {
        await videoPlayerRef?.ToggleFullScreen();
    }

    /// <summary>
    /// Passes AudienceChange, so the parent can tell whether the audience was touched during this
    /// visit.
    /// </summary>
    private async Task GoBack()
    {
        await Back.InvokeAsync(AudienceChange);
    }

    /// <summary>
    /// Consumes the native back press only in full screen, where it exits full screen instead of
    /// navigating. A press already handled by another subscriber is left alone.
    /// </summary>
    public async Task HandleNativeBack(object sender, BackButtonEventArgs e)
    {
        if (!e.ButtonPressHandled)
        {
            if (IsFullScreen)
            {
                e.ButtonPressHandled = true;
                await videoPlayerRef.ToggleFullScreen();
            }
            else
            {
                e.ButtonPressHandled = false;
            }
        }
    }

    /// <summary>
    /// Sets the disposing flag before the async work, so an OnAfterRenderAsync still awaiting the
    /// import skips its follow-up call. Then it releases the module and unsubscribes the same
    /// handler instance added at initialization.
    /// </summary>
    public async ValueTask DisposeAsync()
    {
        disposing = true;

        if (module != null)
        {
            await module.DisposeAsync();
        }
        
        historyState.BackButtonPressed -= backButtonHandler;
    }

    /// <summary>
    /// Back from the audience form to the caption form; audience selections are kept.
    /// </summary>
    private void BackToCaption()
    {
        showAudience = false;
        showPostCaption = true;
    }

    /// <summary>
    /// Ignored for posts already saved as pay-per-view, whose audience cannot be moved back.
    /// Otherwise it selects Public and clears both prices.
    /// </summary>
    private void SelectPublic()
    {
        if (AccessType != AccessType.PayPerView)
        {
            isSubscribers = false;
            isPayToView = false;
            isPublic = true;
            PublicAmount = null;
            SubscribersAmount = null;
            AudienceChange = true;
        }
    }

    /// <summary>
    /// Requires a subscription price to exist (see CheckHasSubscriptionCreated) and a post that is
    /// not pay-per-view. It clears both prices.
    /// </summary>
    private void SelectSubscribers()
    {
        if(!disableSubscriptionSelection && AccessType != AccessType.PayPerView)
        {
            isPublic = false;
            isPayToView = false;
            isSubscribers = true;
            PublicAmount = null;
            SubscribersAmount = null;
            AudienceChange = true;
        }
    }

    /// <summary>
    /// Always allowed. The entered prices are kept, so switching away and back does not lose them.
    /// </summary>
    private void SelectPayToView()
    {
        isPublic = false;
        isSubscribers = false;
        isPayToView = true;
        AudienceChange = true;
    }

    /// <summary>
    /// Only pay-per-view is validated. Enabled requires both prices set, public at least 2,
    /// subscribers at least 1, subscribers below public, and subscribers at least half of public.
    /// Examples: 10/5 enabled, 10/4 disabled (below half), 10/10 disabled, 1/1 disabled, 2/1
    /// enabled.
    /// </summary>
    private bool CheckAudiencePostButtonDisabled()
    {
        if (isPayToView)
        {
            if (!(SubscribersAmount == null ||
                PublicAmount == null ||
                SubscribersAmount >= PublicAmount ||
                Convert.ToDecimal(SubscribersAmount) < Convert.ToDecimal(PublicAmount) * .5m ||
                PublicAmount < 2 ||
                Convert.ToDecimal(SubscribersAmount) < 1.0m))
            {
                return false;
            }
            return true;
        }
        return false;
    }

    /// <summary>
    /// Parses the public price on every keystroke and marks the audience as changed even if parsing
    /// fails. Empty clears it. Text that Convert.ToInt32 rejects, such as "1.5" or a value beyond
    /// int range, keeps the old number, and the script writes it back into the field.
    /// </summary>
    private async void HandlePublicInputChange(ChangeEventArgs e)
    {
        string value = e.Value?.ToString();

        AudienceChange = true;

        if (string.IsNullOrWhiteSpace(value))
        {
            PublicAmount = null;
            return;
        }

        try
        {
            PublicAmount = Convert.ToInt32(e.Value);
        }
        catch (Exception exp)
        {
            // return calculator to old state
            await module.InvokeVoidAsync("updatePublicAmount", PublicAmount);
        }
    }

    /// <summary>
    /// Same rules as HandlePublicInputChange, applied to the subscriber price.
    /// </summary>
    private async void HandleSubscribersInputChange(ChangeEventArgs e)
    {
        string value = e.Value?.ToString();

        AudienceChange = true;

        if (string.IsNullOrWhiteSpace(value))
        {
            SubscribersAmount = null;
            return;
        }

        try
        {
            SubscribersAmount = Convert.ToInt32(e.Value);
        }
        catch (Exception exp)
        {
            // return calculator to old state
            await module.InvokeVoidAsync("updateSubscribersAmount", SubscribersAmount);
        }
    }

    /// <summary>
    /// A successful subscription-price lookup enables the Subscribers option. Failures and
    /// exceptions leave it disabled.
    /// </summary>
    private async Task CheckHasSubscriptionCreated()
    {
        await ToggleLoading.InvokeAsync(true);

        try
        {
            var response = await fanAPI.GetSubscriptionPriceAsync();

            if(response.IsSuccess)
            {
                disableSubscriptionSelection = false;
            }
        }
        catch (Exception exception)
        {
        }
        finally
        {
            ToggleLoading.InvokeAsync(false);
        }
    }

    /// <summary>
    /// Opens the audience form with the radio matching the saved AccessType. For pay-per-view it
    /// loads the saved prices into the editing fields; Convert.ToInt32 turns a null price into 0
    /// and rounds halves to even. The subscription lookup runs only when subscriptions are enabled
    /// for this user.
    /// </summary>
    private async Task ShowPostAudience()
    {
        showPostCaption = false;
        showAudience = true;
        isPublic = false;
        isSubscribers = false;
        isPayToView = false;

        if (AccessType == AccessType.Premium)
        {
            isSubscribers = true;   
        }
        else if(AccessType == AccessType.PayPerView)
        {
            isPayToView = true;
            SubscribersAmount = Convert.ToInt32(PriceInMilzForSubscribers);
            PublicAmount = Convert.ToInt32(PriceInMilz);
        }
        else
        {
            isPublic = true;
        }

        if (userProvider.SubscriptionActivated)
        {
            await CheckHasSubscriptionCreated();
        }
    }

    /// <summary>
    /// Replaces the last space-separated word with the chosen suggestion and clears the list.
    /// Example: "#cat #do" with "#dog" gives "#cat #dog". A result longer than 100 characters is
    /// rejected. At least one word must exist, which holds because suggestions are only fetched for
    /// non-empty text.
    /// </summary>
    private void SetHashTag(string tag)
    {
        string[] words = selectedHashtags.Split(" ", StringSplitOptions.RemoveEmptyEntries);
        words[words.Length - 1] = tag;

        string result = string.Join(" ", words);

        if (result.Length > hashtagsMaxLength)
        {
            return;
        }

        selectedHashtags = result;

        hashtagSuggestions = new List<string>();

        StateHasChanged();

        // Returns focus to the hashtag field so typing can continue after picking.
        hashtagField?.Focus(true);
    }

    /// <summary>
    /// Called by MemoEdit 300 ms after typing stops; stores the text and refreshes suggestions. It
    /// searches only when the text is non-empty, does not end in a space (a trailing space means
    /// the tag is finished) and is under the limit. The last word gets a '#' prefix if missing:
    /// "#cat do" searches "#do", asking for 5 suggestions.
    /// </summary>
    private async Task OnHandleHashtagSuggestions(string searchText)
    {
        selectedHashtags = searchText;

        if (!string.IsNullOrEmpty(searchText) && !searchText.EndsWith(" ") && selectedHashtags.Length < hashtagsMaxLength)
        {
            string[] words = searchText.Split(" ", StringSplitOptions.RemoveEmptyEntries);

            if(words.Length > 0)
            {
                var lastWord = words[words.Length - 1];

                lastWord = !lastWord.StartsWith("#") ? "#" + lastWord : lastWord;

                var response = await fanAPI.GetHashtagSuggestionsAsync( 5, lastWord);

                if (response.IsSuccess)
                {
                    hashtagSuggestions = response.Result;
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
        else
        {
            hashtagSuggestions = new List<string>();
        }
    }

    private async Task OnFocusIn(FocusEventArgs args)
    {
        if (deviceInfo.IsAndroid)
        {
            WeakReferenceMessenger.Default.Send(new FullScreenMessage(false, true));
        }
    }

    private void OnFocusOut(FocusEventArgs args)
    {
        if (deviceInfo.IsAndroid)
        {
            WeakReferenceMessenger.Default.Send(new FullScreenMessage(true, false));
        }
    }

    /// <summary>
    /// Opens search on tab 2 with the tag escaped for the query string, for example "#cats" becomes
    /// "%23cats".
    /// </summary>
    private async Task SearchHashtag(string hashtag)
    {
        var tabToShow = 2;

        Navigation.NavigateTo($"/search?StartingTabChoice={tabToShow}&StartingSearchText={Uri.EscapeDataString(hashtag)}", false, false);
    }

    /// <summary>
    /// Root layout: one container holding the view chosen by the flags, the edit and discard
    /// overlays, the hidden canvas during cover selection and the feed loader. The delete prompt
    /// and cover menu sit outside it. Each call site keeps a fixed sequence number, and the helpers
    /// use separate ranges, so Blazor's diff can match elements between renders.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "style", "position:relative;");
        builder.AddAttribute(2, "class", ShowFeedLoader && !IsFullScreen ? "main-container-with-loader" : "main-container-full-height");
        builder.AddAttribute(3, CssScope);
        // Captures the root div for the cover-frame capture in SelectCoverImage.
        builder.AddElementReferenceCapture(4, value => postContainer = value);

        // showAudience takes priority: when it is set the audience form is drawn whatever
        // showPostCaption says.
        if (!showPostCaption && !showAudience)
        {
            BuildPostView(builder);
        }
        else if (showPostCaption && !showAudience)
        {
            BuildCaptionForm(builder);
        }
        else if (showAudience)
        {
            BuildAudienceForm(builder);
        }

        if (showEditPrompt)
        {
            BuildEditPrompt(builder);
        }

        if (showDiscardPrompt)
        {
            BuildDiscardPrompt(builder);
        }

        if (isSelectingCover)
        {
            // Present only while a frame is being chosen, for the script's frame capture.
            builder.AddMarkupContent(861, "<canvas id=\"canvas\" style=\"display:none\" b-gyioluqtbm></canvas>");
        }

        if (ShowFeedLoader)
        {
            builder.OpenElement(862, "div");
            builder.AddAttribute(863, "style", "display:flex;justify-content:center;align-items:center;height:40px;margin-bottom:50px;");
            builder.AddAttribute(864, CssScope);
            builder.OpenComponent<Renvalin.Components.Loader.LoadingStar>(865);
            builder.AddAttribute(866, "ShowBottomMargin", false);
            builder.AddAttribute(867, "SmallerLoader", true);
            builder.CloseComponent();
            builder.CloseElement();
        }

        builder.CloseElement();
        builder.AddMarkupContent(868, "\r\n\r\n");

        builder.OpenComponent<Renvalin.Components.CentralPrompt.CentralPrompt>(869);
        // Gives each instance a distinct prompt name: "post" plus the id without dashes, for
        // example "post0f8fad5bd9cb469fa16570867728950e".
        builder.AddAttribute(870, "Name", PostId.ToString().Replace("-", "").Insert(0, "post"));
        builder.AddAttribute(871, "MenuOptionTexts", PromptMenuOptionTexts);
        builder.AddAttribute(872, "MenuOptionSubTexts", PromptMenuSubOptionTexts);
        builder.AddAttribute(873, "Callback", EventCallback.Factory.Create<string>(this, DeleteCallback));
        builder.AddAttribute(874, "Colors", PromptColors);
        builder.AddAttribute(875, "Events", PromptEvents);
        builder.AddAttribute(876, "SetManualOverlay", true);
        builder.AddAttribute(877, "OldNavigationBarColor", NavigationBarColorUpdate.StandardReversedGreen);
        builder.AddAttribute(878, "IsAbsolutePosition", true);
        // The prompt is always rendered, so this reference is available whenever ShowDelete opens
        // it.
        builder.AddComponentReferenceCapture(879, value => deletePrompt = (Renvalin.Components.CentralPrompt.CentralPrompt)value);
        builder.CloseComponent();

        // Only rendered after EditCaption enabled it for a video, so bottomMenuCover stays null
        // before that.
        if (showCoverBottomMenu)
        {
            builder.OpenComponent<Renvalin.Components.BottomMenu.BottomMenu>(880);
            builder.AddAttribute(881, "Callback", EventCallback.Factory.Create<string>(this, BottomMenuCallback));
            builder.AddAttribute(882, "Colors", ColorsCover);
            builder.AddAttribute(883, "Events", EventsCover);
            builder.AddAttribute(884, "Icons", IconsCover);
            builder.AddAttribute(885, "MenuOptionTexts", MenuOptionTextsCover);
            builder.AddAttribute(886, "OffCanvasHiddenNavigationBarColor", NavigationBarColorUpdate.RegularGreen);
            builder.AddAttribute(887, "IsAbsolutePosition", true);
            builder.AddComponentReferenceCapture(888, value => bottomMenuCover = (Renvalin.Components.BottomMenu.BottomMenu)value);
            builder.CloseComponent();
        }
    }

    /// <summary>
    /// Wraps the back button in its own region so its internal sequence numbers 0 to 4 cannot
    /// collide with the caller's numbers. Callers leave a gap after the number they pass.
    /// </summary>
    private static void BuildBackButton(RenderTreeBuilder builder, int sequence, string iconName, string iconColor, EventCallback onBackClick)
    {
        builder.OpenRegion(sequence);
        builder.OpenComponent<Renvalin.Components.BackButton.BackButton>(0);
        builder.AddAttribute(1, "IconName", iconName);
        builder.AddAttribute(2, "IconColor", iconColor);
        builder.AddAttribute(3, "IsButton", false);
        builder.AddAttribute(4, "OnBackClick", onBackClick);
        builder.CloseComponent();
        builder.CloseRegion();
    }

    /// <summary>
    /// Draws the post view in order: header, media, the interactions column with play/pause, then
    /// the caption, series and creator block. The header and most of the lower blocks react to
    /// seePreview, isSelectingCover, IsFullScreen and ButtonsToShow.
    /// </summary>
    private void BuildPostView(RenderTreeBuilder builder)
    {
        builder.OpenElement(5, "div");
        builder.AddAttribute(6, "class", "photo-selected-container");
        builder.AddAttribute(7, CssScope);

        builder.OpenElement(8, "div");
        builder.AddAttribute(9, "class", IsFullScreen ? "hidden-full-screen" : "");
        builder.AddAttribute(10, CssScope);
        builder.AddMarkupContent(11, "<div class=\"top-overlay\" b-gyioluqtbm></div>");

        // Two header families: the normal one chosen by ButtonsToShow, and the preview one (else
        // branch) used after SeePreview.
        if (!seePreview)
        {
            builder.OpenElement(12, "div");
            builder.AddAttribute(13, "class", "header");
            builder.AddAttribute(14, "style", "padding-top:" + headerTopPadding.ToString(CultureInfo.InvariantCulture) + "px");
            builder.AddAttribute(15, CssScope);

            // Cover-selection header: back returns to the caption form, and the save link captures
            // the current frame.
            if (isSelectingCover)
            {
                BuildBackButton(builder, 16, "chevron", "light", EventCallback.Factory.Create(this, CancelPreview));
                builder.AddMarkupContent(21, "\r\n");
                builder.OpenElement(22, "div");
                builder.AddAttribute(23, "class", "fw-600 fs-15 mid-green");
                builder.AddAttribute(24, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, SelectCoverImage));
                builder.AddAttribute(25, CssScope);
                builder.AddContent(26, Localizer["CoverVideo.SaveLink"].Value);
                builder.CloseElement();
            }
            else if (ButtonsToShow == PostButtons.PreviewButtons || ButtonsToShow == PostButtons.PreviewButtonsUpdate)
            {
                BuildBackButton(builder, 27, "chevron", "light", EventCallback.Factory.Create(this, GoBack));
                builder.AddMarkupContent(32, "\r\n");
                builder.OpenElement(33, "button");
                builder.AddAttribute(34, "class", "btn btn-primary fs-15");
                builder.AddAttribute(35, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, SavePreview));
                builder.AddAttribute(36, CssScope);
                builder.AddContent(37, ButtonsToShow == PostButtons.PreviewButtons ? Localizer["SavePreview.SaveButton"].Value : Localizer["PostView.Save"].Value);
                builder.CloseElement();
            }
            else if (ButtonsToShow == PostButtons.BackButton)
            {
                BuildBackButton(builder, 38, "cancel", "gray", EventCallback.Factory.Create(this, GoBack));
            }
            else if (ButtonsToShow == PostButtons.BackAndEditButtons)
            {
                BuildBackButton(builder, 43, "cancel", "gray", EventCallback.Factory.Create(this, GoBack));
                builder.AddMarkupContent(48, "\r\n");
                builder.OpenElement(49, "img");
                builder.AddAttribute(50, "src", "_content/Renvalin.Pages.Maui/images/icons/ellipsis-menu-light.svg");
                builder.AddAttribute(51, "class", "svg_icon");
                builder.AddAttribute(52, "alt", "ellipsis-menu-light");
                builder.AddAttribute(53, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, ShowEditPrompt));
                builder.AddAttribute(54, CssScope);
                builder.CloseElement();
            }
            else if (ButtonsToShow == PostButtons.ReportAndNotificationRight)
            {
                builder.AddMarkupContent(55, "<div b-gyioluqtbm></div>\r\n");
                builder.OpenElement(56, "div");
                builder.AddAttribute(57, "data-clickable", "true");
                builder.AddAttribute(58, CssScope);

                // The report icon is hidden on the user's own posts; the notification icon is
                // always present.
                if (userProvider.ProfileId != ProfileId)
                {
                    builder.OpenElement(59, "img");
                    builder.AddAttribute(60, "data-clickable", "true");
                    builder.AddAttribute(61, "src", "_content/Renvalin.Pages.Maui/images/icons/megaphone-green.svg");
                    builder.AddAttribute(62, "class", "svg_icon");
                    builder.AddAttribute(63, "alt", "megaphone");
                    builder.AddAttribute(64, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, ShowReporting));
                    builder.AddAttribute(65, CssScope);
                    builder.CloseElement();
                }

                builder.OpenElement(66, "img");
                builder.AddAttribute(67, "data-clickable", "true");
                builder.AddAttribute(68, "src", "_content/Renvalin.Pages.Maui/images/icons/notification-green.svg");
                builder.AddAttribute(69, "class", "svg_icon");
                builder.AddAttribute(70, "alt", "notification");
                builder.AddAttribute(71, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, ShowNotifications));
                builder.AddAttribute(72, CssScope);
                builder.CloseElement();

                builder.CloseElement();
            }
            else if (ButtonsToShow == PostButtons.ReportAndNotificationSpaced)
            {
                if (userProvider.ProfileId != ProfileId)
                {
                    builder.OpenElement(73, "img");
                    builder.AddAttribute(74, "src", "_content/Renvalin.Pages.Maui/images/icons/megaphone-green.svg");
                    builder.AddAttribute(75, "class", "svg_icon");
                    builder.AddAttribute(76, "alt", "megaphone");
                    builder.AddAttribute(77, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, ShowReporting));
                    builder.AddAttribute(78, CssScope);
                    builder.CloseElement();
                }
                else
                {
                    builder.AddMarkupContent(79, "<div b-gyioluqtbm></div>");
                }

                builder.OpenElement(80, "div");
                builder.AddAttribute(81, "style", "position:relative;");
                builder.AddAttribute(82, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, ShowNotifications));
                builder.AddAttribute(83, CssScope);
                builder.AddMarkupContent(84, "<img src=\"_content/Renvalin.Pages.Maui/images/icons/notification-green.svg\" class=\"svg_icon\" alt=\"notification\" b-gyioluqtbm>");

                // The badge shows only for a positive count and caps the number: 150 shows as 99.
                if (NotificationsCount > 0)
                {
                    builder.OpenElement(85, "div");
                    builder.AddAttribute(86, "class", "notification-count");
                    builder.AddAttribute(87, CssScope);
                    builder.AddContent(88, NotificationsCount > 99 ? 99 : NotificationsCount);
                    builder.CloseElement();
                }

                builder.CloseElement();
            }

            builder.CloseElement();
        }
        else
        {
            builder.OpenElement(89, "div");
            builder.AddAttribute(90, "class", "header");
            builder.AddAttribute(91, "style", "padding-top:" + headerTopPadding.ToString(CultureInfo.InvariantCulture) + "px");
            builder.AddAttribute(92, CssScope);

            // Preview header while choosing a cover: its save link re-enters frame selection
            // rather than capturing a frame.
            if (isSelectingCover)
            {
                BuildBackButton(builder, 93, "chevron", "light", EventCallback.Factory.Create(this, CancelPreview));
                builder.AddMarkupContent(98, "\r\n");
                builder.OpenElement(99, "div");
                builder.AddAttribute(100, "class", "fw-600 fs-15 surface");
                builder.AddAttribute(101, CssScope);
                builder.AddContent(102, Localizer["CoverVideo.PageTitle"].Value);
                builder.CloseElement();
                builder.AddMarkupContent(103, "\r\n");
                builder.OpenElement(104, "div");
                builder.AddAttribute(105, "class", "fw-600 fs-15 mid-green");
                builder.AddAttribute(106, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, StartCoverSelection));
                builder.AddAttribute(107, CssScope);
                builder.AddContent(108, Localizer["CoverVideo.SaveLink"].Value);
                builder.CloseElement();
            }
            else
            {
                // Preview header: cancel returns to the caption form, and Next saves the post.
                BuildBackButton(builder, 109, "cancel", "gray", EventCallback.Factory.Create(this, CancelPreview));
                builder.AddMarkupContent(114, "\r\n");
                builder.OpenElement(115, "div");
                builder.AddAttribute(116, "class", "fw-600 fs-15 mid-green");
                builder.AddAttribute(117, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, SavePost));
                builder.AddAttribute(118, CssScope);
                builder.AddContent(119, Localizer["PhotoPreview.Next"].Value);
                builder.CloseElement();
            }

            builder.CloseElement();
        }

        builder.CloseElement();

        if (!string.IsNullOrEmpty(ContentURL))
        {
            if (ContentType == ContentType.Video)
            {
                builder.OpenElement(120, "div");
                builder.AddAttribute(121, "ondblclick", EventCallback.Factory.Create<MouseEventArgs>(this, Like));
                // During cover selection the container drops all sizing classes. Otherwise it
                // combines the ratio class with the full or small variant, which showAll toggles.
                builder.AddAttribute(122, "class", !isSelectingCover ? displayCssClass + " " + (showAll ? "videocast videocast-cover-container-small" : "videocast videocast-cover") : "");
                builder.AddAttribute(123, CssScope);

                // The player exists only with AutoPlay; without it, only the thumbnail below is
                // shown.
                if (AutoPlay)
                {
                    builder.OpenComponent<Renvalin.Components.Post.AzureVideoPlayerMobile>(124);
                    builder.AddAttribute(125, "ContentId", ContentId);
                    builder.AddAttribute(126, "ContentURL", ContentURL);
                    builder.AddAttribute(127, "ShowControls", true);
                    builder.AddAttribute(128, "VideoId", VideoExternalId);
                    builder.AddAttribute(129, "ThumbnailURL", ThumbnailURL);
                    builder.AddAttribute(130, "PlayingStatusChanged", EventCallback.Factory.Create<bool>(this, VideoPlayingStatusChanged));
                    builder.AddAttribute(131, "Ratio", ratio);
                    builder.AddAttribute(132, "AutoPlay", AutoPlay);
                    // Locked posts do not loop.
                    builder.AddAttribute(133, "ShouldLoop", !IsLocked);
                    builder.AddAttribute(134, "ShowBackgroundImage", false);
                    builder.AddAttribute(135, "IsPodcast", true);
                    builder.AddAttribute(136, "FullScreenChanged", EventCallback.Factory.Create<bool>(this, OnFullScreenChanged));
                    builder.AddAttribute(137, "ShowFullScreenIcon", !isSelectingCover);
                    builder.AddAttribute(138, "Is24Hours", Is24Hours);
                    builder.SetKey(componentKey);
                    builder.AddComponentReferenceCapture(139, value => videoPlayerRef = (Renvalin.Components.Post.AzureVideoPlayerMobile)value);
                    builder.CloseComponent();
                }

                builder.OpenElement(140, "img");
                builder.AddAttribute(141, "src", ThumbnailURL);
                builder.AddAttribute(142, "width", "100%");
                // The thumbnail stays under the player and gets the fadeout class when the player
                // is present.
                builder.AddAttribute(143, "class", displayCssClass + " " + (AutoPlay ? "fadeout" : ""));
                builder.AddAttribute(144, CssScope);
                builder.CloseElement();

                builder.CloseElement();
            }
            else if (ContentType == ContentType.Audio)
            {
                // Audio has no thumbnail image and no full-screen callback; the player still
                // reports play state.
                builder.OpenElement(145, "div");
                builder.AddAttribute(146, "ondblclick", EventCallback.Factory.Create<MouseEventArgs>(this, Like));
                builder.AddAttribute(147, "class", showAll ? "audio-cover-image-container-small" : "audio-cover-image-container");
                builder.AddAttribute(148, CssScope);

                if (AutoPlay)
                {
                    builder.OpenComponent<Renvalin.Components.Post.AzureVideoPlayerMobile>(149);
                    builder.AddAttribute(150, "ContentId", ContentId);
                    builder.AddAttribute(151, "ContentURL", ContentURL);
                    builder.AddAttribute(152, "ContentType", ContentType);
                    builder.AddAttribute(153, "ShowControls", true);
                    builder.AddAttribute(154, "VideoId", VideoExternalId);
                    builder.AddAttribute(155, "ThumbnailURL", ThumbnailURL);
                    builder.AddAttribute(156, "PlayingStatusChanged", EventCallback.Factory.Create<bool>(this, VideoPlayingStatusChanged));
                    builder.AddAttribute(157, "Ratio", ratio);
                    builder.AddAttribute(158, "AutoPlay", AutoPlay);
                    builder.AddAttribute(159, "ShouldLoop", !IsLocked);
                    builder.AddAttribute(160, "ShowBackgroundImage", false);
                    builder.AddAttribute(161, "IsPodcast", true);
                    builder.AddAttribute(162, "Is24Hours", Is24Hours);
                    builder.SetKey(componentKey);
                    builder.AddComponentReferenceCapture(163, value => videoPlayerRef = (Renvalin.Components.Post.AzureVideoPlayerMobile)value);
                    builder.CloseComponent();
                }

                builder.CloseElement();
            }
        }

        builder.OpenElement(164, "div");
        builder.AddAttribute(165, "class", "post-interactions-container");
        builder.AddAttribute(166, "style", !NavBarHidden ? "padding-bottom: 63px;" : "padding-bottom: 25px;");
        builder.AddAttribute(167, CssScope);

        // Full-screen close icon. The class uses 1.33 as the portrait/landscape cut-off. Landscape
        // (above 1.33) also shifts it by the bottom safe-area inset: with an inset of 24 the
        // offset is 90px.
        if (ContentType == ContentType.Video && IsFullScreen)
        {
            builder.OpenElement(168, "img");
            builder.AddAttribute(169, "class", "fullscreen-icon " + (ratio < 1.33 ? "fullscreen-icon-portrait" : "fullscreen-icon-landscape"));
            builder.AddAttribute(170, "src", "_content/Renvalin.Pages.Maui/images/icons/fullscreen-close.svg");
            builder.AddAttribute(171, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, ToggleFullScreen));
            // Stops the click from reaching the elements underneath.
            builder.AddEventStopPropagationAttribute(172, "onclick", true);
            builder.AddAttribute(173, "style", ratio > 1.33 ? "inset-inline-end: " + (66 + headerBottomPadding).ToString(CultureInfo.InvariantCulture) + "px !important" : "");
            builder.AddAttribute(174, CssScope);
            builder.CloseElement();
        }

        // The interaction column is hidden while choosing a cover, when the parent disables
        // interactions, and on locked pay-per-view posts.
        if (!isSelectingCover && ShowPostInteractions)
        {
            if (AccessType != AccessType.PayPerView || !IsLocked)
            {
                builder.OpenElement(175, "div");
                builder.AddAttribute(176, "class", IsFullScreen ? "hidden-full-screen" : "");
                builder.AddAttribute(177, CssScope);

                builder.OpenElement(178, "div");
                builder.AddAttribute(179, "class", "post-interaction");
                builder.AddAttribute(180, CssScope);
                builder.OpenElement(181, "div");
                builder.AddAttribute(182, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, Like));
                builder.AddAttribute(183, "style", "padding-top:30px;");
                builder.AddAttribute(184, CssScope);
                builder.OpenElement(185, "img");
                builder.AddAttribute(186, "class", "interaction-icon");
                // Comparing with true treats a null like state as not liked.
                builder.AddAttribute(187, "src", IsLikedDisplay == true ? "_content/Renvalin.Pages.Maui/images/icons/post-like-fill.svg" : "_content/Renvalin.Pages.Maui/images/icons/post-like.svg");
                builder.AddAttribute(188, CssScope);
                builder.CloseElement();
                builder.CloseElement();
                builder.AddMarkupContent(189, "\r\n");
                builder.OpenElement(190, "div");
                builder.AddAttribute(191, "class", "fs-12 fw-500 mid-green interaction-number");
                builder.AddAttribute(192, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, ViewLikes));
                builder.AddAttribute(193, CssScope);
                builder.AddContent(194, NumberOfLikesDisplay);
                builder.CloseElement();
                builder.CloseElement();

                builder.AddMarkupContent(195, "\r\n");
                builder.OpenElement(196, "div");
                builder.AddAttribute(197, "class", "post-interaction");
                builder.AddAttribute(198, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, ViewComments));
                builder.AddAttribute(199, CssScope);
                builder.AddMarkupContent(200, "<svg class=\"interaction-icon-svg\" xmlns=\"http://www.w3.org/2000/svg\" width=\"26\" height=\"25\" viewBox=\"0 0 26 25\" fill=\"none\" b-gyioluqtbm><path d=\"M7 7H18\" stroke=\"#D5FFF6\" stroke-width=\"2\" stroke-linecap=\"round\" b-gyioluqtbm></path>\r\n"
                    + "<path d=\"M7 12H13\" stroke=\"#D5FFF6\" stroke-width=\"2\" stroke-linecap=\"round\" b-gyioluqtbm></path>\r\n"
                    + "<mask id=\"path-3-inside-1_13182_23435\" fill=\"white\" b-gyioluqtbm><path fill-rule=\"evenodd\" clip-rule=\"evenodd\" d=\"M2 0C0.895431 0 0 0.895431 0 2V18C0 19.1046 0.89543 20 2 20H7L12 25V20H24C25.1046 20 26 19.1046 26 18V2C26 0.895431 25.1046 0 24 0H2Z\" b-gyioluqtbm></path></mask>\r\n"
                    + "<path d=\"M7 20L8.41421 18.5858L7.82843 18H7V20ZM12 25L10.5858 26.4142L14 29.8284V25H12ZM12 20V18H10V20H12ZM2 2V2V-2C-0.209139 -2 -2 -0.209138 -2 2H2ZM2 18V2H-2V18H2ZM2 18H2H-2C-2 20.2091 -0.209139 22 2 22V18ZM7 18H2V22H7V18ZM13.4142 23.5858L8.41421 18.5858L5.58579 21.4142L10.5858 26.4142L13.4142 23.5858ZM10 20V25H14V20H10ZM24 18H12V22H24V18ZM24 18V22C26.2091 22 28 20.2091 28 18H24ZM24 2V18H28V2H24ZM24 2H28C28 -0.209138 26.2091 -2 24 -2V2ZM2 2H24V-2H2V2Z\" fill=\"#D5FFF6\" mask=\"url(#path-3-inside-1_13182_23435)\" b-gyioluqtbm></path></svg>\r\n");
                builder.OpenElement(201, "div");
                builder.AddAttribute(202, "class", "fs-12 fw-500 mid-green interaction-number");
                builder.AddAttribute(203, CssScope);
                builder.AddContent(204, NumberOfCommentsDisplay);
                builder.CloseElement();
                builder.CloseElement();

                builder.AddMarkupContent(205, "\r\n");
                builder.OpenElement(206, "div");
                builder.AddAttribute(207, "class", "post-interaction");
                builder.AddAttribute(208, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, SharePost));
                builder.AddAttribute(209, CssScope);
                builder.AddMarkupContent(210, "<img class=\"interaction-icon\" src=\"_content/Renvalin.Pages.Maui/images/icons/post-share.svg\" b-gyioluqtbm>\r\n");
                builder.OpenElement(211, "div");
                builder.AddAttribute(212, "class", "fs-12 fw-500 mid-green interaction-number");
                builder.AddAttribute(213, CssScope);
                builder.AddContent(214, NumberOfShares);
                builder.CloseElement();
                builder.CloseElement();

                builder.AddMarkupContent(215, "\r\n");
                builder.OpenElement(216, "div");
                builder.AddAttribute(217, "class", "post-interaction");
                builder.AddAttribute(218, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, ViewGifting));
                builder.AddAttribute(219, CssScope);
                builder.AddMarkupContent(220, "<img class=\"interaction-icon\" src=\"_content/Renvalin.Pages.Maui/images/icons/post-levelup.svg\" b-gyioluqtbm>\r\n");
                builder.OpenElement(221, "div");
                builder.AddAttribute(222, "class", "fs-12 fw-500 mid-green interaction-number");
                builder.AddAttribute(223, CssScope);
                builder.AddContent(224, NumberOfGiftsDisplay);
                builder.CloseElement();
                builder.CloseElement();

                builder.CloseElement();
            }
        }

        builder.OpenElement(225, "div");
        builder.AddAttribute(226, "class", "post-interaction playpause");
        // In landscape full screen the play/pause button is pushed in by 20px plus the bottom
        // safe-area inset.
        builder.AddAttribute(227, "style", IsFullScreen && ratio > 1.33 ? "margin-inline-end: " + (20 + headerBottomPadding).ToString(CultureInfo.InvariantCulture) + "px" : "");
        builder.AddAttribute(228, "data-clickable", "true");
        builder.AddAttribute(229, CssScope);

        // The icon is drawn only for video and audio.
        if (ContentType == ContentType.Video || ContentType == ContentType.Audio)
        {
            builder.OpenElement(230, "img");
            builder.AddAttribute(231, "src", videoIsPlaying ? "_content/Renvalin.Pages.Maui/images/icons/post-pause.svg" : "_content/Renvalin.Pages.Maui/images/icons/post-play.svg");
            builder.AddAttribute(232, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, PlayPauseVideo));
            builder.AddAttribute(233, "data-clickable", "true");
            builder.AddAttribute(234, CssScope);
            builder.CloseElement();
        }

        builder.CloseElement();
        builder.CloseElement();

        // The whole caption and creator block is hidden during cover selection; the details inside
        // are also hidden in full screen.
        if (!isSelectingCover)
        {
            builder.OpenElement(235, "div");
            builder.AddAttribute(236, "class", "post-caption-container");
            builder.AddAttribute(237, "data-clickable", "true");
            builder.AddAttribute(238, "style", (!NavBarHidden ? "padding-bottom: 60px;" : "padding-bottom:20px;") + " " + (IsFullScreen && ratio > 1.33 ? "margin-inline-start: " + headerBottomPadding.ToString(CultureInfo.InvariantCulture) + "px" : ""));
            builder.AddAttribute(239, CssScope);

            if (!IsFullScreen)
            {
                builder.OpenElement(240, "div");
                builder.AddAttribute(241, "data-clickable", "true");
                builder.AddAttribute(242, "class", "fs-20 fw-600 lh-24 surface");
                builder.AddAttribute(243, "style", "pointer-events:auto;margin-inline-end:68px;margin-bottom:4px;overflow-wrap:break-word");
                // Tapping the title or caption toggles showAll, which also switches the media
                // container to its small variant.
                builder.AddAttribute(244, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, (MouseEventArgs e) => showAll = !showAll));
                builder.AddAttribute(245, CssScope);
                builder.AddContent(246, Title);
                builder.CloseElement();

                builder.OpenElement(247, "div");
                builder.AddAttribute(248, "class", "fs-11 mid-green lh-16");
                builder.AddAttribute(249, "style", "display: flex; gap: 4px;opacity:0.5;margin-bottom:12px;");
                builder.AddAttribute(250, CssScope);
                builder.OpenElement(251, "span");
                builder.AddAttribute(252, CssScope);
                builder.AddContent(253, Localizer["Podcast.Episode"].Value);
                builder.AddContent(254, " #");
                builder.AddContent(255, EpisodeOrder);
                builder.CloseElement();
                builder.AddMarkupContent(256, "<span b-gyioluqtbm>·</span>");
                builder.OpenElement(257, "span");
                builder.AddAttribute(258, CssScope);
                // Shows the duration as a single rounded unit: 3725 seconds becomes "1 hour". A
                // null duration is shown as zero.
                builder.AddContent(259, TimeSpan.FromSeconds(DurationInSeconds.GetValueOrDefault()).Humanize(precision: 1, maxUnit: TimeUnit.Week, minUnit: TimeUnit.Millisecond));
                builder.CloseElement();
                builder.CloseElement();

                builder.OpenElement(260, "div");
                builder.AddAttribute(261, "data-clickable", "true");
                builder.AddAttribute(262, "class", "fs-13 mid-green caption " + (showAll ? "swiper-no-swiping" : ""));
                builder.AddAttribute(263, "style", "line-height: 16px; pointer-events: auto; margin-inline-end: 68px; margin-bottom: 6px; overflow-wrap: break-word");
                builder.AddAttribute(264, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, (MouseEventArgs e) => showAll = !showAll));
                builder.AddAttribute(265, CssScope);
                builder.AddContent(266, Caption);

                if (hashtagList != null && hashtagList.Length != 0)
                {
                    builder.OpenElement(267, "div");
                    builder.AddAttribute(268, "data-clickable", "true");
                    builder.AddAttribute(269, "class", "fs-13 fw-500 mid-green");
                    builder.AddAttribute(270, "style", "line-height:16px;pointer-events:auto;margin-top:4px;");
                    builder.AddEventStopPropagationAttribute(271, "ondblclick", true);
                    builder.AddAttribute(272, CssScope);

                    foreach (var item in hashtagList)
                    {
                        builder.OpenElement(273, "span");
                        builder.AddAttribute(274, "style", "display:inline-block;");
                        // Tags are clickable only when the post has an id. For an empty id no
                        // handler delegate is attached.
                        builder.AddAttribute(275, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, PostId != Guid.Empty ? new Func<Task>(() => SearchHashtag(item)) : null));
                        builder.AddAttribute(276, CssScope);
                        builder.AddContent(277, item);
                        // A non-breaking space separates consecutive tags.
                        builder.AddContent(278, "\u00A0");
                        builder.CloseElement();
                    }

                    builder.CloseElement();
                }

                builder.CloseElement();

                builder.OpenElement(279, "div");
                builder.AddAttribute(280, "data-clickable", "true");
                builder.AddAttribute(281, "class", "fs-11 mid-green");
                builder.AddAttribute(282, "style", "opacity:0.5;pointer-events:auto;");
                builder.AddAttribute(283, CssScope);
                builder.AddContent(284, CreatedDate.Humanize());
                builder.CloseElement();

                // Purchase button for locked pay-per-view posts, priced for the viewer's
                // subscription status.
                if (AccessType == AccessType.PayPerView && IsLocked)
                {
                    builder.OpenElement(285, "div");
                    builder.AddAttribute(286, "style", "pointer-events:auto;");
                    builder.AddAttribute(287, "data-clickable", "true");
                    builder.AddAttribute(288, CssScope);
                    builder.OpenElement(289, "button");
                    builder.AddAttribute(290, "class", "btn btn-outline-primary surface purchase-button");
                    builder.AddAttribute(291, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, ViewPurchaseDrawer));
                    builder.AddAttribute(292, "data-clickable", "true");
                    builder.AddAttribute(293, CssScope);
                    // N0 formats the decimal price with group separators and no decimals: 1500
                    // becomes "1,500".
                    builder.AddContent(294, IsSubscribed ? $"{PriceInMilzForSubscribers:N0}" : $"{PriceInMilz:N0}");
                    builder.AddMarkupContent(295, " Milz\r\n<img src=\"_content/Renvalin.Pages.Maui/images/icons/caret-down-teal.svg\" b-gyioluqtbm>");
                    builder.CloseElement();
                    builder.CloseElement();
                }

                // Rendered even without a series; NavigateToSeriesManagement does nothing when
                // SeriesId is null.
                builder.OpenElement(296, "div");
                builder.AddAttribute(297, "class", "series-name-container");
                builder.AddAttribute(298, "style", "pointer-events:auto;");
                builder.AddAttribute(299, "data-clickable", "true");
                builder.AddAttribute(300, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, NavigateToSeriesManagement));
                builder.AddAttribute(301, CssScope);
                builder.OpenElement(302, "div");
                builder.AddAttribute(303, CssScope);
                builder.OpenElement(304, "img");
                builder.AddAttribute(305, "class", "series-image");
                builder.AddAttribute(306, "src", SeriesCoverPhoto);
                builder.AddAttribute(307, CssScope);
                builder.CloseElement();
                builder.CloseElement();
                builder.AddMarkupContent(308, "\r\n");
                builder.OpenElement(309, "div");
                builder.AddAttribute(310, "style", "flex-grow: 1;overflow:hidden;");
                builder.AddAttribute(311, CssScope);
                builder.OpenElement(312, "div");
                builder.AddAttribute(313, "class", "fs-13 fw-600 lh-16 mid-green");
                builder.AddAttribute(314, "style", "overflow:hidden;text-overflow:ellipsis;white-space:nowrap;margin-bottom:4px;");
                builder.AddAttribute(315, CssScope);
                builder.AddContent(316, SeriesName);
                builder.CloseElement();
                builder.AddMarkupContent(317, "\r\n");
                builder.OpenElement(318, "div");
                builder.AddAttribute(319, "class", "fs-11 lh-16 mid-green");
                builder.AddAttribute(320, CssScope);
                builder.AddContent(321, SeriesNumberOfEpisodes);
                builder.AddContent(322, " ");
                // Singular label only for exactly 1; a null count reads as 0 and takes the plural.
                builder.AddContent(323, SeriesNumberOfEpisodes.GetValueOrDefault() == 1 ? Localizer["CreatePodcast.episode"].Value : Localizer["CreatePodcast.episodes"].Value);
                builder.CloseElement();
                builder.CloseElement();
                builder.AddMarkupContent(324, "\r\n");
                builder.OpenElement(325, "div");
                builder.AddAttribute(326, CssScope);
                builder.OpenElement(327, "img");
                builder.AddAttribute(328, "src", "_content/Renvalin.Pages.Maui/images/icons/right-chevron-green.svg");
                // The chevron is mirrored for right-to-left layout.
                builder.AddAttribute(329, "style", dir == "rtl" ? "transform: rotate(180deg);" : "");
                builder.AddAttribute(330, CssScope);
                builder.CloseElement();
                builder.CloseElement();
                builder.CloseElement();
            }

            builder.OpenElement(331, "div");
            builder.AddAttribute(332, "data-clickable", "true");
            builder.AddAttribute(333, "class", "user-container");
            builder.AddAttribute(334, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, ViewProfile));
            builder.AddAttribute(335, "style", "pointer-events:auto;");
            builder.AddAttribute(336, CssScope);
            builder.OpenElement(337, "img");
            builder.AddAttribute(338, "data-clickable", "true");
            builder.AddAttribute(339, "class", "user-avatar");
            builder.AddAttribute(340, "src", ProfilePicture);
            builder.AddAttribute(341, CssScope);
            builder.CloseElement();

            // The follow icon is only shown on other creators' posts and only when the parent asks
            // for it.
            if (ShowFollowButton && ProfileId != userProvider.ProfileId)
            {
                builder.OpenElement(342, "img");
                builder.AddAttribute(343, "data-clickable", "true");
                builder.AddAttribute(344, "class", "follow-icon-button");
                builder.AddAttribute(345, "src", IsFollowing ? "_content/Renvalin.Pages.Maui/images/icons/follow-check.svg" : "_content/Renvalin.Pages.Maui/images/icons/follow-plus.svg");
                builder.AddAttribute(346, "style", "pointer-events:auto;");
                builder.AddAttribute(347, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, FollowUnfollowUser));
                builder.AddEventStopPropagationAttribute(348, "onclick", true);
                builder.AddAttribute(349, CssScope);
                builder.CloseElement();
            }

            builder.OpenElement(350, "div");
            builder.AddAttribute(351, "data-clickable", "true");
            builder.AddAttribute(352, "class", "fs-15 fw-600 mid-green username");
            builder.AddAttribute(353, CssScope);
            builder.AddContent(354, Username);
            builder.CloseElement();

            // The subscribe button needs subscriptions enabled, the parent's permission, no
            // existing subscription, another creator's post, and not full screen.
            if (userProvider.SubscriptionActivated && ShowSubscribeButton && !IsSubscribed && userProvider.ProfileId != ProfileId && !IsFullScreen)
            {
                builder.OpenElement(355, "div");
                builder.AddAttribute(356, CssScope);
                builder.OpenElement(357, "button");
                builder.AddAttribute(358, "class", "btn btn-primary subscribe-button");
                builder.AddAttribute(359, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, ViewSubscriptionDrawer));
                // Stops the click from also triggering ViewProfile on the surrounding user row.
                builder.AddEventStopPropagationAttribute(360, "onclick", true);
                builder.AddAttribute(361, CssScope);
                builder.AddContent(362, Localizer["PostView.Subscribe"].Value);
                builder.AddMarkupContent(363, "\r\n<img src=\"_content/Renvalin.Pages.Maui/images/icons/caret-down.svg\" b-gyioluqtbm>");
                builder.CloseElement();
                builder.CloseElement();
            }

            builder.CloseElement();
            builder.CloseElement();
        }

        builder.CloseElement();
    }

    /// <summary>
    /// Caption form: the header with cancel (opens the discard prompt), the cover preview with its
    /// change link, the title and description textareas with counters, the hashtag editor with
    /// suggestions, and Next into the audience form.
    /// </summary>
    private void BuildCaptionForm(RenderTreeBuilder builder)
    {
        builder.OpenElement(364, "div");
        builder.AddAttribute(365, "class", "post-caption-form-container");
        builder.AddAttribute(366, CssScope);
        builder.OpenElement(367, "div");
        builder.AddAttribute(368, "class", "header");
        // On Android the header gets no extra top padding; other platforms use the safe-area
        // inset.
        builder.AddAttribute(369, "style", "padding-top:" + (deviceInfo.IsAndroid ? "0" : headerTopPadding.ToString(CultureInfo.InvariantCulture)) + "px");
        builder.AddAttribute(370, CssScope);
        BuildBackButton(builder, 371, "cancel", "black", EventCallback.Factory.Create(this, ShowDiscardPrompt));
        builder.AddMarkupContent(376, "\r\n");
        builder.OpenElement(377, "div");
        builder.AddAttribute(378, "class", "fw-600 fs-15");
        builder.AddAttribute(379, CssScope);
        builder.AddContent(380, Localizer["PostView.EditCaption"].Value);
        builder.CloseElement();
        builder.AddMarkupContent(381, "\r\n<div style=\"width:20px;\" b-gyioluqtbm></div>");
        builder.CloseElement();
        builder.CloseElement();

        builder.OpenElement(382, "div");
        builder.AddAttribute(383, "class", "post-caption-form-inner-container");
        builder.AddAttribute(384, CssScope);

        builder.OpenElement(385, "div");
        builder.AddAttribute(386, "class", "image-preview-container");
        builder.AddAttribute(387, CssScope);

        // A pending new cover takes priority over the saved thumbnail in the preview.
        if (!string.IsNullOrEmpty(newCoverPhoto))
        {
            builder.OpenElement(388, "img");
            builder.AddAttribute(389, "src", newCoverPhoto);
            builder.AddAttribute(390, "class", "image-preview");
            builder.AddAttribute(391, CssScope);
            builder.CloseElement();
        }
        else
        {
            builder.OpenElement(392, "img");
            builder.AddAttribute(393, "src", ThumbnailURL);
            builder.AddAttribute(394, "class", "image-preview");
            builder.AddAttribute(395, CssScope);
            builder.CloseElement();
        }

        builder.OpenElement(396, "div");
        builder.AddAttribute(397, "class", "fw-600 fs-13 color-primary");
        builder.AddAttribute(398, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, ShowCoverDrawer));
        builder.AddAttribute(399, CssScope);
        builder.AddContent(400, Localizer["ChangeCover.ChangeCoverLink"].Value);
        builder.CloseElement();
        builder.CloseElement();

        builder.AddMarkupContent(401, "\r\n\r\n");
        builder.OpenElement(402, "div");
        builder.AddAttribute(403, "class", "caption-section-container");
        builder.AddAttribute(404, "style", "margin-top:12px;");
        builder.AddAttribute(405, CssScope);
        builder.OpenElement(406, "div");
        builder.AddAttribute(407, "class", "caption-section-title");
        builder.AddAttribute(408, CssScope);
        builder.AddContent(409, Localizer["CreatePodcast.EpisodeTitle"].Value);
        builder.CloseElement();
        builder.AddMarkupContent(410, "\r\n\r\n");
        builder.OpenElement(411, "textarea");
        builder.AddAttribute(412, "dir", titlefielddir);
        builder.AddAttribute(413, "id", "caption");
        builder.AddAttribute(414, "maxlength", TitleMaxLength);
        builder.AddAttribute(415, "type", "text");
        builder.AddAttribute(416, "class", "form-control textarea-control fs-15");
        builder.AddAttribute(417, "placeholder", Localizer["CreatePodcast.EpisodeTitlePlaceholder"].Value);
        builder.AddAttribute(418, "spellcheck", "false");
        builder.AddAttribute(419, "autocomplete", "off");
        // The change event commits the title, while the input event only updates the counter,
        // direction and height.
        builder.AddAttribute(420, "onchange", EventCallback.Factory.Create<ChangeEventArgs>(this, TitleChanged));
        builder.AddAttribute(421, "oninput", EventCallback.Factory.Create<ChangeEventArgs>(this, TitleInputChanged));
        builder.AddAttribute(422, "value", BindConverter.FormatValue(TitleText));
        builder.AddAttribute(423, "CustomChange", EventCallback.Factory.CreateBinder(this, (string value) => TitleText = value, TitleText));
        builder.SetUpdatesAttributeName("value");
        builder.AddAttribute(424, CssScope);
        builder.AddElementReferenceCapture(425, value => titleTextArea = value);
        builder.CloseElement();
        builder.AddMarkupContent(426, "\r\n");
        builder.OpenElement(427, "span");
        builder.AddAttribute(428, "class", "float-start text-limit fs-11 contrast-low");
        builder.AddAttribute(429, "id", "count_message");
        builder.AddAttribute(430, CssScope);
        builder.AddContent(431, titleLength);
        builder.AddContent(432, "/");
        builder.AddContent(433, TitleMaxLength);
        builder.CloseElement();
        builder.CloseElement();

        builder.AddMarkupContent(434, "\r\n\r\n");
        builder.OpenElement(435, "div");
        builder.AddAttribute(436, "class", "caption-section-container");
        builder.AddAttribute(437, CssScope);
        builder.OpenElement(438, "div");
        builder.AddAttribute(439, "class", "caption-section-title");
        builder.AddAttribute(440, CssScope);
        builder.AddContent(441, Localizer["CreatePodcast.EpisodeDescription"].Value);
        builder.CloseElement();
        builder.AddMarkupContent(442, "\r\n\r\n");
        builder.OpenElement(443, "textarea");
        builder.AddAttribute(444, "dir", textfielddir);
        builder.AddAttribute(445, "id", "caption");
        builder.AddAttribute(446, "maxlength", CaptionMaxLength);
        builder.AddAttribute(447, "type", "text");
        builder.AddAttribute(448, "class", "form-control textarea-control fs-15");
        builder.AddAttribute(449, "placeholder", Localizer["CreatePodcast.EpisodeDescriptionPlaceholder"].Value);
        builder.AddAttribute(450, "spellcheck", "false");
        builder.AddAttribute(451, "autocomplete", "off");
        builder.AddAttribute(452, "onchange", EventCallback.Factory.Create<ChangeEventArgs>(this, CaptionChanged));
        builder.AddAttribute(453, "oninput", EventCallback.Factory.Create<ChangeEventArgs>(this, CaptionInputChanged));
        builder.AddAttribute(454, "value", BindConverter.FormatValue(Caption));
        builder.AddAttribute(455, "CustomChange", EventCallback.Factory.CreateBinder(this, (string value) => Caption = value, Caption));
        builder.SetUpdatesAttributeName("value");
        builder.AddAttribute(456, CssScope);
        builder.AddElementReferenceCapture(457, value => captionTextArea = value);
        builder.CloseElement();
        builder.AddMarkupContent(458, "\r\n");
        builder.OpenElement(459, "span");
        builder.AddAttribute(460, "class", "float-start text-limit fs-11 contrast-low");
        builder.AddAttribute(461, "id", "count_message");
        builder.AddAttribute(462, CssScope);
        builder.AddContent(463, captionLength);
        builder.AddContent(464, "/");
        builder.AddContent(465, CaptionMaxLength);
        builder.CloseElement();
        builder.CloseElement();

        builder.AddMarkupContent(466, "\r\n\r\n");
        builder.OpenElement(467, "div");
        builder.AddAttribute(468, "class", "caption-section-container");
        builder.AddAttribute(469, CssScope);
        builder.OpenElement(470, "div");
        builder.AddAttribute(471, "class", "caption-section-title");
        builder.AddAttribute(472, "style", "margin-bottom:20px;");
        builder.AddAttribute(473, CssScope);
        builder.AddContent(474, Localizer["PostCaption.Hashtags"].Value);
        builder.CloseElement();
        builder.AddMarkupContent(475, "\r\n\r\n");
        builder.OpenComponent<Blazorise.MemoEdit>(476);
        // One-way text binding. Edits come back through TextChanged after the 300 ms debounce,
        // which also writes selectedHashtags.
        builder.AddAttribute(477, "Text", selectedHashtags);
        builder.AddAttribute(478, "Debounce", true);
        builder.AddAttribute(479, "DebounceInterval", 300);
        builder.AddAttribute(480, "TextChanged", EventCallback.Factory.Create<string>(this, OnHandleHashtagSuggestions));
        builder.AddAttribute(481, "Class", "form-control searchinput fs-15 fw-400");
        builder.AddAttribute(482, "Placeholder", Localizer["PostCaption.AddAHashtag"].Value);
        builder.AddAttribute(483, "spellcheck", "false");
        builder.AddAttribute(484, "MaxLength", hashtagsMaxLength);
        builder.AddAttribute(485, "autocomplete", "false");
        builder.AddAttribute(486, "autocorrect", "off");
        builder.AddAttribute(487, "autocapitalize", "none");
        builder.AddComponentReferenceCapture(488, value => hashtagField = (Blazorise.MemoEdit)value);
        builder.CloseComponent();
        builder.AddMarkupContent(489, "\r\n");
        builder.OpenElement(490, "span");
        builder.AddAttribute(491, "class", "float-start fs-11 contrast-low");
        builder.AddAttribute(492, CssScope);
        builder.AddContent(493, selectedHashtags.Length);
        builder.AddContent(494, "/");
        builder.AddContent(495, hashtagsMaxLength);
        builder.CloseElement();

        if (hashtagSuggestions.Count > 0)
        {
            builder.OpenElement(496, "div");
            builder.AddAttribute(497, "class", "hashtag-suggestions");
            builder.AddAttribute(498, CssScope);

            foreach (var item in hashtagSuggestions)
            {
                builder.OpenElement(499, "div");
                builder.AddAttribute(500, "class", "hashtag-suggestion");
                // Each suggestion replaces the word being typed through SetHashTag.
                builder.AddAttribute(501, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => SetHashTag(item)));
                builder.AddAttribute(502, CssScope);
                builder.AddContent(503, item);
                builder.CloseElement();
            }

            builder.CloseElement();
        }

        builder.CloseElement();

        builder.AddMarkupContent(504, "\r\n\r\n");
        builder.OpenElement(505, "div");
        builder.AddAttribute(506, "class", "done-button-container");
        builder.AddAttribute(507, CssScope);
        builder.OpenElement(508, "button");
        builder.AddAttribute(509, "class", "btn btn-primary fs-15");
        builder.AddAttribute(510, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, ShowPostAudience));
        builder.AddAttribute(511, CssScope);
        builder.AddContent(512, Localizer["PhotoPreview.Next"].Value);
        builder.CloseElement();
        builder.CloseElement();

        builder.CloseElement();
    }

    /// <summary>
    /// Audience form: the Public, Subscribers and pay-per-view options, the pay-per-view pricing
    /// section with live validation, and the preview and save buttons sharing one enable rule.
    /// </summary>
    private void BuildAudienceForm(RenderTreeBuilder builder)
    {
        builder.OpenElement(513, "div");
        builder.AddAttribute(514, "class", "post-caption-form-container");
        builder.AddAttribute(515, "style", "min-height:100vh;display:flex;flex-direction:column;");
        builder.AddAttribute(516, CssScope);

        builder.OpenElement(517, "div");
        builder.AddAttribute(518, "class", "header");
        builder.AddAttribute(519, "style", "padding-top:" + headerTopPadding.ToString(CultureInfo.InvariantCulture) + "px");
        builder.AddAttribute(520, CssScope);
        BuildBackButton(builder, 521, "chevron", "black", EventCallback.Factory.Create(this, BackToCaption));
        builder.AddMarkupContent(526, "\r\n");
        builder.OpenElement(527, "div");
        builder.AddAttribute(528, "class", "fw-600 fs-15");
        builder.AddAttribute(529, CssScope);
        builder.AddContent(530, Localizer["PostAudience.PageTitle"].Value);
        builder.CloseElement();
        builder.AddMarkupContent(531, "\r\n<div style=\"width:20px;\" b-gyioluqtbm></div>");
        builder.CloseElement();

        builder.AddMarkupContent(532, "\r\n\r\n");
        builder.OpenElement(533, "div");
        builder.AddAttribute(534, "class", "post-audience-form-inner-container");
        builder.AddAttribute(535, "style", "flex-grow:1;");
        builder.AddAttribute(536, CssScope);

        builder.OpenElement(537, "div");
        builder.AddAttribute(538, "class", "image-preview-container");
        builder.AddAttribute(539, "style", "margin-bottom:0;");
        builder.AddAttribute(540, CssScope);

        if (!string.IsNullOrEmpty(newCoverPhoto))
        {
            builder.OpenElement(541, "img");
            builder.AddAttribute(542, "src", newCoverPhoto);
            builder.AddAttribute(543, "class", "image-preview");
            builder.AddAttribute(544, CssScope);
            builder.CloseElement();
        }
        else
        {
            builder.OpenElement(545, "img");
            builder.AddAttribute(546, "src", ThumbnailURL);
            builder.AddAttribute(547, "class", "image-preview");
            builder.AddAttribute(548, CssScope);
            builder.CloseElement();
        }

        builder.CloseElement();

        builder.AddMarkupContent(549, "\r\n\r\n");
        builder.OpenElement(550, "div");
        builder.AddAttribute(551, "style", "flex-grow:1;");
        builder.AddAttribute(552, CssScope);

        builder.OpenElement(553, "div");
        builder.AddAttribute(554, "class", "audience-type");
        builder.AddAttribute(555, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, SelectPublic));
        // Marked disabled for posts saved as pay-per-view; SelectPublic also ignores clicks in
        // that case.
        builder.AddAttribute(556, "disabled", AccessType == AccessType.PayPerView);
        builder.AddAttribute(557, CssScope);
        builder.OpenElement(558, "div");
        builder.AddAttribute(559, CssScope);
        builder.OpenElement(560, "div");
        builder.AddAttribute(561, "class", "fs-15 fw-600");
        builder.AddAttribute(562, CssScope);
        builder.AddContent(563, Localizer["PostAudience.Public"].Value);
        builder.CloseElement();
        builder.AddMarkupContent(564, "\r\n");
        builder.OpenElement(565, "div");
        builder.AddAttribute(566, "class", "fs-13 mid-gray");
        builder.AddAttribute(567, CssScope);
        builder.AddContent(568, Localizer["PostAudience.PublicDescription"].Value);
        builder.CloseElement();
        builder.CloseElement();
        builder.AddMarkupContent(569, "\r\n");
        builder.OpenElement(570, "div");
        builder.AddAttribute(571, "style", "display:flex;justify-content:center;align-items:center;");
        builder.AddAttribute(572, CssScope);

        // A checked radio is emitted as fixed markup, while the unchecked one carries the disabled
        // state.
        if (isPublic)
        {
            builder.AddMarkupContent(573, "<input type=\"radio\" class=\"form-check-input\" checked b-gyioluqtbm>");
        }
        else
        {
            builder.OpenElement(574, "input");
            builder.AddAttribute(575, "type", "radio");
            builder.AddAttribute(576, "class", "form-check-input");
            builder.AddAttribute(577, "disabled", AccessType == AccessType.PayPerView);
            builder.AddAttribute(578, CssScope);
            builder.CloseElement();
        }

        builder.CloseElement();
        builder.CloseElement();

        builder.AddMarkupContent(579, "\r\n");
        builder.OpenElement(580, "div");
        builder.AddAttribute(581, "class", "audience-type");
        builder.AddAttribute(582, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, SelectSubscribers));
        // Disabled for pay-per-view posts and until a subscription price has been found.
        builder.AddAttribute(583, "disabled", AccessType == AccessType.PayPerView || disableSubscriptionSelection);
        builder.AddAttribute(584, CssScope);
        builder.OpenElement(585, "div");
        builder.AddAttribute(586, CssScope);
        builder.OpenElement(587, "div");
        builder.AddAttribute(588, "class", "fs-15 fw-600");
        builder.AddAttribute(589, CssScope);
        builder.AddContent(590, Localizer["PostAudience.Subscribers"].Value);
        builder.CloseElement();
        builder.AddMarkupContent(591, "\r\n");
        builder.OpenElement(592, "div");
        builder.AddAttribute(593, "class", "fs-13 mid-gray");
        builder.AddAttribute(594, CssScope);
        builder.AddContent(595, Localizer["PostAudience.SubscribersDescription"].Value);
        builder.CloseElement();
        builder.CloseElement();
        builder.AddMarkupContent(596, "\r\n");
        builder.OpenElement(597, "div");
        builder.AddAttribute(598, "style", "display:flex;justify-content:center;align-items:center;");
        builder.AddAttribute(599, CssScope);

        if (isSubscribers)
        {
            builder.AddMarkupContent(600, "<input type=\"radio\" class=\"form-check-input\" checked b-gyioluqtbm>");
        }
        else
        {
            builder.OpenElement(601, "input");
            builder.AddAttribute(602, "type", "radio");
            builder.AddAttribute(603, "class", "form-check-input");
            builder.AddAttribute(604, "disabled", AccessType == AccessType.PayPerView || disableSubscriptionSelection);
            builder.AddAttribute(605, CssScope);
            builder.CloseElement();
        }

        builder.CloseElement();
        builder.CloseElement();

        builder.AddMarkupContent(606, "\r\n");
        builder.OpenElement(607, "div");
        builder.AddAttribute(608, "class", "audience-type");
        builder.AddAttribute(609, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, SelectPayToView));
        builder.AddAttribute(610, "style", "flex-direction:column !important;align-items:unset;");
        builder.AddAttribute(611, CssScope);
        builder.OpenElement(612, "div");
        builder.AddAttribute(613, "style", "display: flex;justify-content: space-between;align-items: center;");
        builder.AddAttribute(614, CssScope);
        builder.OpenElement(615, "div");
        builder.AddAttribute(616, CssScope);
        builder.OpenElement(617, "div");
        builder.AddAttribute(618, "class", "fs-15 fw-600");
        builder.AddAttribute(619, CssScope);
        builder.AddContent(620, Localizer["PostAudience.PayPerView"].Value);
        builder.CloseElement();
        builder.AddMarkupContent(621, "\r\n");
        builder.OpenElement(622, "div");
        builder.AddAttribute(623, "class", "fs-13 mid-gray");
        builder.AddAttribute(624, CssScope);
        builder.AddContent(625, Localizer["PostAudience.PayPerViewDescription"].Value);
        builder.CloseElement();
        builder.AddMarkupContent(626, "\r\n");
        builder.OpenElement(627, "div");
        builder.AddAttribute(628, "class", "fs-13 mid-gray");
        builder.AddAttribute(629, CssScope);
        builder.AddContent(630, Localizer["PostAudience.ChangePricesLater"].Value);
        builder.CloseElement();
        builder.CloseElement();
        builder.AddMarkupContent(631, "\r\n");
        builder.OpenElement(632, "div");
        builder.AddAttribute(633, "style", "display:flex;justify-content:center;align-items:center;");
        builder.AddAttribute(634, CssScope);

        if (isPayToView)
        {
            builder.AddMarkupContent(635, "<input type=\"radio\" class=\"form-check-input\" checked b-gyioluqtbm>");
        }
        else
        {
            builder.AddMarkupContent(636, "<input type=\"radio\" class=\"form-check-input\" b-gyioluqtbm>");
        }

        builder.CloseElement();
        builder.CloseElement();

        builder.AddMarkupContent(637, "\r\n");
        builder.OpenElement(638, "div");
        builder.AddAttribute(639, "class", "fs-11 lh-16 red");
        builder.AddAttribute(640, "style", "margin-top:4px");
        builder.AddAttribute(641, CssScope);
        builder.AddContent(642, Localizer["PostAudience.AudienceCantBeChanged"].Value);
        builder.CloseElement();

        builder.AddMarkupContent(643, "\r\n");
        builder.OpenElement(644, "div");
        // The pricing section is always rendered; only its class shows or hides it according to
        // isPayToView.
        builder.AddAttribute(645, "class", "exclusive-form " + (isPayToView ? "exclusive-form-visible" : "exclusive-form-invisible"));
        builder.AddAttribute(646, CssScope);

        // The unlimited/24-hour choice appears only when the user may create 24-hour pay-per-view.
        // Posts already saved as pay-per-view show both labels without handlers, so the choice
        // cannot be changed.
        if (userProvider.PPV24HourCreation)
        {
            builder.OpenElement(647, "div");
            builder.AddAttribute(648, "class", "fs-13 lh-16");
            builder.AddAttribute(649, CssScope);
            builder.AddContent(650, Localizer["PostAudience.SelectPayPerViewOption"].Value);
            builder.CloseElement();

            builder.OpenElement(651, "div");
            builder.AddAttribute(652, "class", "exclusive-type-container");
            builder.AddAttribute(653, "style", "margin-bottom:16px;");
            builder.AddAttribute(654, CssScope);

            if (AccessType == AccessType.PayPerView)
            {
                builder.OpenElement(655, "div");
                builder.AddAttribute(656, "class", "exclusive-type");
                builder.AddAttribute(657, CssScope);
                builder.AddContent(658, Localizer["PostAudience.UnlimitedView"].Value);
                builder.CloseElement();
                builder.AddMarkupContent(659, "\r\n");
                builder.OpenElement(660, "div");
                builder.AddAttribute(661, "class", "exclusive-type");
                builder.AddAttribute(662, CssScope);
                builder.AddContent(663, Localizer["PostAudience.24HoursView"].Value);
                builder.CloseElement();
            }
            else
            {
                builder.OpenElement(664, "div");
                // Stopping propagation keeps the click from also reaching SelectPayToView on the
                // enclosing option.
                builder.AddEventStopPropagationAttribute(665, "onclick", true);
                builder.AddAttribute(666, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => is24Hours = false));
                builder.AddAttribute(667, "class", "exclusive-type " + (!is24Hours ? "active" : ""));
                builder.AddAttribute(668, CssScope);
                builder.AddContent(669, Localizer["PostAudience.UnlimitedView"].Value);
                builder.CloseElement();
                builder.AddMarkupContent(670, "\r\n");
                builder.OpenElement(671, "div");
                builder.AddEventStopPropagationAttribute(672, "onclick", true);
                builder.AddAttribute(673, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => is24Hours = true));
                builder.AddAttribute(674, "class", "exclusive-type " + (is24Hours ? "active" : ""));
                builder.AddAttribute(675, CssScope);
                builder.AddContent(676, Localizer["PostAudience.24HoursView"].Value);
                builder.CloseElement();
            }

            builder.CloseElement();
        }

        builder.OpenElement(677, "div");
        builder.AddAttribute(678, "style", "display: flex; gap: 8px; justify-content: start; align-items: baseline; margin-top:0;");
        builder.AddAttribute(679, CssScope);
        builder.OpenElement(680, "div");
        builder.AddAttribute(681, "class", "fs-15 fw-600 mid-gray");
        builder.AddAttribute(682, CssScope);
        builder.AddContent(683, Localizer["PostAudience.EnterMilzPrompt"].Value);
        builder.CloseElement();
        builder.AddMarkupContent(684, "\r\n");
        builder.OpenElement(685, "div");
        builder.AddAttribute(686, "class", "fs-13 complementary");
        builder.AddAttribute(687, CssScope);
        builder.AddMarkupContent(688, "<span dir=\"auto\" b-gyioluqtbm>1 Milz</span>");
        builder.OpenElement(689, "span");
        builder.AddAttribute(690, CssScope);
        builder.AddContent(691, " = ");
        builder.AddContent(692, Renvalin.Domain.Shared.SharedConsts.SettingsConsts.CurrencyConsts.DollarExchangeRate);
        builder.AddContent(693, "$");
        builder.CloseElement();
        builder.CloseElement();
        builder.CloseElement();

        builder.AddMarkupContent(694, "\r\n\r\n");
        builder.OpenElement(695, "div");
        builder.AddAttribute(696, "class", "pricing-container");
        builder.AddAttribute(697, CssScope);

        builder.OpenElement(698, "div");
        builder.AddAttribute(699, "class", "pricing-wrapper");
        builder.AddAttribute(700, CssScope);
        builder.OpenElement(701, "div");
        builder.AddAttribute(702, "class", "fs-15 pricing-header");
        builder.AddAttribute(703, CssScope);
        builder.AddContent(704, Localizer["PostAudience.PublicFieldTitle"].Value);
        builder.CloseElement();
        builder.AddMarkupContent(705, "\r\n");
        builder.OpenElement(706, "div");
        builder.AddAttribute(707, "class", "input-wrapper");
        builder.AddAttribute(708, CssScope);
        builder.OpenElement(709, "input");
        // Both price inputs are disabled unless pay-per-view is selected.
        builder.AddAttribute(710, "disabled", !isPayToView);
        builder.AddAttribute(711, "inputmode", "numeric");
        builder.AddAttribute(712, "class", "amount-input");
        builder.AddAttribute(713, "id", "publicAmount");
        builder.AddAttribute(714, "type", "number");
        builder.AddAttribute(715, "placeholder", userProvider.PPVPublicAmountPlaceholder);
        // The input handler parses each keystroke, and the binder below also assigns on change.
        // Both write PublicAmount, formatted with the invariant culture.
        builder.AddAttribute(716, "oninput", EventCallback.Factory.Create<ChangeEventArgs>(this, HandlePublicInputChange));
        builder.AddAttribute(717, "value", BindConverter.FormatValue(PublicAmount, CultureInfo.InvariantCulture));
        builder.AddAttribute(718, "onchange", EventCallback.Factory.CreateBinder(this, (int? value) => PublicAmount = value, PublicAmount, CultureInfo.InvariantCulture));
        builder.SetUpdatesAttributeName("value");
        builder.AddAttribute(719, CssScope);
        builder.CloseElement();

        if (PublicAmount.HasValue)
        {
            builder.OpenElement(720, "button");
            builder.AddAttribute(721, "class", "clear-input");
            builder.AddAttribute(722, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, (MouseEventArgs e) => PublicAmount = null));
            builder.AddAttribute(723, CssScope);
            builder.AddMarkupContent(724, "<img src=\"_content/Renvalin.Pages.Maui/images/icons/close-with-baclground.svg\" b-gyioluqtbm>");
            builder.CloseElement();
        }

        builder.CloseElement();

        // Lifted comparison: an empty price is not below 2, so no message shows for an empty
        // field. Example: 1 shows the minimum-price message, and 5 shows the converted dollar
        // value.
        if (PublicAmount < 2)
        {
            builder.OpenElement(725, "div");
            builder.AddAttribute(726, "class", "input-helper");
            builder.AddAttribute(727, CssScope);
            builder.OpenElement(728, "div");
            builder.AddAttribute(729, "class", "validation");
            builder.AddAttribute(730, CssScope);
            builder.AddContent(731, string.Format(Localizer["PostAudience.MinimumPriceMilz"], 2));
            builder.CloseElement();
            builder.CloseElement();
        }
        else if (PublicAmount.HasValue)
        {
            builder.OpenElement(732, "div");
            builder.AddAttribute(733, "class", "input-helper");
            builder.AddAttribute(734, CssScope);
            builder.OpenElement(735, "div");
            builder.AddAttribute(736, "class", "converted");
            builder.AddAttribute(737, CssScope);
            // Dollar value shown under the field: the Milz amount multiplied by the exchange rate.
            builder.AddContent(738, Convert.ToDecimal(PublicAmount * Renvalin.Domain.Shared.SharedConsts.SettingsConsts.CurrencyConsts.DollarExchangeRate));
            builder.AddMarkupContent(739, "$\r\n");
            builder.CloseElement();
            builder.CloseElement();
        }

        builder.CloseElement();

        builder.AddMarkupContent(740, "\r\n");
        builder.OpenElement(741, "div");
        builder.AddAttribute(742, "class", "pricing-wrapper");
        builder.AddAttribute(743, CssScope);
        builder.OpenElement(744, "div");
        builder.AddAttribute(745, "class", "fs-15 pricing-header");
        builder.AddAttribute(746, CssScope);
        builder.AddContent(747, Localizer["PostAudience.SubscribersFieldTitle"].Value);
        builder.CloseElement();
        builder.AddMarkupContent(748, "\r\n");
        builder.OpenElement(749, "div");
        builder.AddAttribute(750, "class", "input-wrapper");
        builder.AddAttribute(751, CssScope);
        builder.OpenElement(752, "input");
        builder.AddAttribute(753, "disabled", !isPayToView);
        builder.AddAttribute(754, "inputmode", "numeric");
        builder.AddAttribute(755, "class", "amount-input");
        builder.AddAttribute(756, "id", "subscribersAmount");
        builder.AddAttribute(757, "type", "number");
        builder.AddAttribute(758, "placeholder", userProvider.PPVSubscriberAmountPlaceholder);
        builder.AddAttribute(759, "oninput", EventCallback.Factory.Create<ChangeEventArgs>(this, HandleSubscribersInputChange));
        builder.AddAttribute(760, "value", BindConverter.FormatValue(SubscribersAmount, CultureInfo.InvariantCulture));
        builder.AddAttribute(761, "onchange", EventCallback.Factory.CreateBinder(this, (int? value) => SubscribersAmount = value, SubscribersAmount, CultureInfo.InvariantCulture));
        builder.SetUpdatesAttributeName("value");
        builder.AddAttribute(762, CssScope);
        builder.CloseElement();

        if (SubscribersAmount.HasValue)
        {
            builder.OpenElement(763, "button");
            builder.AddAttribute(764, "class", "clear-input");
            builder.AddAttribute(765, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, (MouseEventArgs e) => SubscribersAmount = null));
            builder.AddAttribute(766, CssScope);
            builder.AddMarkupContent(767, "<img src=\"_content/Renvalin.Pages.Maui/images/icons/close-with-baclground.svg\" b-gyioluqtbm>");
            builder.CloseElement();
        }

        builder.CloseElement();

        // Checks in order: below half of the public price shows the maximum-discount message, at
        // or above it shows that a discount is required, and otherwise the dollar value. Example
        // with public 10: 4 fails the half rule, 10 needs a discount, and 7 shows its converted
        // value. With no public price both comparisons are false.
        if (SubscribersAmount < PublicAmount * 0.5m)
        {
            builder.OpenElement(768, "div");
            builder.AddAttribute(769, "class", "input-helper");
            builder.AddAttribute(770, CssScope);
            builder.OpenElement(771, "div");
            builder.AddAttribute(772, "class", "validation");
            builder.AddAttribute(773, CssScope);
            // N0 renders the 50% limit as "50".
            builder.AddContent(774, string.Format(Localizer["PostAudience.MaximumDiscount"], $"{50.0m:N0}"));
            builder.CloseElement();
            builder.CloseElement();
        }
        else if (SubscribersAmount >= PublicAmount)
        {
            builder.OpenElement(775, "div");
            builder.AddAttribute(776, "class", "input-helper");
            builder.AddAttribute(777, CssScope);
            builder.OpenElement(778, "div");
            builder.AddAttribute(779, "class", "validation");
            builder.AddAttribute(780, CssScope);
            builder.AddContent(781, Localizer["PostAudience.SubscriberDiscountRequired"].Value);
            builder.CloseElement();
            builder.CloseElement();
        }
        else if (SubscribersAmount.HasValue)
        {
            builder.OpenElement(782, "div");
            builder.AddAttribute(783, "class", "input-helper");
            builder.AddAttribute(784, CssScope);
            builder.OpenElement(785, "div");
            builder.AddAttribute(786, "class", "converted");
            builder.AddAttribute(787, CssScope);
            builder.AddContent(788, Convert.ToDecimal(SubscribersAmount * Renvalin.Domain.Shared.SharedConsts.SettingsConsts.CurrencyConsts.DollarExchangeRate));
            builder.AddMarkupContent(789, "$\r\n");
            builder.CloseElement();
            builder.CloseElement();
        }

        builder.CloseElement();
        builder.CloseElement();
        builder.CloseElement();
        builder.CloseElement();
        builder.CloseElement();

        builder.AddMarkupContent(790, "\r\n\r\n");
        builder.OpenElement(791, "div");
        builder.AddAttribute(792, "class", "audience-button-container");
        builder.AddAttribute(793, "style", "position:sticky;bottom:0;");
        builder.AddAttribute(794, CssScope);
        builder.OpenElement(795, "button");
        builder.AddAttribute(796, "class", "btn btn-outline-primary fs-15 fw-600");
        builder.AddAttribute(797, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, SeePreview));
        // Both buttons use the same check, evaluated on every render.
        builder.AddAttribute(798, "disabled", CheckAudiencePostButtonDisabled());
        builder.AddAttribute(799, CssScope);
        builder.AddContent(800, Localizer["PostCaption.SeePreviewLink"].Value);
        builder.CloseElement();
        builder.AddMarkupContent(801, "\r\n");
        builder.OpenElement(802, "button");
        builder.AddAttribute(803, "class", "btn btn-primary fs-15");
        builder.AddAttribute(804, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, SavePost));
        builder.AddAttribute(805, "disabled", CheckAudiencePostButtonDisabled());
        builder.AddAttribute(806, CssScope);
        builder.AddContent(807, Localizer["PostCaption.SaveButton"].Value);
        builder.CloseElement();
        builder.CloseElement();

        builder.CloseElement();
        builder.CloseElement();
    }

    /// <summary>
    /// Edit sheet: Edit opens the caption form, Delete opens the delete prompt, and Cancel restores
    /// navigation. It sits higher when the bottom navigation is visible.
    /// </summary>
    private void BuildEditPrompt(RenderTreeBuilder builder)
    {
        builder.OpenElement(808, "div");
        builder.AddAttribute(809, "class", "discard-prompt-container");
        builder.AddAttribute(810, "style", !NavBarHidden ? "bottom: 51px;" : "bottom: 1px;");
        builder.AddAttribute(811, CssScope);
        builder.OpenElement(812, "div");
        builder.AddAttribute(813, "class", "discard-prompt-wrapper");
        builder.AddAttribute(814, CssScope);
        builder.OpenElement(815, "div");
        builder.AddAttribute(816, "class", "discard-prompt");
        builder.AddAttribute(817, CssScope);
        builder.OpenElement(818, "div");
        builder.AddAttribute(819, "class", "fs-15");
        builder.AddAttribute(820, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, EditCaption));
        builder.AddAttribute(821, CssScope);
        builder.AddContent(822, Localizer["PostView.Edit"].Value);
        builder.CloseElement();
        builder.AddMarkupContent(823, "\r\n");
        builder.OpenElement(824, "div");
        builder.AddAttribute(825, "class", "fs-15 red");
        builder.AddAttribute(826, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, ShowDelete));
        builder.AddAttribute(827, CssScope);
        builder.AddContent(828, Localizer["PostView.Delete"].Value);
        builder.CloseElement();
        builder.CloseElement();
        builder.AddMarkupContent(829, "\r\n");
        builder.OpenElement(830, "div");
        builder.AddAttribute(831, "class", "fs-15 cancel-prompt");
        builder.AddAttribute(832, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, HideEditPrompt));
        builder.AddAttribute(833, CssScope);
        builder.AddContent(834, Localizer["PostView.Cancel"].Value);
        builder.CloseElement();
        builder.CloseElement();
        builder.CloseElement();
    }

    /// <summary>
    /// Discard confirmation over the caption form: Discard drops all edits, and Cancel returns to
    /// the form.
    /// </summary>
    private void BuildDiscardPrompt(RenderTreeBuilder builder)
    {
        builder.OpenElement(835, "div");
        builder.AddAttribute(836, "class", "discard-prompt-container");
        builder.AddAttribute(837, "style", !NavBarHidden ? "bottom: 51px;" : "bottom: 1px;");
        builder.AddAttribute(838, CssScope);
        builder.OpenElement(839, "div");
        builder.AddAttribute(840, "class", "discard-prompt-wrapper");
        builder.AddAttribute(841, CssScope);
        builder.OpenElement(842, "div");
        builder.AddAttribute(843, "class", "discard-prompt");
        builder.AddAttribute(844, CssScope);
        builder.OpenElement(845, "div");
        builder.AddAttribute(846, "class", "fs-15 fw-600");
        builder.AddAttribute(847, CssScope);
        builder.AddContent(848, Localizer["PostView.DiscardChanges"].Value);
        builder.CloseElement();
        builder.AddMarkupContent(849, "\r\n");
        builder.OpenElement(850, "div");
        builder.AddAttribute(851, "class", "fs-15 red");
        builder.AddAttribute(852, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, Discard));
        builder.AddAttribute(853, CssScope);
        builder.AddContent(854, Localizer["PostView.Discard"].Value);
        builder.CloseElement();
        builder.CloseElement();
        builder.AddMarkupContent(855, "\r\n");
        builder.OpenElement(856, "div");
        builder.AddAttribute(857, "class", "fs-15 cancel-prompt");
        builder.AddAttribute(858, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, HideDiscardPrompt));
        builder.AddAttribute(859, CssScope);
        builder.AddContent(860, Localizer["PostView.Cancel"].Value);
        builder.CloseElement();
        builder.CloseElement();
        builder.CloseElement();
    }

    /// <summary>
    /// Header variants for the normal post view. NoButtons matches no branch in BuildPostView, so
    /// the header is drawn empty. The numbers are explicit, so a value set by the parent keeps its
    /// meaning if entries are reordered.
    /// </summary>
    public enum PostButtons
    {
        NoButtons = 0,
        PreviewButtons = 1,
        PreviewButtonsUpdate = 2,
        BackButton = 3,
        BackAndEditButtons = 4,
        ReportAndNotificationRight = 5,
        ReportAndNotificationSpaced = 6,
    }
}
