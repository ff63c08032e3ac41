/*
 * Shows a single photo or video post and lets the user like, share, follow, report or open related
 * drawers, and edit its caption, hashtags, audience and cover or delete it. Incoming parameters
 * pass through SetParametersAsync, which seeds local display copies and the aspect-ratio CSS class
 * before the base call applies them all. Most user actions either raise an EventCallback to the
 * parent or call IFanAPI directly. Screen chrome is adjusted through ToggleNav, IsScrollEnabled
 * and UpdateStatusBarMessage messages. A JS module imported on the first render handles next-video
 * preloading, zoom, caption resizing and cover-frame capture, and DisposeAsync releases it and
 * unsubscribes the native back handler.
 */
using System;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using Renvalin.Components.Alert;
using Renvalin.FanGateway.Contracts;
using Renvalin.Domain.Shared;
using Microsoft.JSInterop;
using Renvalin.Shared;
using Renvalin.Domain.Shared.APIService;
using Microsoft.Extensions.Localization;
using Renvalin.Shared.Resources;
using CommunityToolkit.Mvvm.Messaging;
using Renvalin.Shared.History;
using Microsoft.Extensions.Logging;
using System.Text.Json;
using Azure.Storage.Blobs;
using Azure.Storage.Blobs.Models;
using Azure.Storage;
using Renvalin.FanGateway.Contracts.Subscription.Responses;
using Microsoft.AspNetCore.Components.Routing;
using System.Linq;
using System.Collections.Generic;
using Renvalin.Shared.UserState.CreatorProfile;
using Renvalin.Components.CentralPrompt;
using Renvalin.Components.BottomMenu;
using Renvalin.Components.Post;
using Humanizer;
using Microsoft.AspNetCore.Authorization;
using System.Globalization;
using System.IO;
using Microsoft.AspNetCore.Components.Authorization;
using Renvalin.Post.Shared;
using BranchSDK;

namespace Renvalin.Pages.Maui.Post;

[Authorize]
[Route("/post-view/{PostId:guid}")]
public partial class PostView : ComponentBase, IBranchUrlInterface, IAsyncDisposable
{
    [CascadingParameter]
    protected EventCallback<bool> ToggleLoading { get; set; }

    [CascadingParameter]
    protected EventCallback<string> ToggleNav { get; set; }

    [Inject]
    private IMyDeviceInfo deviceInfo { get; set; }
    [Inject]
    private IShareService shareService { get; set; }

    [Inject]
    private CreatorProfileCache profileCache { get; set; }

    [Parameter]
    public EventCallback<bool> Back { get; set; }
    [Parameter]
    public EventCallback<(Guid PostId, string Caption, string Hashtags, int? Price, int? ForSubscribers)> OnCaptionChanged { get; set; }
    [Parameter]
    public EventCallback<(Guid PostId, int NumberOfLikes)> OnViewLikes { get; set; }
    [Parameter]
    public EventCallback<(Guid PostId, int NumberOfComments, string Username, string ProfilePicture)> OnViewComments { get; set; }
    [Parameter]
    public EventCallback OnViewProfile { get; set; }
    [Parameter]
    public EventCallback<(Guid profileId, string username, string profilePicture)> OnViewSubscription { get; set; }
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
    public EventCallback<(Guid PostId, bool newIsLiked)> OnLikeUnlike { get; set; }

    /// <summary>
    /// Combines ContentId with the lock state, so the value changes whenever either changes, for
    /// example when the same content becomes unlocked.
    /// </summary>
    private string componentKey => ContentId + IsLocked.ToString();
    private IJSObjectReference module;
    private bool disposing;
    private bool hasPermission;
    /// <summary>
    /// Kept in a field so DisposeAsync can remove the exact delegate instance that
    /// OnInitializedAsync added; a new lambda would not match, and the subscription would stay.
    /// </summary>
    private EventHandler<BackButtonEventArgs>? backButtonHandler;
    [Parameter]
    public bool AutoPlay { get; set; }
    /// <summary>
    /// Local mirror of the player state, updated by VideoPlayingStatusChanged and read by
    /// PlayPauseVideo to choose between pause and play.
    /// </summary>
    private bool videoIsPlaying { get; set; } = true;
    [Parameter]
    public Guid PostId { get; set; }
    [Parameter]
    public Guid ProfileId { get; set; }
    [Parameter]
    public string ContentURL { get; set; }
    [Parameter]
    public string NextVideoURL { get; set; }
    [Parameter]
    public Guid? NextVideoId { get; set; }
    [Parameter]
    public AccessType AccessType { get; set; }
    [Parameter]
    public string ThumbnailURL { get; set; }
    [Parameter]
    public string PreviewURL { get; set; }
    [Parameter]
    public ContentType ContentType { get; set; }
    [Parameter]
    public string Description { get; set; }

    [Parameter]
    public string Hashtags { get; set; } = "";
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
    public bool IsLazyLoading { get; set; } = false;
    [Parameter]
    public PostButtons ButtonsToShow { get; set; }
    [Parameter]
    public bool ShowPostInteractions { get; set; } = false;

    [Parameter]
    public bool ShowSubscribeButton { get; set; } = false;
    [Parameter]
    public bool ShowFollowButton { get; set; } = false;

    [Parameter]
    public Guid ContentId { get; set; }

    [Parameter]
    public string? VideoExternalId { get; set; }

    [Parameter]
    public bool InitializeZoom { get; set; } = true;


    [Parameter]
    public int NumberOfLikes { get; set; }
    [Parameter]
    public bool IsLiked { get; set; }
    [Parameter]
    public bool IsSubscribed { get; set; }
    [Parameter]
    public bool IsLocked { get; set; }
    [Parameter]
    public bool IsFollowing { get; set; }

    [Parameter]
    public int NumberOfComments { get; set; }
    [Parameter]
    public int NumberOfGifts { get; set; }
    [Parameter]
    public int NumberOfShares { get; set; }
    [Parameter]
    public decimal? PriceInMilz { get; set; }
    [Parameter]
    public decimal? PriceInMilzForSubscribers { get; set; }
    [Parameter]
    public bool Is24Hours { get; set; }
    private bool isSelectingCover { get; set; } = false;
    private bool coverPhotoChanged { get; set; } = false;
    /// <summary>
    /// Holds the gallery-picked cover stream with its MIME type in coverPhotoContentType; a null
    /// stream means a video-frame cover, which SavePost fetches from the JS module instead.
    /// </summary>
    private Stream? coverPhotoStream { get; set; }
    private string newCoverPhoto { get; set; } = "";
    private string coverPhotoContentType { get; set; } = "";
    private string displayCssClass { get; set; } = "contain";

    private CentralPrompt? deletePrompt { get; set; }
    private BottomMenu? bottomMenuCover { get; set; }

    private string Caption { get; set; } = "";

    private bool hasAutoResizedText { get; set; } = false;
    private int CaptionMaxLength { get; set; } = 800;
    private string captionLength { get; set; } = "0";
    private ElementReference? captionTextArea { get; set; }
    /// <summary>
    /// Width divided by Height, computed in SetParametersAsync; it stays 0 until both dimensions
    /// have arrived.
    /// </summary>
    private double ratio { get; set; } = 0;
    private bool IsFullScreen { get; set; } = false;

    /// <summary>
    /// Direction for text fields. DefaultThreadCurrentUICulture is used when set, otherwise
    /// CurrentUICulture; any culture name starting with "ar" gives "rtl", and everything else gives
    /// "ltr".
    /// </summary>
    private string dir
    {
        get
        {
            if (System.Globalization.CultureInfo.DefaultThreadCurrentUICulture == null)
            {
                if (System.Globalization.CultureInfo.CurrentUICulture.Name.StartsWith("ar"))
                {
                    return "rtl";
                } else
                {
                    return "ltr";
                }
            } else
            {
                if (System.Globalization.CultureInfo.DefaultThreadCurrentUICulture.Name.StartsWith("ar"))
                {
                    return "rtl";
                }
                else
                {
                    return "ltr";
                }
            }
        }
    }

    /// <summary>
    /// Filled with localized Delete, Confirm and Cancel texts in OnInitializedAsync. The lists
    /// share indexes with PromptEvents and PromptColors, so the Confirm option raises the "Logout"
    /// event, which DeleteCallback maps to DeletePost.
    /// </summary>
    private List<string> PromptMenuOptionTexts { get; set; } = new List<string> { "", "", ""};
    private List<string> PromptMenuSubOptionTexts { get; set; } = new List<string> { "", "", "" };
    private List<string> PromptEvents { get; set; } = new List<string>() { "None", "Logout", "Cancel" };
    private List<string> PromptColors { get; set; } = new List<string>() { "contrast fw-600", "color-primary fw-600", "contrast fw-400" };

    /// <summary>
    /// Cover-selection menu lists, filled only for videos by EditCaption. Entries at the same index
    /// describe one option, and each EventsCover name must match a case in BottomMenuCallback.
    /// </summary>
    private List<string> MenuOptionTextsCover { get; set; } = new List<string> { };
    private List<string> IconsCover { get; set; } = new List<string> { };
    private List<string> EventsCover { get; set; } = new List<string> { };
    private List<string> ColorsCover { get; set; } = new List<string> { };

    private bool hasChangedView = false;

    private bool showEditPrompt = false;
    private bool showPostCaption = false;
    private bool showDiscardPrompt = false;
    private bool seePreview = false;
    private bool showAll = false;
    private bool showCoverBottomMenu = false;
    private bool imageIsSquare = false;

    /// <summary>
    /// Audience editor state. ShowPostAudience and the Select methods set at most one of the three
    /// flags, and SavePost derives the AccessType from them; the amounts are seeded only for
    /// pay-per-view posts.
    /// </summary>
    private bool showAudience = false;
    private bool AudienceChange = false;
    private bool isPublic = false;
    private bool isSubscribers = false;
    private bool isPayToView = false;
    private bool is24Hours = false;
    private int? PublicAmount { get; set; }
    private int? SubscribersAmount { get; set; }

    private int hashtagsMaxLength = 100;
    private string selectedHashtags = "";
    private Blazorise.MemoEdit? hashtagField;

    private string textfielddir = "";
    /// <summary>
    /// Stays true until CheckHasSubscriptionCreated receives a successful subscription price
    /// response; while it is true, SelectSubscribers does nothing.
    /// </summary>
    private bool disableSubscriptionSelection = true;

    [Inject] private UserProvider userProvider { get; set; }
    [Inject] private HistoryState historyState { get; set; }
    [Inject] private IJSRuntime JS { get; set; }
    [Inject] private IFanAPI fanAPI { get; set; }
    [Inject] private NavigationManager Navigation { get; set; }
    [Inject] private IMediaService mediaService { get; set; }
    [Inject] private IPermissionService permissionService { get; set; }
    [Inject] private ILogger<PostView> _logger { get; set; }
    [Inject] private IStringLocalizer<Texts> Localizer { get; set; }
    [Inject] private IDeviceStatusBarService statusBarService { get; set; }

    List<string> hashtagSuggestions = new List<string>();

    /// <summary>
    /// Safe-area insets, read once in OnInitializedAsync.
    /// </summary>
    private double headerTopPadding;
    private double headerBottomPadding;

    /// <summary>
    /// On the first render it imports the JS module and starts next-video preloading and image
    /// zoom. On every render it resizes the caption textarea once each time the editor opens.
    /// </summary>
    override protected async Task OnAfterRenderAsync(bool firstRender)
    {
        if (firstRender)
        {
            // Every other use of module depends on this import having completed.
            module = await JS.InvokeAsync<IJSObjectReference>("import", "./_content/Renvalin.Pages.Maui/Post/PostView.razor.js");

            if (!string.IsNullOrEmpty(NextVideoURL) && !disposing && module != null)
            {
                try
                {
                    // Passes the next video's id and URL to the module along with the iOS flag;
                    // failures are only logged, so zoom setup still runs.
                    await module.InvokeVoidAsync("initializeNextVideo", NextVideoId, NextVideoURL, deviceInfo.IsiOS);
                }
                catch (Exception ex)
                {
                    _logger.LogInformation("Exception in PostView when calling initializeNextVideo");
                }
            }

            if (InitializeZoom && postContainer.HasValue && !disposing && module != null)
            {
                try
                {
                    await module.InvokeVoidAsync("initializeImageZoom", postContainer);
                }
                catch (Exception ex)
                {
                    _logger.LogInformation("Exception in PostView when calling initializeImageZoom");
                }
            }
        }
        
        // Runs on any render. Once the caption editor is shown and its textarea exists, the
        // textarea is resized a single time. Closing the editor clears hasAutoResizedText, so the
        // next opening resizes again.
        if (showPostCaption && !hasAutoResizedText && captionTextArea.HasValue)
        {
            hasAutoResizedText = true;
            await module.InvokeVoidAsync("autoResize", captionTextArea);
        }
    }
    /// <summary>
    /// Hooks the native back button, fixes the initial text direction and prompt texts, and reads
    /// the safe-area insets.
    /// </summary>
    protected override async Task OnInitializedAsync()
    {
        // Wraps HandleNativeBack so HistoryState back-button events reach this page for as long as
        // it lives.
        backButtonHandler = async (s, e) => await HandleNativeBack(s, e);
        historyState.BackButtonPressed += backButtonHandler;
        textfielddir = dir;
        PromptMenuOptionTexts = new List<string> { Localizer["PostView.Delete"], Localizer["PostView.Confirm"], Localizer["PostView.Cancel"] };
        headerTopPadding = statusBarService.GetSafeAreaTop();
        headerBottomPadding = statusBarService.GetSafeAreaBottom();
    }
    /// <summary>
    /// Display copies of the counts. Comments and gifts are overwritten on every parameter pass.
    /// Likes and liked state are seeded only once and are then changed by Like, so a parent
    /// re-render carrying older values cannot undo an optimistic toggle.
    /// </summary>
    private int NumberOfCommentsDisplay { get; set; }
    private int NumberOfGiftsDisplay { get; set; }
    private int? NumberOfLikesDisplay { get; set; }
    private bool? IsLikedDisplay { get; set; }
    string[] hashtagList;


    /// <summary>
    /// Reads selected incoming values before base.SetParametersAsync assigns every parameter.
    /// Comparisons such as description != Description therefore see the previous value, and local
    /// copies (Caption, selectedHashtags, hashtagList, is24Hours) are reset only when the parent
    /// sends something different.
    /// </summary>
    public override async Task SetParametersAsync(ParameterView parameters)
    {
        
        if(parameters.TryGetValue(nameof(ContentURL), out string contentUrl))
        {
            if (!string.IsNullOrEmpty(ContentURL) && contentUrl != ContentURL)
            {
                ContentURL = contentUrl;
                hasChangedView = true;
            }
            
        }

        if (parameters.TryGetValue(nameof(NumberOfComments), out int numberOfComments))
        {
            NumberOfComments = numberOfComments;
            NumberOfCommentsDisplay = numberOfComments;
        }

        if(parameters.TryGetValue(nameof(NumberOfGifts), out int numberOfGifts))
        {
            NumberOfGifts = numberOfGifts;
            NumberOfGiftsDisplay = numberOfGifts;
        }

        if(parameters.TryGetValue(nameof(Description), out string description))
        {
            if (description != Description)
            {
                Description = description;
                Caption = description;
            }           
        }

        if (parameters.TryGetValue(nameof(Hashtags), out string hashtags))
        {
            if (hashtags != Hashtags)
            {
                Hashtags = hashtags;
                if (!string.IsNullOrEmpty(Hashtags))
                {
                    // Stored hashtags are comma separated, and the editor shows them space
                    // separated. For example, "#cat,#dog" becomes "#cat #dog" here, and
                    // hashtagList becomes ["#cat", "#dog"].
                    selectedHashtags = Hashtags.Replace(",", " ");
                    if (!string.IsNullOrEmpty(Hashtags))
                    {
                        hashtagList = Hashtags.Split(",");
                    }
                }
            }   
        }

        if (parameters.TryGetValue(nameof(NumberOfLikes), out int numberOfLikes))
        {
            NumberOfLikes = numberOfLikes;
            if (!NumberOfLikesDisplay.HasValue)
            {
                NumberOfLikesDisplay = numberOfLikes;
            } 
               
        }
        if (parameters.TryGetValue(nameof(IsLiked), out bool isLiked))
        {
            IsLiked = isLiked;
            if (!IsLikedDisplay.HasValue)
            {
                IsLikedDisplay = isLiked;
            }
            
               
        }

        if (parameters.TryGetValue(nameof(Is24Hours), out bool is24Hours))
        {
            if (Is24Hours != is24Hours)
            {
                Is24Hours = is24Hours;
                this.is24Hours = is24Hours;
            }
        }
        // If the value under either name has another type, the lookup throws and the catch keeps
        // the previous Width and Height.
        try
        {
            var isWidth = parameters.TryGetValue(nameof(Width), out int? iswidth);
            if (isWidth)
            {
                Width = iswidth;
            }
            var isHeight = parameters.TryGetValue(nameof(Height), out int? isheight);
            if (isHeight)
            {
                Height = isheight;
            }
        }catch (Exception e) { }
        // Ratio buckets choose the CSS class: 1080x1920 gives 0.5625 and "nine-sixteen"; 1080x1350
        // gives 0.8 and "one"; 1920x1080 gives about 1.78 and "over-one"; a zero width gives 0 and
        // an empty class. The class is recomputed only when both dimensions are known.
        if (Width.HasValue)
        {
            if (Height.HasValue)
            {
                ratio = (double)Width.Value / (double)Height.Value;
                if (ratio == 0)
                {
                    displayCssClass = "";
                }
                else if (ratio <= 0.6)
                {
                    displayCssClass = "nine-sixteen";
                }
                else if (ratio <= 0.75)
                {
                    displayCssClass = "three-four";
                }
                else if (ratio <= 1)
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
    /// <summary>
    /// Sends the edited caption, hashtags and audience in one update, uploads a changed cover, and
    /// then applies the saved values locally. Blazor cannot await an async void handler, so the
    /// loading overlay and the final render are handled inside this method.
    /// </summary>
    private async void SavePost()
    {
        await ToggleLoading.InvokeAsync(true);
        try
        {
            
            string hashtags = "";
            hashtagSuggestions = new List<string>();
            if (!string.IsNullOrEmpty(selectedHashtags))
            {
                try
                {
                    // Split the selectedHashtags string into an array based on '#'
                    var words = selectedHashtags.Split('#', StringSplitOptions.RemoveEmptyEntries);

                    for (int i = 0; i < words.Length; i++)
                    {
                        // Trim whitespace around each hashtag
                        words[i] = words[i].Trim();
                    }

                    // Combine the split hashtags into the final string, each prefixed with '#'
                    hashtags = "#" + string.Join(",#", words);
                }
                catch (Exception exz) { }
            }

                            

            // The AccessType checks isSubscribers first, then isPayToView, and otherwise uses
            // Public; null amounts are sent as 0.
            var updateResult = await fanAPI.UpdateVotingPostAsync(new FanGateway.Contracts.Voting.Requests.UpdateVotingPostDto
            {
                Description = Caption,
                Id = this.PostId, 
                AccessType = isSubscribers ? AccessType.Subscribers : isPayToView ? AccessType.PayPerView : AccessType.Public,
                Amount = (decimal)(this.PublicAmount ?? 0),
                SubscribersAmount = (decimal)(this.SubscribersAmount ?? 0),
                Hashtags = hashtags
                
            });

            // The cover upload is a three-step handshake: request a SAS URI and cover id, upload
            // the bytes straight to blob storage, then notify the backend with that cover id.
            if (coverPhotoChanged)
            {
                var updateRequest = await fanAPI.RequestCoverPhotoUpdateAsync(this.PostId);
                if (updateRequest.IsSuccess)
                {
                    var thumbnailCloudBlockBlob = new BlobClient(updateRequest.Result.SasUri);
                    Stream streamToUpload;

                    if (this.coverPhotoStream == null)
                    {
                        // A data URL of the form "data:<type>;base64,<payload>" is cut after its
                        // first comma, and the rest is base64-decoded into an in-memory stream.
                        var thumbnailURL = await module.InvokeAsync<string>("getCoverImageDataURL");
                        streamToUpload = new MemoryStream(Convert.FromBase64String(thumbnailURL.Substring(thumbnailURL.IndexOf(",") + 1)));
                    }
                    else
                    {
                        // SelectCoverFromGallery already handed this stream to JS with leaveOpen
                        // set, so it is still open but may not be at the start.
                        streamToUpload = this.coverPhotoStream;
                        // Ensure the stream is at the beginning before uploading
                        streamToUpload.Position = 0;
                    }

                    // Uploads to the SAS URI; the content type falls back to image/png when no
                    // type was recorded.
                    await thumbnailCloudBlockBlob.UploadAsync(streamToUpload, new BlobUploadOptions
                    {
                        HttpHeaders = new BlobHttpHeaders
                        {
                            ContentType = string.IsNullOrEmpty(coverPhotoContentType) ? "image/png" : coverPhotoContentType
                        },
                        TransferOptions = new StorageTransferOptions
                        {
                            InitialTransferSize = 1024 * 1024, // 1MB
                            MaximumConcurrency = 10
                        }
                    });

                    // Reached only when UploadAsync returned without throwing, so the backend is
                    // told about a cover that is already stored.
                    await fanAPI.NotifyCoverPhotoUpdatedAsync(new Renvalin.Services.PostService.Application.Contracts.Requests.NotifyCoverPhotoUpdatedDto
                    {
                        PostId = this.PostId,
                        CoverPhotoId = updateRequest.Result.CoverPhotoId
                    });
                }
            }

            // Runs whether or not the caption update succeeded.
            if (AudienceChange || coverPhotoChanged) profileCache.TriggerFetchOnNextLoad();

            // On success the parameters are overwritten locally, so the view shows the saved
            // values until the parent passes new ones, and the parent is informed through
            // OnCaptionChanged. On failure the editor text is reset to the last saved Description
            // and Hashtags.
            if (updateResult.IsSuccess)
            {
                Description = Caption;
                Hashtags = hashtags;
                PriceInMilz = PublicAmount == null ? null : (decimal)PublicAmount;
                PriceInMilzForSubscribers = SubscribersAmount == null ? null : (decimal)SubscribersAmount;
                if (!string.IsNullOrEmpty(hashtags))
                {
                    hashtagList = hashtags.Split(",");
                } else
                {
                    hashtagList = new string[0];
                }

                showPostCaption = false;
                showAudience = false;
                seePreview = false;
                hasAutoResizedText = false;
                await OnCaptionChanged.InvokeAsync((PostId, Caption, hashtags, PublicAmount, SubscribersAmount));

                await ResetNavigationMenus();
            }
            else
            {
                Caption = Description;
                selectedHashtags = Hashtags.Replace(",", " ");
            }
            
        }
        catch (Exception ex)
        {
           
        }finally
        {
            await ToggleLoading.InvokeAsync(false);
            StateHasChanged();
        }
    }
    /// <summary>
    /// Optimistic like toggle. The display changes first, the parent is told, and then the server
    /// is called; a failed call is rolled back the same way.
    /// </summary>
    private async void Like()
    {
        if (!IsLocked)
        {
            // Flips the shown state and moves the count by one; for example, 10 likes while not
            // liked becomes 11 and liked.
            IsLikedDisplay = IsLikedDisplay != null ? !IsLikedDisplay : null;
            if((bool)IsLikedDisplay)
            {
                NumberOfLikesDisplay = NumberOfLikesDisplay == null? null : NumberOfLikesDisplay + 1;
            }else
            {
                NumberOfLikesDisplay = NumberOfLikesDisplay == null? null : NumberOfLikesDisplay - 1;
            }
            await OnLikeUnlike.InvokeAsync((PostId, (bool)IsLikedDisplay));
            try
            {
                await fanAPI.LikePostAsync(PostId, (bool)IsLikedDisplay);
            }
            catch (Exception error)
            {
                // The alert wording follows the attempted state, which is still set at this point.
                // The flip and the count change are then undone, and the parent is notified again
                // with the restored state.
                WeakReferenceMessenger.Default.Send(new ShowAlertMessage(new AlertObject
                {
                    AlertMessage = (IsLikedDisplay ?? false) ? Localizer["Alert.PostCouldntBeLiked"] : Localizer["Alert.PostCouldntBeUnLiked"],
                    IconToShow = Icon.Error,
                    IsRedBackground = true
                }));
                IsLikedDisplay = IsLikedDisplay != null ? !IsLikedDisplay : null;
                await OnLikeUnlike.InvokeAsync((PostId, (bool)IsLikedDisplay));
                if ((bool)IsLikedDisplay)
                {
                    NumberOfLikesDisplay = NumberOfLikesDisplay == null ? null : NumberOfLikesDisplay + 1;
                }
                else
                {
                    NumberOfLikesDisplay = NumberOfLikesDisplay == null ? null : NumberOfLikesDisplay - 1;
                }
                StateHasChanged();
            }
                
                    
            
        }
        
    }
    private async void ViewLikes()
    {
        // Sends the displayed like count, or 0 if it was never seeded.
        await OnViewLikes.InvokeAsync((PostId, NumberOfLikesDisplay ?? 0));
    }
    private async void ViewComments()
    {
        await OnViewComments.InvokeAsync((PostId, NumberOfCommentsDisplay, Username, ProfilePicture));
    }
    private async void ViewSubscriptionDrawer()
    {
        await OnViewSubscription.InvokeAsync((ProfileId, Username, ProfilePicture));
    }
    private async void ViewGifting()
    {
        await OnViewGifting.InvokeAsync((PostId, ProfileId, Username, NumberOfGifts));
    }
    private async void ViewPurchaseDrawer()
    {
        
        // Subscribers are charged PriceInMilzForSubscribers and everyone else PriceInMilz. The
        // decimal is cast to int, dropping any fraction, so 4.9 becomes 4.
        await OnViewPurchase.InvokeAsync(
                (PostId,
                ContentId, 
                ProfilePicture, 
                IsSubscribed ? (int)PriceInMilzForSubscribers!.Value : (int)PriceInMilz!.Value,
            Is24Hours));
        
    }
    /// <summary>
    /// Opens the edit menu in an immersive state: the nav bar hidden, the system navigation bar
    /// height set to 0 and page scrolling disabled. ResetNavigationMenus undoes all three.
    /// </summary>
    private async void ShowEditPrompt()
    {
        showEditPrompt = true;
        await ToggleNav.InvokeAsync("none");
        WeakReferenceMessenger.Default.Send(new UpdateStatusBarMessage(new StatusBarUpdate
        {
            NavigationBarHeight = 0,
            MaintainFullScreenStatus = true
        }));
        await IsScrollEnabled.InvokeAsync(false);
    }
    private async void HideEditPrompt() { 
        showEditPrompt = false;
        await ResetNavigationMenus();
    }
    /// <summary>
    /// Switches from the edit menu to the caption editor and hides the system bars. For videos it
    /// also prepares the two cover options, whose event names BottomMenuCallback handles.
    /// </summary>
    private void EditCaption() {
        showEditPrompt = false;
        showPostCaption = true;
        hasChangedView = true;

        WeakReferenceMessenger.Default.Send(new UpdateStatusBarMessage(new StatusBarUpdate
        {
            RestoreNavigationbarHeight = true,
            NavigationBarColor = NavigationBarColorUpdate.Hide,
            StatusBarColor = StatusBarColorUpdate.Hide
        }));
        if(ContentType == ContentType.Video){
            showCoverBottomMenu = true;
            MenuOptionTextsCover = new List<string>{"Choose frame from video", "Add from gallery"};
            IconsCover = new List<string> { "video-cover", "upload" };
            EventsCover = new List<string>{"SelectCoverFromVideo", "SelectCoverFromGallery"};
            ColorsCover = new List<string>{"mid-green", "mid-green"};
        }
    }
    /// <summary>
    /// Drops caption, hashtag and cover edits by reloading the editor from the last saved
    /// Description and Hashtags, then restores the navigation chrome.
    /// </summary>
    private async void Discard()
    {
        Caption = Description;
        showDiscardPrompt = false;
        showPostCaption = false;
        hasAutoResizedText = false;
        coverPhotoChanged = false;
        isSelectingCover = false;
        newCoverPhoto = "";
        selectedHashtags = Hashtags?.Replace(",", " ");
        hashtagSuggestions = new List<string>();
        await ResetNavigationMenus();
        
    }
    /// <summary>
    /// Shows the discard confirmation with scrolling disabled and the bar colors set for a central
    /// prompt. HideDiscardPrompt switches the colors back to the hidden state the caption editor
    /// uses.
    /// </summary>
    public async void ShowDiscardPrompt() {
        showDiscardPrompt = true;
        await IsScrollEnabled.InvokeAsync(false);
        WeakReferenceMessenger.Default.Send(new UpdateStatusBarMessage(new StatusBarUpdate
        {
            NavigationBarColor = NavigationBarColorUpdate.ShowCentralPrompt,
            StatusBarColor = StatusBarColorUpdate.ShowCentralPrompt
        }));
    }
    public async void HideDiscardPrompt()
    {
        WeakReferenceMessenger.Default.Send(new UpdateStatusBarMessage(new StatusBarUpdate
        {
            NavigationBarColor = NavigationBarColorUpdate.Hide,
            StatusBarColor = StatusBarColorUpdate.Hide
        }));
        showDiscardPrompt = false; }
    /// <summary>
    /// Closes the edit menu before opening the delete prompt, whose choice arrives in
    /// DeleteCallback.
    /// </summary>
    private void ShowDelete() {
        showEditPrompt = false;
        deletePrompt?.ShowPrompt();
    }
    
    /// <summary>
    /// Returns the page to normal browsing: scrolling enabled, the "voting-nav-bar" navigation and
    /// the system bars restored in full-screen mode.
    /// </summary>
    private async Task ResetNavigationMenus()
    {
        await IsScrollEnabled.InvokeAsync(true);
        await ToggleNav.InvokeAsync("voting-nav-bar");
        WeakReferenceMessenger.Default.Send(new UpdateStatusBarMessage(new StatusBarUpdate
        {
            RestoreNavigationbarHeight = true,
            NavigationBarColor = NavigationBarColorUpdate.Show,
            FullScreenEnabled = true
        }));
    }
    /// <summary>
    /// Receives the delete prompt's event names. "Logout" is the Confirm option's event, and any
    /// other name, including "None", does nothing.
    /// </summary>
    private async Task DeleteCallback(string eventName) { 
        switch(eventName)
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
    /// Only a successful response leaves the page, through Back(true), after the profile cache is
    /// flagged to fetch again. A failed response or an exception leaves the user on the post with
    /// no message.
    /// </summary>
    private async Task DeletePost() {
        try
        {
            var response = await fanAPI.DeletePostAsync(PostId);
            if (response.IsSuccess)
            {
                profileCache.TriggerFetchOnNextLoad();
                await Back.InvokeAsync(true);
            }
        }catch(Exception e) { }
        
    }
    /// <summary>
    /// Moves from the caption editor or audience panel to the preview. CancelPreview returns to the
    /// caption editor with the bars hidden again.
    /// </summary>
    private void SeePreview() { 
        showPostCaption = false; 
        hasAutoResizedText = false; 
        showAudience = false; 
        seePreview = true; 
    }
    private void CancelPreview()
    {
        showPostCaption = true;
        seePreview = false;

        WeakReferenceMessenger.Default.Send(new UpdateStatusBarMessage(new StatusBarUpdate
        {
            RestoreNavigationbarHeight = true,
            NavigationBarColor = NavigationBarColorUpdate.Hide,
            StatusBarColor = StatusBarColorUpdate.Hide
        }));

        
    }
    /// <summary>
    /// Prefers the parent's OnViewProfile handler. Without one, opening the profile of the creator
    /// whose page is already shown goes back instead of stacking a second copy; any other page
    /// navigates to that creator's profile.
    /// </summary>
    private async void ViewProfile()
    {
        if (OnViewProfile.HasDelegate)
        {
            await OnViewProfile.InvokeAsync();
        }
        else
        {
            if(Navigation.ToBaseRelativePath(Navigation.Uri).Contains("creator-profile") || Navigation.ToBaseRelativePath(Navigation.Uri).Contains("fan-profile-new"))
            {
                if(Navigation.ToBaseRelativePath(Navigation.Uri).Contains($"creator-profile/{ProfileId}"))
                {
                    await GoBack();
                }
                else
                {
                    Navigation.NavigateTo($"creator-profile/{ProfileId}");
                }
            }
            else
            {
                Navigation.NavigateTo($"creator-profile/{ProfileId}");
            }
        }
    }
    private async void CaptionInputChanged(ChangeEventArgs args)
    {
        // Shows the length with group separators, so 1234 characters read "1,234" in an English
        // culture.
        captionLength = string.Format("{0:N0}", ((string)args.Value).Length);
        // Direction is chosen only at lengths 0 and 1: an empty field takes the UI culture's
        // direction, and the first character switches it to "auto" so the browser infers direction
        // from the text.
        if(((string)args.Value).Length == 0 || ((string)args.Value).Length == 1)
        {
            textfielddir = ((string)args.Value).Length > 0 ? "auto" : dir;
        }
        await module.InvokeVoidAsync("autoResize", captionTextArea);
    }
    private void CaptionChanged(ChangeEventArgs args)
    {
        Caption = (string)args.Value; 
    }
    /// <summary>
    /// Uses the parent's handler when there is one; otherwise it records the current relative path
    /// in HistoryState before navigating, so back can return to this post.
    /// </summary>
    private async void ShowReporting() {
        
        if(OnReport.HasDelegate)
        {
            await OnReport.InvokeAsync((PostId, ProfileId));
        }
        else
        {
            historyState.PushPage(Navigation.ToBaseRelativePath(Navigation.Uri));
            Navigation.NavigateTo($"/report/{PostId}/{ProfileId}");
            
        }
    }
    private async void ShowNotifications() {
        if (OnViewNotifications.HasDelegate)
        {
            await OnViewNotifications.InvokeAsync();
        }
        else
        {
            historyState.PushPage(Navigation.ToBaseRelativePath(Navigation.Uri));
            Navigation.NavigateTo($"/notifications");

        }
    }
    private void VideoPlayingStatusChanged(bool playStatus) {
        videoIsPlaying = playStatus; 
    }
    /// <summary>
    /// Calls the opposite of the last reported player state, so the two stay in step only through
    /// VideoPlayingStatusChanged.
    /// </summary>
    private void PlayPauseVideo() {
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
    /// Unfollowing is refused while the user is still subscribed. Otherwise the follow state flips
    /// locally, renders at once and is sent to the parent, which is responsible for persisting it.
    /// </summary>
    private async Task FollowUnfollowUser() { 
        if (IsFollowing && IsSubscribed)
        {
            WeakReferenceMessenger.Default.Send(new ShowAlertMessage(new AlertObject()
            {
                AlertMessage = Localizer["Alert.YouCannotUnfollow"],
                IconToShow = Icon.Error,
                IsRedBackground = true
            }));
            return;
        }
        IsFollowing = !IsFollowing;
        StateHasChanged();
        await OnFollowerUser.InvokeAsync((ProfileId, IsFollowing));
    }
    /// <summary>
    /// Builds a Branch short link for the post. The loading overlay shown here is hidden by
    /// ReceivedUrl or UrlRequestError, the callbacks through which GetShortURL reports back.
    /// </summary>
    private async Task SharePost(){
        await ToggleLoading.InvokeAsync(true);
        BranchUniversalObject buo = new BranchUniversalObject();
        buo.canonicalIdentifier = PostId.ToString();
        buo.title = Username + " on Renvalin";
        buo.contentDescription = Description;
        // Pay-per-view photos share PreviewURL when one exists; every other post shares
        // ThumbnailURL.
        buo.imageUrl = (AccessType == AccessType.PayPerView && ContentType == ContentType.Photo && !string.IsNullOrEmpty(PreviewURL))? PreviewURL:ThumbnailURL ;
        buo.metadata.AddCustomMetadata("foo", "bar");



        BranchLinkProperties lp = new BranchLinkProperties();
        lp.tags.Add("tag1");
        lp.tags.Add("tag2");
        lp.feature = "sharing";
        lp.channel = "facebook";
        lp.controlParams.Add("link_type", "post");
        lp.controlParams.Add("object_id", PostId.ToString());
        lp.controlParams.Add("$android_passive_deepview", "false");
        lp.controlParams.Add("$ios_passive_deepview", "false");
        // Carries the sharing user's own profile id along with the link.
        lp.controlParams.Add("additional_data", userProvider.ProfileId.ToString());
        try{
            Branch.GetInstance().GetShortURL(this, buo, lp);
        }
        catch (Exception e)
        {
        }
        
    }

    /// <summary>
    /// Branch callback on success. It hides the loading overlay and opens the platform share sheet
    /// with the short URL.
    /// </summary>
    public async void ReceivedUrl(String uri)
    {
        await ToggleLoading.InvokeAsync(false);
        await shareService.ShareTextAsync(uri, "Share Web Link", Localizer["Share.CheckOutThisPost"]);
        
        StateHasChanged();
    }
    /// <summary>
    /// Branch callback on failure. It hides the loading overlay and shows an error alert.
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

    private void ShowCoverDrawer()
    {
        this.bottomMenuCover.ShowOffCanvas();
    }
    /// <summary>
    /// Routes the cover menu's event names from EventsCover; unknown names are ignored.
    /// </summary>
    private async Task BottomMenuCallback(string eventName) { 
        switch(eventName)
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
    /// Leaves the caption editor for frame picking with the bars shown. SelectCoverImage captures
    /// the frame and returns to the editor.
    /// </summary>
    private void StartCoverSelection()
    {
        WeakReferenceMessenger.Default.Send(new UpdateStatusBarMessage(new StatusBarUpdate
        {
            RestoreNavigationbarHeight = true,
            NavigationBarColor = NavigationBarColorUpdate.Show,
            StatusBarColor = StatusBarColorUpdate.Show,
            FullScreenEnabled = true
        }));
        this.isSelectingCover = true;
        this.showPostCaption = false;
    }
    /// <summary>
    /// Picks a replacement cover from the device gallery. Known error codes are turned into
    /// localized alerts, and only a stream with no error becomes the new cover.
    /// </summary>
    private async Task SelectCoverFromGallery()
    {
        var result = await this.mediaService.PickPhotoOrVideo(VideoOnly: true, PhotoOnly: false);
        switch (result.Error)
        {
            case "duration":
                // Formats the limit with at most two units; for example, a MaxVideoDuration of 90
                // reads "1 minute, 30 seconds".
                var duration = TimeSpan.FromSeconds(userProvider.MaxVideoDuration).Humanize(precision: 2, culture: null, maxUnit: Humanizer.Localisation.TimeUnit.Week, minUnit: Humanizer.Localisation.TimeUnit.Millisecond, collectionSeparator: ", ");

                await ShowAlert(string.Format(Localizer["CreatePost.MaxDuration"], duration), Localizer["CreatePost.Oops"]);
                break;
            case "size":
                await ShowAlert(string.Format(Localizer["CreatePost.WrongSize"], userProvider.MaxVideoSize), Localizer["CreatePost.Oops"]);
                break;
            case "error":
                await ShowAlert(Localizer["CreatePost.SomethingWentWrong"], Localizer["CreatePost.Oops"]);
                break;
            case "format":
                await ShowAlert(Localizer["CreatePost.UnsupportedFormat"], Localizer["CreatePost.Oops"]);
                break;
            case "none":
                await ShowAlert(Localizer["CreatePost.SelectContent"], Localizer["CreatePost.Oops"]);
                break;
        }
        if(result.Stream != null && string.IsNullOrEmpty(result.Error))
        {
            this.coverPhotoStream = result.Stream;
            this.coverPhotoContentType = result.ContentType;
            // leaveOpen keeps the stream usable after JS reads it for the preview URL, so SavePost
            // can upload it later.
            Microsoft.JSInterop.DotNetStreamReference streamReference = new Microsoft.JSInterop.DotNetStreamReference(result.Stream, leaveOpen: true);

            string url = await this.module.InvokeAsync<string>("createUrlFromStream", streamReference, result.ContentType);

            this.newCoverPhoto = url;
            this.coverPhotoChanged = true;
            StateHasChanged();
        }
    }
    /// <summary>
    /// Captures the current video frame through the JS module. An empty result keeps the user in
    /// frame selection with an alert; otherwise the frame becomes the pending cover and the caption
    /// editor returns.
    /// </summary>
    private async Task SelectCoverImage()
    {
        await ToggleLoading.InvokeAsync(true);
        var videoRef = videoPlayerRef.GetVideoElement();
        var thumbnailURL = await module.InvokeAsync<string>("getCoverImage", false, postContainer, videoRef);

        if (string.IsNullOrEmpty(thumbnailURL))
        {
            await ToggleLoading.InvokeAsync(false);
            WeakReferenceMessenger.Default.Send(new ShowAlertMessage(new AlertObject
            {
                AlertMessage = Localizer["CreatePost.CoverPhotoNotSelected"],
                IconToShow = Icon.Error,
                IsRedBackground = true
            }));
            return;
        } else
        {
            this.newCoverPhoto = thumbnailURL;
            // Clearing the stream makes SavePost read the image from the JS module instead of
            // uploading a gallery file.
            this.coverPhotoStream = null;
            this.isSelectingCover = false;
            this.showPostCaption = true;
            this.isSelectingCover = false;
            this.coverPhotoChanged = true;
            await ToggleLoading.InvokeAsync(false);
            WeakReferenceMessenger.Default.Send(new UpdateStatusBarMessage(new StatusBarUpdate
            {
                RestoreNavigationbarHeight = true,
                NavigationBarColor = NavigationBarColorUpdate.Hide,
                StatusBarColor = StatusBarColorUpdate.Hide
            }));
            
        }
    }
    /// <summary>
    /// Page scrolling is disabled while the player is full screen and enabled again when it leaves.
    /// </summary>
    private async Task OnFullScreenChanged(bool isFullScreen)
    {
        this.IsFullScreen = isFullScreen;
        await this.IsScrollEnabled.InvokeAsync(!isFullScreen);
    }
    private async Task ToggleFullScreen()
    {
        await this.videoPlayerRef?.ToggleFullScreen();
    }
    private async Task ShowAlert(string message, string title, Icon icon = Icon.Error)
    {
        WeakReferenceMessenger.Default.Send(new ShowAlertMessage(new AlertObject { AlertMessage = message, AlertTitle = title, IconToShow = icon }));
    }
    private AzureVideoPlayerMobile? videoPlayerRef { get; set; }
    private ElementReference? postContainer { get; set; }

    private async Task GoBack()
    {
        await this.Back.InvokeAsync(this.AudienceChange);
    }

    /// <summary>
    /// Acts only if no other handler has claimed the press. In full screen it claims the press and
    /// exits full screen; otherwise it leaves the press unclaimed for other handlers.
    /// </summary>
    public async Task HandleNativeBack(object sender, BackButtonEventArgs e)
    {
        if (!e.ButtonPressHandled){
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
    }

    /// <summary>
    /// Releases the JS module if it was imported, then unsubscribes the same handler instance that
    /// OnInitializedAsync attached.
    /// </summary>
    public async ValueTask DisposeAsync()
    {
        // Dispose the JS module when it is no longer needed
        if (module != null)
        {
            await module.DisposeAsync();
        }

        historyState.BackButtonPressed -= backButtonHandler;
    }

    private void BackToCaption()
    {
        this.showAudience = false;
        this.showPostCaption = true;
    }
    /// <summary>
    /// Ignored when the post is already pay-per-view. Otherwise it selects public and clears both
    /// amounts.
    /// </summary>
    private void SelectPublic(){
        if(AccessType != AccessType.PayPerView){
            this.isSubscribers = false;
            this.isPayToView = false;
            this.isPublic = true;
            PublicAmount = null;
            SubscribersAmount = null;
            this.AudienceChange = true;
        }
        
    }
    /// <summary>
    /// Also requires that CheckHasSubscriptionCreated has enabled subscriptions.
    /// </summary>
    private void SelectSubscribers(){
        if(!disableSubscriptionSelection && AccessType != AccessType.PayPerView){
            this.isPublic = false;
            this.isPayToView = false;
            this.isSubscribers = true;
            PublicAmount = null;
            SubscribersAmount = null;
            this.AudienceChange = true;
        }
    }
    /// <summary>
    /// Allowed from any access type, and it keeps the current amounts, so switching between options
    /// preserves entered prices.
    /// </summary>
    private void SelectPayToView(){
        this.isPublic = false;
        this.isSubscribers = false;
        this.isPayToView = true;
        this.AudienceChange = true;
    }
    /// <summary>
    /// Returns true, disabling the button, only for pay-per-view with invalid prices. Valid means
    /// public is at least 2, subscribers at least 1, and subscribers below public but at least half
    /// of it. For example, 10 and 5 is valid, while 10 and 4 or 10 and 10 is not.
    /// </summary>
    private bool CheckAudiencePostButtonDisabled()
    {
        if(isPayToView){
            if(SubscribersAmount != null && PublicAmount != null &&
                SubscribersAmount < PublicAmount && 
                SubscribersAmount >= ((decimal?)PublicAmount * 0.5M) &&
                PublicAmount >= 2 &&
                SubscribersAmount >= 1){
                    return false;
                }
            return true;  
        }
        return false;
    }
    /// <summary>
    /// Empty input clears the amount. Input that Convert.ToInt32 rejects, such as "12a" or a value
    /// beyond int range, throws, and the last valid amount is written back into the field through
    /// the JS module.
    /// </summary>
    private async void HandlePublicInputChange(ChangeEventArgs e)
    {
        var inputValue = e.Value?.ToString();
        AudienceChange = true;
        if (string.IsNullOrWhiteSpace(inputValue))
        {
            PublicAmount = null;
        } else {
            try
            {
                PublicAmount = Convert.ToInt32(e.Value);
            }
            catch (Exception error)
            {
                await module.InvokeVoidAsync("updatePublicAmount", PublicAmount);
            }
        }
    }

    private async void HandleSubscribersInputChange(ChangeEventArgs e)
    {
        var inputValue = e.Value?.ToString();
        AudienceChange = true;
        if (string.IsNullOrWhiteSpace(inputValue))
        {
            SubscribersAmount = null;
        } else {
            try
            {
                SubscribersAmount = Convert.ToInt32(e.Value);
            }
            catch (Exception error)
            {
                await module.InvokeVoidAsync("updateSubscribersAmount", SubscribersAmount);
            }
        }

    }

    /// <summary>
    /// Subscriber-only selection is unlocked only when a subscription price request succeeds;
    /// errors leave it disabled.
    /// </summary>
    private async Task CheckHasSubscriptionCreated(){
        await ToggleLoading.InvokeAsync(true);
        try
        {
            var response = await fanAPI.GetSubscriptionPriceAsync();
            if (response.IsSuccess) { disableSubscriptionSelection = false; }
        }
        catch (Exception) { }
        finally
        {
            ToggleLoading.InvokeAsync(false);
        }
    }
    
    /// <summary>
    /// Opens the audience panel with the flag matching the post's current AccessType. Pay-per-view
    /// posts also load both prices for editing.
    /// </summary>
    private async Task ShowPostAudience()
    {
        this.showPostCaption = false;
        this.showAudience = true;
        this.isPublic = false;
        this.isSubscribers = false;
        this.isPayToView = false;
        
        if(AccessType == AccessType.Subscribers){
            isSubscribers = true;
        }else if(AccessType == AccessType.PayPerView){
            isPayToView = true;
            // Convert.ToInt32 rounds a decimal to the nearest integer, with halves going to even,
            // and a null price becomes 0; for example, 2.5 becomes 2.
            SubscribersAmount = Convert.ToInt32(PriceInMilzForSubscribers);
            PublicAmount = Convert.ToInt32(PriceInMilz);
        }else{
            isPublic = true;
        }
        
        if (userProvider.SubscriptionActivated)
        {
            await CheckHasSubscriptionCreated();
        }
    }
    /// <summary>
    /// Replaces the last typed word with the chosen suggestion; for example, "#cat #do" and "#dog"
    /// give "#cat #dog". If the result would exceed hashtagsMaxLength (100), the field is left
    /// unchanged.
    /// </summary>
    private void SetHashTag(string tag)
    {
        var words = selectedHashtags.Split(" ", StringSplitOptions.RemoveEmptyEntries);
        words[words.Length - 1] = tag;
        var output = String.Join(" ",words);
        if (output.Length > hashtagsMaxLength)
        {
            return;
        }
        selectedHashtags = output;
        hashtagSuggestions = new List<string>();
        StateHasChanged();
        hashtagField?.Focus();
    }
    

    /// <summary>
    /// Looks up to five suggestions for the word being typed, adding a leading # when missing, so
    /// "do" is searched as "#do". A trailing space, empty text or text at the length limit clears
    /// the suggestions instead.
    /// </summary>
    private async Task OnHandleHashtagSuggestions(string searchText)
    {
        selectedHashtags = searchText;
        if (!string.IsNullOrEmpty(searchText) && !searchText.EndsWith(" ") && selectedHashtags.Length < hashtagsMaxLength)
        {
            var words = searchText.Split(" ", StringSplitOptions.RemoveEmptyEntries);
            if(words.Length > 0)
            {
                var lastWord = words[words.Length - 1];
                lastWord = !lastWord.StartsWith("#") ? "#" + lastWord : lastWord;
                var response = await fanAPI.GetHashtagSuggestionsAsync(5, lastWord);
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
    /// <summary>
    /// Opens search on tab 2 with the hashtag escaped for the query string, so "#cat" is sent as
    /// "%23cat".
    /// </summary>
    private async Task SearchHashtag(string hashtag)
    {
        var startingTabChoice = 2;
        Navigation.NavigateTo($"/search?StartingTabChoice={startingTabChoice}&StartingSearchText={Uri.EscapeDataString(hashtag)}", false, false);
    }
    /// <summary>
    /// Header button layouts this page can be told to show through ButtonsToShow.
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
