/*
 * Shows one voting post and lets the viewer like, comment on, share, gift, buy or report it, while
 * the owner can edit its caption and audience or delete it. Incoming parameters are copied into
 * local display fields in SetParametersAsync, so optimistic changes such as likes can differ from
 * what the parent last passed. Most user actions either call the fan API directly or raise an
 * EventCallback so the parent decides what to do. A JavaScript module imported on first render
 * handles next-video preloading, image zoom, textarea resizing and resetting the amount inputs.
 * The back-button subscription made in OnInitializedAsync is undone in DisposeAsync, which also
 * sets a flag that stops later JS calls.
 */
using System.Globalization;
using System.Security.Claims;
using CommunityToolkit.Mvvm.Messaging;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.Localization;
using Microsoft.Extensions.Logging;
using Microsoft.JSInterop;
using Renvalin.Components.Alert;
using Renvalin.Components.BackButton;
using Renvalin.Components.Post;
using static Renvalin.Domain.Shared.SharedConsts;
using Renvalin.Post.Shared;
using Renvalin.Shared;
using Renvalin.Shared.History;
using Renvalin.Shared.Resources;
using Renvalin.Shared.UserState;
using SixLabors.ImageSharp;
using BranchSDK;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Web.Virtualization;
using Renvalin.FanGateway.Contracts;
using Renvalin.FanGateway.Contracts.Voting.Requests;
using Renvalin.FanGateway.Contracts.Subscription.Responses;
using Renvalin.Shared.UserState.VotingProfile;
using FanGateway.Contracts.Voting;
using Microsoft.AspNetCore.Components.Rendering;
using Blazorise.Extensions;

namespace Renvalin.Pages.Maui.Post;

public partial class VotingPostView : IBranchUrlInterface, IAsyncDisposable
{
    /// <summary>
    /// Set on first render and used by every later JS call; until then any method that calls it
    /// directly would hit a null reference.
    /// </summary>
    IJSObjectReference module;
    ElementReference? postContainer;
    AzureVideoPlayerMobile? videoPlayerRef;
    /// <summary>
    /// Nullable so SetParametersAsync can tell a first assignment from later ones and keep the
    /// optimistic like count after the parent re-renders.
    /// </summary>
    int? NumberOfLikesDisplay;
    /// <summary>
    /// Nullable for the same reason as NumberOfLikesDisplay: only the first IsLiked value is
    /// copied, then Like owns it.
    /// </summary>
    bool? IsLikedDisplay;
    int NumberOfCommentsDisplay;
    int NumberOfGiftsDisplay;
    string[] hashtagList;
    bool hasPermission;
    bool showEditPrompt;
    bool showPostCaption;
    bool showDiscardPrompt;
    bool seePreview;
    bool showAll;
    bool hasChangedView;
    bool imageIsSquare;
    Renvalin.Components.CentralPrompt.CentralPrompt deletePrompt;
    ElementReference? captionTextArea;
    /// <summary>
    /// Direction for the caption textarea, seeded from dir and switched to "auto" once the user
    /// types.
    /// </summary>
    string textfielddir = "";
    /// <summary>
    /// Kept in a field so DisposeAsync can unsubscribe the very delegate that OnInitializedAsync
    /// subscribed.
    /// </summary>
    EventHandler<BackButtonEventArgs> backButtonHandler;

    [CascadingParameter] protected EventCallback<bool> ToggleLoading { get; set; }
    [CascadingParameter] protected EventCallback<string> ToggleNav { get; set; }
    [Parameter] public EventCallback<bool> Back { get; set; }
    [Parameter] public EventCallback<(Guid, string)> OnCaptionChanged { get; set; }
    [Parameter] public EventCallback<(Guid, int)> OnViewLikes { get; set; }
    [Parameter] public EventCallback<(Guid, int, string, string)> OnViewComments { get; set; }
    [Parameter] public EventCallback OnViewProfile { get; set; }
    [Parameter] public EventCallback<(Guid, string, string)> OnViewSubscription { get; set; }
    [Parameter] public EventCallback<(Guid, Guid, string, int, bool)> OnViewPurchase { get; set; }
    [Parameter] public EventCallback<bool> IsScrollEnabled { get; set; }
    [Parameter] public EventCallback<(Guid,Guid)> OnReport { get; set; }
    [Parameter] public EventCallback<(Guid,bool)> OnFollowerUser { get; set; }
    [Parameter] public EventCallback<(Guid,Guid,string,int)> OnViewGifting { get; set; }
    [Parameter] public EventCallback OnViewNotifications { get; set; }
    [Parameter] public EventCallback<(Guid,bool)> OnLikeUnlike {get;set;}

    /// <summary>
    /// Its value changes whenever ContentId, IsLocked or AutoPlay changes; for example a post that
    /// becomes unlocked yields a different string.
    /// </summary>
    string componentKey => ContentId.ToString() + IsLocked.ToString() + AutoPlay.ToString();
    [Parameter] public bool AutoPlay { get; set; }
    [Parameter] public Guid PostId { get; set; }
    [Parameter] public Guid ProfileId { get; set; }
    [Parameter] public string ContentURL { get; set; }
    [Parameter] public string NextVideoURL { get; set; }
    [Parameter] public Guid? NextVideoId { get; set; }
    [Parameter] public AccessType AccessType { get; set; }
    [Parameter] public string ThumbnailURL { get; set; }
    [Parameter] public string PreviewURL { get; set; }
    [Parameter] public ContentType ContentType { get; set; }
    [Parameter] public string Description { get; set; }
    [Parameter] public DateTime CreatedDate { get; set; }
    [Parameter] public string Username { get; set; }
    [Parameter] public string ProfilePicture { get; set; }
    [Parameter] public int? Width { get; set; }
    [Parameter] public int? Height { get; set; }
    [Parameter] public bool NavBarHidden { get; set; }
    [Parameter] public bool IsLazyLoading { get; set; }
    [Parameter] public PostButtons ButtonsToShow { get; set; }
    [Parameter] public bool ShowPostInteractions { get; set; }
    [Parameter] public bool ShowSubscribeButton { get; set; }
    [Parameter] public bool ShowFollowButton { get; set; }
    [Parameter] public Guid ContentId { get; set; }
    [Parameter] public string VideoExternalId { get; set; }
    [Parameter] public string Hashtags { get; set; } = "";
    [Parameter] public bool InitializeZoom { get; set; } = true;
    #region Counters
    [Parameter] public int NumberOfLikes { get; set; }
    [Parameter] public bool IsLiked { get; set; }
    [Parameter] public bool IsSubscribed { get; set; }
    [Parameter] public bool IsLocked { get; set; }
    [Parameter] public bool IsFollowing { get; set; }
    [Parameter] public int NumberOfComments { get; set; }
    [Parameter] public int NumberOfGifts { get; set; }
    [Parameter] public int NumberOfShares { get; set; }
    #endregion
    [Parameter] public decimal? PriceInMilz { get; set; }
    [Parameter] public decimal? PriceInMilzForSubscribers { get; set; }
    [Parameter] public bool Is24Hours {get;set;}
    [Parameter] public bool IsWelcomePost { get; set; }
    [Parameter] public bool ShowFeedLoader { get; set; }
    [Parameter] public int NotificationsCount { get; set; }

    [Inject] ILogger<VotingPostView> _logger { get; set; }
    [Inject] IMyDeviceInfo deviceInfo { get; set; }
    [Inject] VotingProfileCache votingProfileCache { get; set; }
    [Inject] IShareService shareService { get; set; }
    [Inject] IStringLocalizer<Texts> Localizer { get; set; }
    [Inject] IDeviceStatusBarService statusBarService { get; set; }
    [Inject] UserProvider userProvider { get; set; }
    [Inject] HistoryState historyState { get; set; }
    [Inject] IJSRuntime JS { get; set; }
    [Inject] FanGateway.Contracts.IFanAPI fanAPI { get; set; }
    [Inject] NavigationManager Navigation { get; set; }
    [Inject] IMediaService mediaService { get; set; }
    [Inject] IPermissionService permissionService { get; set; }

    bool videoIsPlaying = true;
    string displayCssClass = "contain";

    /// <summary>
    /// Returns "rtl" for cultures whose name starts with "ar" and "ltr" otherwise. When
    /// DefaultThreadCurrentUICulture is set, only it is checked; CurrentUICulture is consulted only
    /// when the default is null.
    /// </summary>
    string dir => System.Globalization.CultureInfo.DefaultThreadCurrentUICulture == null && CultureInfo.CurrentUICulture.Name.StartsWith("ar") ? "rtl" : 
                            System.Globalization.CultureInfo.DefaultThreadCurrentUICulture != null && System.Globalization.CultureInfo.DefaultThreadCurrentUICulture.Name.StartsWith("ar") ? "rtl" :
                            "ltr";

    string Caption = "";
    /// <summary>
    /// Upper bound for the caption, while captionLength holds the formatted current length as text
    /// for display.
    /// </summary>
    int CaptionMaxLength = 800;
    string captionLength = "0";
    decimal? PublicAmount { get; set; }
    decimal? SubscribersAmount { get; set; }
    /// <summary>
    /// Blank placeholders replaced with localized texts in OnInitializedAsync.
    /// </summary>
    List<string> PromptMenuOptionTexts = new List<string> { "", "", "" };
    List<string> PromptMenuSubOptionTexts = new List<string> { "", "", "" };
    /// <summary>
    /// Kept in the same order as the three option texts; DeleteCallback reacts to "Logout" by
    /// deleting and to "Cancel" by restoring the menus.
    /// </summary>
    List<string> PromptEvents = new List<string> { "None", "Logout", "Cancel" };
    List<string> PromptColors = new List<string> { "contrast fw-600", "color-primary fw-600", "contrast fw-400" };

    // Framework
    protected override async Task OnAfterRenderAsync(bool firstRender)
    {
        // Module import and the two setup calls run once; each setup call is skipped after
        // disposal starts and its failure is only logged.
        if (firstRender)
        {
            module = await JS.InvokeAsync<IJSObjectReference>("import", "./_content/Renvalin.Pages.Maui/Post/VotingPostView.razor.js");
            if(!String.IsNullOrEmpty(NextVideoURL) && !disposing && module != null)
            {
                try{
                    await module.InvokeVoidAsync("initializeNextVideo", NextVideoId, NextVideoURL, deviceInfo.IsiOS);
                }
                catch(Exception)
                {
                    _logger.LogInformation("Exception in VotingPostView when calling initializeNextVideo");
                }
            }
            if(InitializeZoom && postContainer.HasValue && !disposing && module != null)
            {
                try{
                    await module.InvokeVoidAsync("initializeImageZoom", postContainer);
                }
                catch(Exception)
                {
                    _logger.LogInformation("Exception in VotingPostView when calling initializeImageZoom");
                }
            }
        }
        // Runs once per edit session: hasAutoResizedText is set here and cleared by SavePost,
        // Discard and SeePreview so the next edit resizes again.
        if(showPostCaption && !hasAutoResizedText && captionTextArea.HasValue)
        {
            hasAutoResizedText = true;
            await module.InvokeVoidAsync("autoResize", captionTextArea);
        }
    }
    protected override async Task OnInitializedAsync()
    {
        // Wraps the async handler so it fits the event's EventHandler signature.
        backButtonHandler = async (s, e) => await HandleNativeBack(s, e);
        historyState.BackButtonPressed += backButtonHandler;
        textfielddir = this.dir;
        // Localized here because the localizer is injected and cannot be used in the field
        // initializer.
        PromptMenuOptionTexts = new List<string> { Localizer["PostView.Delete"], Localizer["PostView.Confirm"], Localizer["PostView.Cancel"] };
        // Safe-area insets are read once; they do not change for the life of the component.
        headerTopPadding = statusBarService.GetSafeAreaTop();
        headerBottomPadding = statusBarService.GetSafeAreaBottom();
    }

    public override async Task SetParametersAsync(ParameterView parameters)
    {
        // Several parameters are assigned by hand before base.SetParametersAsync so derived fields
        // are computed from the new values; the base call then assigns all parameters again.
        if (parameters.TryGetValue<string>(nameof(ContentURL), out var value))
        {
            // hasChangedView is only raised when an already non-empty URL is replaced by a
            // different one; the first URL a component gets does not count as a change.
            if (ContentURL != null && !String.IsNullOrEmpty(ContentURL) && value != ContentURL)
            {
                ContentURL = value;
                hasChangedView = true;
            }
        }
        if (parameters.TryGetValue<int>(nameof(NumberOfComments), out var value6))
        {
            NumberOfComments = value6;
            // Comment and gift display counts follow every parent value, unlike likes which keep
            // the local state.
            NumberOfCommentsDisplay = value6;
        }
        if (parameters.TryGetValue<string>(nameof(Description), out var value7))
        {
            Description = value7;
            Caption = value7;
        }
        if (parameters.TryGetValue<string>(nameof(Hashtags), out var value8))
        {
            // Splits on commas only when the value differs from the current one and is non-empty,
            // so "a,b" becomes two entries.
            if(value8 != Hashtags)
            {
                Hashtags = value8;
                if(!String.IsNullOrEmpty(Hashtags))
                {
                    hashtagList = Hashtags.Split(",");
                }
            }
            
        }
        if (parameters.TryGetValue<int>(nameof(NumberOfLikes), out var value9))
        {
            NumberOfLikes = value9;
            // Only the first value is copied so an optimistic like is not overwritten by a stale
            // parent value.
            if(!NumberOfLikesDisplay.HasValue)
                NumberOfLikesDisplay = value9;
        }
        if (parameters.TryGetValue<bool>(nameof(IsLiked), out var value10))
        {
            IsLiked = value10;
            if(!IsLikedDisplay.HasValue)
                IsLikedDisplay = value10;
        }
        if (parameters.TryGetValue<int>(nameof(NumberOfGifts), out var value11))
        {
            NumberOfGifts = value11;
            NumberOfGiftsDisplay = value11;
        }
        if (parameters.TryGetValue<int?>(nameof(Width), out var value12))
        {
            Width = value12;
        }
        if (parameters.TryGetValue<int?>(nameof(Height), out var value13))
        {
            Height = value13;
        }
        // Picks the aspect-ratio CSS class. Example: 1080 by 1920 gives 0.5625, which is at most
        // 0.6, so "nine-sixteen"; 1080 by 1080 gives 1.0, so "one". A zero width gives ratio 0 and
        // an empty class; a zero height with a positive width gives Infinity, which falls to
        // "over-one".
        if (this.Width.HasValue)
        {
            if (this.Height.HasValue)
            {
                ratio = (double)Width.Value / (double)Height.Value;
                if(ratio == 0)
                {
                    displayCssClass = "";
                }
                else if(ratio <= 0.6 )
                {
                    displayCssClass = "nine-sixteen";
                }
                else if(ratio <= 0.75 )
                {
                    displayCssClass = "three-four";
                }
                else if(ratio <= 1.0)
                {
                    displayCssClass = "one";
                }
                else
                {
                    displayCssClass = "over-one";
                }
            }
        }
        await base.SetParametersAsync(parameters);
    }

    #region Callback Methods
    /// <summary>
    /// Saves the caption and audience in one request while the loading overlay is shown. Exceptions
    /// are caught and ignored, and the finally block always hides the overlay.
    /// </summary>
    private async void SavePost()
    {
        await ToggleLoading.InvokeAsync(true);
        try
        {
            // Subscribers-only takes precedence over pay-to-view, and public is the fallback;
            // missing amounts are sent as 0.
            var response = await fanAPI.UpdateVotingPostAsync(new FanGateway.Contracts.Voting.Requests.UpdateVotingPostDto
            {
                Description = Caption,
                Id = this.PostId,
                AccessType = isSubscribers ? AccessType.ShowToSubscribersOnly : 
                            isPayToView ? AccessType.PayForOneTimeAccess : 
                            AccessType.Public,
                Amount = PublicAmount ?? 0,
                SubscribersAmount = SubscribersAmount ?? 0
            });
            // The profile cache is marked for refetch whenever the audience was touched, whether
            // or not the update succeeded.
            if(this.AudienceChange)
                votingProfileCache.TriggerFetchOnNextLoad();
            if (response.IsSuccess)
            {
                this.Description = this.Caption;
                this.showPostCaption = false;
                this.seePreview = false;
                this.showAudience = false;
                this.hasAutoResizedText = false;
                
                await OnCaptionChanged.InvokeAsync((this.PostId, this.Caption));
                await ResetNavigationMenus();
            }else
            {
                // A failed update reverts the edited caption to the last saved description.
                this.Caption = this.Description;
            }
        }
        catch (Exception)
        {
        }finally
        {
            await ToggleLoading.InvokeAsync(false);
        }
    }
    /// <summary>
    /// Optimistic like toggle: flips the display state, adjusts the count and tells the parent
    /// before the API call. On an exception it alerts, flips back and reverses the count. Example:
    /// unliked with 5 likes becomes liked with 6, and a failure returns it to unliked with 5.
    /// Locked posts ignore the tap.
    /// </summary>
    private async void Like()
    {
        if(!IsLocked)
        {
            this.IsLikedDisplay = !IsLikedDisplay;
            if(IsLikedDisplay!.Value)
            {
                this.NumberOfLikesDisplay = this.NumberOfLikesDisplay + 1;
            }else
            {
                this.NumberOfLikesDisplay = this.NumberOfLikesDisplay - 1;
            }
            await OnLikeUnlike.InvokeAsync((this.PostId,this.IsLikedDisplay!.Value));
            try{
                await fanAPI.LikePostAsync(this.PostId,IsLikedDisplay!.Value);
            }catch(Exception ex){
                // The message is chosen from the attempted state, which is still in place at this
                // point.
                WeakReferenceMessenger.Default.Send(new ShowAlertMessage(new AlertObject()
                {
                    AlertMessage = this.IsLikedDisplay.GetValueOrDefault() ? Localizer["Alert.PostCouldntBeLiked"] : Localizer["Alert.PostCouldntBeUnLiked"],
                    IconToShow = Icon.Warning,
                    IsRedBackground = true
                }));
                this.IsLikedDisplay = !IsLikedDisplay;
                await OnLikeUnlike.InvokeAsync((this.PostId,this.IsLikedDisplay!.Value));
                if(IsLikedDisplay!.Value)
                {
                    this.NumberOfLikesDisplay = this.NumberOfLikesDisplay + 1;
                }else
                {
                    this.NumberOfLikesDisplay = this.NumberOfLikesDisplay - 1;
                }
                StateHasChanged();
            }
        }
    }
    private async void ViewLikes()
    {
        await OnViewLikes.InvokeAsync((this.PostId, NumberOfLikesDisplay.GetValueOrDefault()));
    }
    private async void ViewComments()
    {
        await OnViewComments.InvokeAsync((this.PostId, NumberOfCommentsDisplay, Username, ProfilePicture));
    }
    private async void ViewSubscriptionDrawer()
    {
        await OnViewSubscription.InvokeAsync((this.ProfileId, this.Username, this.ProfilePicture));
    }
    private async void ViewGifting()
    {
        await OnViewGifting.InvokeAsync((this.PostId,this.ProfileId, Username, NumberOfGifts));
    }
    private async void ViewPurchaseDrawer()
    {
        // The price is picked by subscription status and cast to int, which truncates: 12.9
        // becomes 12.
        await OnViewPurchase.InvokeAsync((this.PostId, this.ContentId,this.ProfilePicture, IsSubscribed ? (int)PriceInMilzForSubscribers!.Value : (int)PriceInMilz!.Value, Is24Hours));
    }
    
    #endregion
    #region Button Methods
    /// <summary>
    /// Entering the edit menu hides the navigation, zeroes the navigation bar height and stops
    /// scrolling; ResetNavigationMenus undoes all three.
    /// </summary>
    private async void ShowEditPrompt()
    {
        showEditPrompt = true;
        await ToggleNav.InvokeAsync("none");
        WeakReferenceMessenger.Default.Send(new UpdateStatusBarMessage(
                             new StatusBarUpdate { NavigationBarHeight = 0 }));
        await IsScrollEnabled.InvokeAsync(false);
    }
    private async void HideEditPrompt()
    {
        showEditPrompt = false;
        await ResetNavigationMenus();
    }
    private void EditCaption()
    {
        showEditPrompt = false;
        showPostCaption = true;
        hasChangedView = true;
    }
    private async void Discard()
    {
        // Throws away unsaved text by restoring the last saved description.
        Caption = Description;
        showDiscardPrompt = false;
        showPostCaption = false;
        hasAutoResizedText = false;
        await ResetNavigationMenus();
    }
    public async void ShowDiscardPrompt()
    {
        showDiscardPrompt = true;
        await IsScrollEnabled.InvokeAsync(false);
    }
    public async void HideDiscardPrompt()
    {
        showDiscardPrompt = false;
    }
    private void ShowDelete()
    {
        showEditPrompt = false;
        // The prompt reference may be null before the prompt has rendered, so the call is skipped
        // in that case.
        deletePrompt?.ShowPrompt();
    }
    /// <summary>
    /// Re-enables scrolling, shows the voting navigation bar and asks for the saved navigation bar
    /// height to be restored.
    /// </summary>
    private async Task ResetNavigationMenus()
    {
        await IsScrollEnabled.InvokeAsync(true);
        await ToggleNav.InvokeAsync("voting-nav-bar");
        WeakReferenceMessenger.Default.Send(new UpdateStatusBarMessage(new StatusBarUpdate
        {
            RestoreNavigationbarHeight = true
        }));
    }
    #endregion
    #region PromptMethods
    private async Task DeleteCallback(string eventName)
    {
        switch (eventName)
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
    /// On success the profile cache is refreshed and the parent is told to go back; a failed
    /// response or an exception leaves the view unchanged and shows nothing.
    /// </summary>
    private async Task DeletePost()
    {
        try
        {
            var response = await fanAPI.DeleteVotingPostAsync(PostId);
            if(response.IsSuccess)
            {
                votingProfileCache.TriggerFetchOnNextLoad();
                await Back.InvokeAsync(true);
            }
        }
        catch (Exception)
        {

        }
    }
    #endregion

    /// <summary>
    /// Leaves caption and audience editing for the preview; CancelPreview returns to the caption
    /// editor, not to the audience panel.
    /// </summary>
    private void SeePreview()
    {
        showPostCaption = false;
        hasAutoResizedText = false;
        showAudience = false;
        seePreview = true;
    }
    private void CancelPreview()
    {
        showPostCaption = true;
        seePreview = false;
    }
    /// <summary>
    /// Full screen is left first so the profile is not opened behind the player. Without a parent
    /// handler it only goes back when the current route is a voting or creator profile; on any
    /// other route nothing happens.
    /// </summary>
    private async void ViewProfile()
    {
        if (IsFullScreen)
        {
            await ToggleFullScreen();
        }
        if (OnViewProfile.HasDelegate)
        {
            await OnViewProfile.InvokeAsync();
        }else if(Navigation.ToBaseRelativePath(Navigation.Uri).Contains("voting-profile") ||  Navigation.ToBaseRelativePath(Navigation.Uri).Contains("creator-profile"))
        {
            await GoBack();
        }
    }
    bool hasAutoResizedText = false; //only auto resize once when switching to edit mode
    double ratio = 0;
    private async void CaptionInputChanged(ChangeEventArgs args)
    {
        // Formats with a group separator for the current culture, so 1234 characters shows as
        // "1,234" in English.
        this.captionLength = string.Format("{0:N0}", ((string)args.Value).Length);
        // Direction only changes at length 0 or 1: empty text returns to the culture direction,
        // the first character switches to "auto", and longer text leaves it as it is.
        if(((string)args.Value).Length == 0 || ((string)args.Value).Length == 1)
        {
            textfielddir = ((string)args.Value).Length > 0 ? "auto" : this.dir;
        }
        await module.InvokeVoidAsync("autoResize", captionTextArea);
    }
    private void CaptionChanged(ChangeEventArgs args)
    {
        // Caption is separate from Description so edits can be discarded or reverted.
        Caption = args.Value.ToString();
    }
    private async void ShowReporting()
    {
        if(OnReport.HasDelegate)
        {
            await OnReport.InvokeAsync((this.PostId,this.ProfileId));
        }else
        {
            // The current page is pushed into history before navigating so the back action can
            // return here.
            this.historyState.PushPage(Navigation.ToBaseRelativePath(Navigation.Uri));
            Navigation.NavigateTo($"/report/{PostId}/{ProfileId}",false);
        }
    }
    private async void ShowNotifications()
    {
        if(OnViewNotifications.HasDelegate)
        {
            await OnViewNotifications.InvokeAsync();
        }else
        {
            this.historyState.PushPage(Navigation.ToBaseRelativePath(Navigation.Uri));
            Navigation.NavigateTo("/notifications",false);
        }
    }

    #region Video
    private void VideoPlayingStatusChanged(bool playStatus)
    {
        // Called by the player so the play/pause toggle knows the real state; it starts as true.
        this.videoIsPlaying = playStatus;
    }
    private void PlayPauseVideo()
    {
        if(this.videoIsPlaying)
        {
            // Assumes the player has rendered; videoPlayerRef is not checked here.
            videoPlayerRef!.PauseVideo();
        }else{
            videoPlayerRef!.PlayVideo();
        }
    }
    double headerTopPadding = 0;
    double headerBottomPadding = 0;
    private async Task FollowUnfollowUser()
    {
        //if user is subscribed and is following then do not allow unfollow
        if(this.IsFollowing && IsSubscribed)
        {
            // A follower who is also subscribed cannot unfollow; the alert is shown instead.
            WeakReferenceMessenger.Default.Send(new ShowAlertMessage(new AlertObject()
                {
                    AlertMessage = Localizer["Alert.YouCannotUnfollow"],
                    IconToShow = Icon.Warning,
                    IsRedBackground = true
                }));
        }else
        {
            // Flips the state locally and re-renders before the parent is told, with no revert
            // path in this method.
            this.IsFollowing = !this.IsFollowing;
            this.StateHasChanged();
            await OnFollowerUser.InvokeAsync((this.ProfileId,IsFollowing));
        }
    }
    #endregion
    /// <summary>
    /// Builds Branch link objects and requests a short URL. The result arrives asynchronously
    /// through ReceivedUrl or UrlRequestError, which are the places that hide the loading overlay.
    /// </summary>
    private async Task SharePost()
    {
        await ToggleLoading.InvokeAsync(true);
        BranchUniversalObject buo = new BranchUniversalObject();
        buo.canonicalIdentifier = this.PostId.ToString();
        buo.title = this.Username + " on Renvalin";
        buo.contentDescription = this.Description;
        // Pay-per-view images share their preview picture when one exists, so the shared card does
        // not use the thumbnail.
        buo.imageUrl = ((this.AccessType == AccessType.PayForOneTimeAccess && this.ContentType == ContentType.Image) && !String.IsNullOrEmpty(this.PreviewURL)) ? this.PreviewURL : this.ThumbnailURL;
        buo.metadata.AddCustomMetadata("foo", "bar");

        BranchLinkProperties lp = new BranchLinkProperties();
        lp.tags.Add("tag1");
        lp.tags.Add("tag2");
        lp.feature = "sharing";
        lp.channel = "facebook";
        lp.controlParams.Add("$android_passive_deepview", "false");
        lp.controlParams.Add("$ios_passive_deepview", "false");
        lp.controlParams.Add("link_type", "post");
        lp.controlParams.Add("object_id", this.PostId.ToString());
        // Passes the sharing user's profile id along with the post id.
        lp.controlParams.Add("additional_data", userProvider.ProfileId.ToString());
        try{
            Branch.GetInstance().GetShortURL(this, buo, lp);
        }catch(Exception){
        }
    }
    //need
    public async void ReceivedUrl(string uri)
    {
        // Branch callback on success: hides loading and opens the native share sheet with the
        // link.
        await ToggleLoading.InvokeAsync(false);
        await shareService.ShareTextAsync(uri, "Share Web Link", Localizer["Share.CheckOutThisPost"]);
        StateHasChanged();
    }
    //need
    public async void UrlRequestError(BranchError error)
    {
        // Branch callback on failure: hides loading and shows a red warning alert.
        await ToggleLoading.InvokeAsync(false);
        WeakReferenceMessenger.Default.Send(new ShowAlertMessage(new AlertObject()
            {
                AlertMessage = Localizer["Alert.PostCouldntBeShared"],
                IconToShow = Icon.Warning,
                IsRedBackground = true
            }));
        StateHasChanged();
    }
    bool IsFullScreen = false;
    private async Task OnFullScreenChanged(bool isFullScreen)
    {
        this.IsFullScreen = isFullScreen;
        StateHasChanged();
        // Page scrolling is disabled while in full screen and restored when leaving it.
        await IsScrollEnabled.InvokeAsync(!isFullScreen);
    }
    private async Task ToggleFullScreen()
    {
        // No-op when the player was never rendered, such as for image posts.
        if(videoPlayerRef is not null)
        {
            await videoPlayerRef.ToggleFullScreen();
        }
    }

    public async Task HandleNativeBack(object sender, BackButtonEventArgs e)
    {
        // An event already handled by another listener is left alone. In full screen this handler
        // claims it and exits full screen; otherwise it stays unhandled so normal back navigation
        // can proceed.
        if (!e.ButtonPressHandled)
        {
            if (IsFullScreen)
            {
                e.ButtonPressHandled = true;
                await ToggleFullScreen();
            }
            else
            {
                e.ButtonPressHandled = false;
            }
        }
        else
        {
            return;
        }
    }
    // Dispose
    private async Task GoBack()
    {
        // Passes whether the audience was changed so the parent can decide whether to reload.
        await Back.InvokeAsync(this.AudienceChange);
    }
    public async ValueTask DisposeAsync()
    {
        // Set first so any first-render JS calls still pending see it and skip.
        disposing = true;
        if (module is not null)
        {
            await module.DisposeAsync();
        }
        this.historyState.BackButtonPressed -= backButtonHandler;
        
    }

    /// <summary>
    /// Checked in OnAfterRenderAsync before the JS setup calls.
    /// </summary>
    bool disposing = false;
    #region Audience
    private void BackToCaption()
    {
        showAudience = false;
        showPostCaption = true;
    }
    
    /// <summary>
    /// The three Select methods keep exactly one audience flag true. Public and subscribers-only
    /// clear both amounts; pay-to-view keeps them for editing.
    /// </summary>
    private void SelectPublic()
    {
        this.isSubscribers = false;
        this.isPayToView = false;
        this.isPublic = true;
        PublicAmount = null;
        SubscribersAmount = null;
        this.AudienceChange = true;
    }
    private void SelectSubscribers()
    {
        // Ignored until CheckHasSubscriptionCreated confirms the creator has a subscription price.
        if(!disableSubscriptionSelection)
        {
            this.isPublic = false;
            this.isPayToView = false;
            this.isSubscribers = true;
            PublicAmount = null;
            SubscribersAmount = null;
            this.AudienceChange = true;
        }
        
    }
    private void SelectPayToView()
    {
        this.isPublic = false;
        this.isSubscribers = false;
        this.isPayToView = true;
        this.AudienceChange = true;
    }
    
    bool showAudience = false;
    bool AudienceChange = false;
    bool isPublic = false;
    bool isSubscribers = false;
    bool isPayToView = false;
    /// <summary>
    /// Starts true and is only cleared by a successful subscription price lookup.
    /// </summary>
    bool disableSubscriptionSelection = true;
    /// <summary>
    /// Only pay-to-view has rules. Both amounts are required, the subscriber price must be below
    /// the public price but at least half of it, the public price at least hoz (2) and the
    /// subscriber price at least 1. Example: public 10 with subscribers 6 passes, subscribers 4
    /// fails (below 5), and subscribers 10 fails (not below 10).
    /// </summary>
    private bool CheckAudiencePostButtonDisabled()
    {
        int hoz = 2;
        if(this.isPayToView)
        {
            if(SubscribersAmount == null
                || PublicAmount == null
                || SubscribersAmount >= PublicAmount
                || SubscribersAmount < (PublicAmount * 0.5m)//up to 50% discount
                || PublicAmount < hoz
                || SubscribersAmount < 1.0m
            )
                return true;
        }
        
        return false;
    }
    /// <summary>
    /// Blank input clears the amount. Input Convert.ToInt32 rejects, such as "12.5" or "abc",
    /// throws, and the last accepted amount is written back into the field through JS.
    /// AudienceChange is set in every case, blank input included.
    /// </summary>
    private async void HandlePublicInputChange(ChangeEventArgs e)
    {
        var value = e.Value?.ToString();
        this.AudienceChange = true;
        if (string.IsNullOrWhiteSpace(value))
        {
            PublicAmount = null;
            return;
        }
        try
        {
            PublicAmount = Convert.ToInt32(e.Value);
        }catch(Exception)
        {
            await module.InvokeVoidAsync("updatePublicAmount", PublicAmount);
        }
    }
    /// <summary>
    /// Same handling as the public amount, applied to the subscriber price and its own JS setter.
    /// </summary>
    private async void HandleSubscribersInputChange(ChangeEventArgs e)
    {
        var value = e.Value?.ToString();
        this.AudienceChange = true;
        if (string.IsNullOrWhiteSpace(value))
        {
            SubscribersAmount = null;
            return;
        }
        try
        {
            SubscribersAmount = Convert.ToInt32(e.Value);
        }catch(Exception)
        {
            await module.InvokeVoidAsync("updateSubscribersAmount", SubscribersAmount);
        }
    }
    
    /// <summary>
    /// A successful price lookup means a subscription exists and enables the subscribers option;
    /// failures keep it disabled, and loading is always hidden.
    /// </summary>
    private async Task CheckHasSubscriptionCreated()
    {
        await ToggleLoading.InvokeAsync(true);
        try{
            var response = await fanAPI.GetSubscriptionPriceAsync();
            if(response.IsSuccess)
            {
                disableSubscriptionSelection = false;
            }
        }catch(Exception){

        }finally{
            await ToggleLoading.InvokeAsync(false);
        }
    }
    
    /// <summary>
    /// Sets the audience flags from the saved AccessType, loading both prices only for pay-to-view.
    /// The subscription check runs only for users whose subscription is activated.
    /// </summary>
    private async Task ShowPostAudience()
    {
        showPostCaption = false;
        showAudience = true;
        this.isPublic = false;
        this.isSubscribers = false;
        this.isPayToView = false;
        //display for Subscribers
        if(AccessType == AccessType.ShowToSubscribersOnly)
        {
            this.isSubscribers = true;
        }
        else if(AccessType == AccessType.PayForOneTimeAccess)
        {
            this.isPayToView = true;
            SubscribersAmount = PriceInMilzForSubscribers;
            PublicAmount = PriceInMilz;
        }else
        {
            this.isPublic = true;
        }
        if(userProvider.SubscriptionActivated)
        {
            await CheckHasSubscriptionCreated();
        }
    }
    #endregion
    private async Task SearchHashtag(string hashtag)
    {
        // Opens search on tab 2 with the hashtag escaped, so "#fun" is sent as "%23fun".
        int tabChoice = 2;
        Navigation.NavigateTo($"/search?StartingTabChoice={tabChoice}&StartingSearchText={Uri.EscapeDataString(hashtag)}", false);
    }
    /// <summary>
    /// Header button layouts selectable through ButtonsToShow.
    /// </summary>
    public enum PostButtons
    {
        NoButtons,
        BackButton,
        BackAndEditButtons,
        ReportAndNotificationRight,
        ReportAndNotificationSpaced
    }
}
