/*
 * Runs a multi-screen Blazor page that creates a photo or video post, or shows, edits and replaces
 * the creator's welcome post. On load it either fetches the existing welcome post, when a PostId
 * is routed in, or opens the device media picker. The picked stream is kept in contentStream and
 * shown through a JavaScript object URL, while boolean flags such as showPostCaption,
 * showAudience, seePreview and isSelectingCover decide which screen is visible. After the user
 * sets a video cover, caption, hashtags, audience and prices, SavePost registers the post with the
 * fan API. It then uploads images straight to Blob Storage, or uploads the cover and hands the
 * video to a background transfer service.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using Azure.Storage;
using Azure.Storage.Blobs;
using Azure.Storage.Blobs.Models;
using CommunityToolkit.Mvvm.Messaging;
using FanGateway.Contracts.Post;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Localization;
using Microsoft.Extensions.Logging;
using Microsoft.JSInterop;
using Renvalin.Components.Alert;
using Renvalin.Components.BackButton;
using Renvalin.Components.BottomMenu;
using Renvalin.Components.Loader;
using Renvalin.Components.Post;
using Renvalin.Domain.Shared;
using Renvalin.FanGateway.Contracts;
using Renvalin.FanGateway.Contracts.Voting.Requests;
using Renvalin.Post.Shared;
using Renvalin.Services.PostService.Application.Contracts;
using Renvalin.Services.PostService.Application.Contracts.Requests;
using Renvalin.Shared;
using Renvalin.Shared.Resources;
using Plugin.InAppBilling;
using Renvalin.Shared.UserState.CreatorProfile;
using Renvalin.Shared.UserState.VotingProfile;
using static Renvalin.Domain.Shared.SharedConsts;
using Humanizer;
using Renvalin.Shared.History;
using FanGateway.Contracts.Subscription;
using Renvalin.FanGateway.Contracts.Subscription.Responses;
using SixLabors.ImageSharp;
using Renvalin.FanGateway.Contracts.Voting.Responses;
using SixLabors.ImageSharp.Processing;
using SixLabors.ImageSharp.Formats;
using SixLabors.ImageSharp.Formats.Jpeg;
using System.IO;

namespace Renvalin.Pages.Maui.Post
{
    [Authorize]
    [Route("/post-creation/{IsPhoto:bool?}")]
    [Route("/post-creation/{IsPhoto:bool?}/{IsWelcomePost:bool?}/{PostId:guid?}")]
    public partial class CreatePost : IDisposable
	{
		#region Cascaded values from parent component

		/// <summary>
		/// Supplied by a parent component; invoked with true before long operations and with false
		/// afterwards, so the shared loader overlay shows while SavePost, cover grabs and caption
		/// setup run.
		/// </summary>
		[CascadingParameter]
        protected EventCallback<bool> ToggleLoading { get; set; }

		/// <summary>
		/// Receives a CSS class name for the parent's navigation bar: "voting-nav-bar-none" hides
		/// it on entry and GoBack restores "voting-nav-bar".
		/// </summary>
		[CascadingParameter]
        protected EventCallback<string> ToggleNav { get; set; }

        #endregion

        #region inject services

        /// <summary>
        /// Holds a queue of posts to delete later; SavePost adds a half-created post here when
        /// deleting it right away fails.
        /// </summary>
        [Inject]
        private PostManagement postManagement { get; set; }

		[Inject]
		private IMySecureStorage secureStorage { get; set; }

        /// <summary>
        /// Performs the background video upload once the post record and cover exist; Android
        /// uploads from a file path and other platforms upload from the stream.
        /// </summary>
        [Inject]
        private ITransferService transferService { get; set; }

        [Inject]
        private IMyDeviceInfo deviceInfo { get; set; }

        /// <summary>
        /// Creator profile cache; SavePost asks it to refetch on the next load and inserts a
        /// temporary "uploading" entry for videos so the profile shows the post before its bytes
        /// arrive.
        /// </summary>
        [Inject]
		private CreatorProfileCache creatorProfileCache { get; set; }

        [Inject]
        private VotingProfileCache votingProfileCache { get; set; }

		[Inject]
        private ILogger<CreatePost> _logger { get; set; }

		[Inject]
		private AuthenticationStateProvider AuthState { get; set; }

		[Inject]
		private IStringLocalizer<Texts> Localizer { get; set; }

		[Inject]
		private IDeviceStatusBarService statusBarService { get; set; }

		[Inject]
		private UserProvider userProvider { get; set; }

		[Inject]
        private HistoryState historyState { get; set; }

		[Inject]
		private IJSRuntime JS { get; set; }

		[Inject]
		private IFanAPI fanAPI { get; set; }

		[Inject]
		private NavigationManager Navigation { get; set; }

		[Inject]
		private IMediaService mediaService { get; set; }

		[Inject]
		private IPermissionService permissionService { get; set; }

		#endregion

		/// <summary>
		/// Loader texts, filled in OnInitializedAsync with the localized "please wait" and
		/// "processing file" strings.
		/// </summary>
		private string[] Messages = new string[0];

        /// <summary>
        /// Set when an existing welcome post is shown with its options menu rather than the
        /// creation flow.
        /// </summary>
        private bool showOptionsPreview;
        /// <summary>
        /// Result of the upload permission check; when false on load, the picker is not opened
        /// until RequestPermissions succeeds.
        /// </summary>
        private bool hasPermission = false;
        private bool showDiscardPrompt = false;
        private bool showDeletePrompt = false;
        private bool showPostCaption = false;
        private bool showAudience = false;
        private bool seePreview = false;
        private bool isPublic = true;
        /// <summary>
        /// Starts true so the subscribers audience cannot be chosen; CheckHasSubscriptionCreated
        /// clears it only when a subscription price exists.
        /// </summary>
        private bool disableSubscriptionSelection = true;
        private bool showAll = false;
        /// <summary>
        /// URL of the image shown on screen: an object URL for a picked photo, or, for videos, the
        /// cover frame or gallery cover; empty until a video cover is chosen.
        /// </summary>
        private string takenImage = "";
        /// <summary>
        /// Object URL or remote URL of the video being posted; empty for photo posts.
        /// </summary>
        private string videoBlob = "";
        /// <summary>
        /// MIME type of the picked file, such as "image/jpeg" or "video/mp4"; SavePost and
        /// ShowPostCaption branch on whether it starts with "image" or "video".
        /// </summary>
        private string mediaContentType = "";
        /// <summary>
        /// Picked file name; SavePost uses it as the key into the returned SAS URI map, to pick the
        /// extension and to build the video blob path.
        /// </summary>
        private string fileName = "";
        private string coverImageDisplay = "";
        /// <summary>
        /// Full device path of the picked file, used only by the Android background upload.
        /// </summary>
        private string filePath = "";
        private bool hasSelectedContent = false;
        private bool isSelectingCover = false;
        /// <summary>
        /// Marks that the preview aspect ratio (and, for videos, the default cover) has been
        /// computed, so ShowPostCaption does the JavaScript work only once per selection.
        /// </summary>
        private bool videoCoverFirstSet = false;
        /// <summary>
        /// Set by StartCoverSelection so ShowPostCaption grabs a frame from the video as the cover.
        /// </summary>
        private bool toSetVideoCover = false;
        /// <summary>
        /// MIME type of a cover picked from the gallery; empty means SavePost uploads the cover as
        /// image/png.
        /// </summary>
        private string coverPhotoContentType = "";
        private bool showProcessingFileLoader = false;
        /// <summary>
        /// Set by GoBack so a picker call that finishes after the user leaves skips JavaScript
        /// calls and status bar changes.
        /// </summary>
        private bool goingBack = false;
        private bool isSubscribers = false;
        private bool isPayToView = false;
        /// <summary>
        /// Pay-to-view price for non-subscribers; null while the input is empty or after
        /// SelectPublic or SelectSubscribers.
        /// </summary>
        private int? PublicAmount;
        private int? SubscribersAmount;
        /// <summary>
        /// When true the pay-to-view content is sent with PPVExpiresIn set to 24.
        /// </summary>
        private bool is24Hours;

		private string Caption = "";
        /// <summary>
        /// Caption length limit; 800 for normal posts, lowered to 100 in OnInitializedAsync for
        /// welcome posts.
        /// </summary>
        private int CaptionMaxLength = 800;
        /// <summary>
        /// Formatted caption length shown to the user, such as "1,234" under an English culture.
        /// </summary>
        private string captionLength = "0";
        /// <summary>
        /// Stream of the picked photo or video; SavePost may replace it with a compressed copy and
        /// disposes it when the upload starts.
        /// </summary>
        private Stream contentStream = null;
        /// <summary>
        /// Stream of a cover picked from the gallery; null means SavePost reads the cover from the
        /// page through JavaScript instead.
        /// </summary>
        private Stream coverPhotoStream = null;
        /// <summary>
        /// Safe-area and status bar sizes read from the device on load and used for header layout.
        /// </summary>
        private double headerTopPadding = 0;
        private double forcedHeaderTopPadding = 0;
        private double headerBottomPadding = 0;
        private bool videoIsPlaying = true;
        /// <summary>
        /// Width-to-height ratio of the content from the JavaScript module; 0 means it has not been
        /// measured for the current selection.
        /// </summary>
        private double Ratio = 0;
        /// <summary>
        /// Picks "ar" when the default UI culture, or the current UI culture if no default is set,
        /// has a name beginning with "ar"; every other culture yields "en".
        /// </summary>
        private string language = (CultureInfo.DefaultThreadCurrentUICulture == null ? CultureInfo.CurrentUICulture.Name.StartsWith("ar") : CultureInfo.DefaultThreadCurrentUICulture.Name.StartsWith("ar")) ? "ar" : "en";
		/// <summary>
		/// Text direction of the caption field: "rtl" or "ltr" from the language while empty,
		/// switched to "auto" once typing starts.
		/// </summary>
		private string textfielddir = "";

		#region call backs for three dots menu

		/// <summary>
		/// Parallel lists for the welcome post options menu: the entry at one index gives that
		/// option's text, icon, event name and colour, so all four must keep the same length and
		/// order.
		/// </summary>
		private List<string> MenuOptionTexts = new();
		private List<string> Icons = new();
		private List<string> Events = new();
		private List<string> Colors = new();

		#endregion

		#region call backs for three dots menu cover

		/// <summary>
		/// Parallel lists for the video cover menu, indexed the same way as the welcome post menu
		/// lists.
		/// </summary>
		private List<string> MenuOptionTextsCover = new();
		private List<string> IconsCover = new();
		private List<string> EventsCover = new();
		private List<string> ColorsCover = new();

		#endregion

		#region declare view child components

		/// <summary>
		/// Component references captured by the Razor markup; they are null until the first render.
		/// </summary>
		BottomMenu bottomMenu;

		BottomMenu bottomMenuCover;

		AzureVideoPlayerMobile videoPlayerRef;

		#endregion

		/// <summary>
		/// Route value telling the picker whether to open for photos (true or null) or videos
		/// (false).
		/// </summary>
		[Parameter]
		public bool? IsPhoto { get; set; }

        /// <summary>
        /// Route value of an existing welcome post; when set, the page loads that post and SavePost
        /// only updates its caption.
        /// </summary>
        [Parameter]
        public Guid? PostId { get; set; }

        [Parameter]
        public bool? IsWelcomePost { get; set; }

        /// <summary>
        /// Fresh id for the current selection, renewed for each picked video and set to Guid.Empty
        /// on discard.
        /// </summary>
        Guid contentId = Guid.NewGuid();

        /// <summary>
        /// Id of a post just created by the normal SubmitPost path; SavePost's catch block uses it
        /// to delete that post if the upload fails, and finally clears it.
        /// </summary>
        private Guid? postId { get; set; }

        /// <summary>
        /// Imports the page's JavaScript module once, after the first render, because JavaScript
        /// interop is not available while prerendering; until then module is null.
        /// </summary>
        protected override async Task OnAfterRenderAsync(bool firstRender)
        {
            if (firstRender)
            {
                module = await JS.InvokeAsync<IJSObjectReference>("import", "./_content/Renvalin.Pages.Maui/Post/CreatePost.razor.js");
            }
        }

        IJSObjectReference module;

        /// <summary>
        /// Prepares the page: hides the nav bar, sets a light status bar, reads safe-area sizes,
        /// checks permissions and sets the text direction and loader texts. It then either loads
        /// the welcome post being edited or opens the media picker straight away.
        /// </summary>
        protected override async Task OnInitializedAsync()
        {
			// hide nav bar
			await ToggleNav.InvokeAsync("voting-nav-bar-none");

            WeakReferenceMessenger.Default.Send(new UpdateStatusBarMessage(new StatusBarUpdate
            {
                StatusBarHeight = 0,
                StatusBarStyle = StatusBarStyleUpdate.LightContent,
                StatusBarColor = StatusBarColorUpdate.White,
                NavigationBarHeight = 0
            }));

            headerTopPadding = statusBarService.GetSafeAreaTop();
            forcedHeaderTopPadding = statusBarService.GetStatusBarSize();
            headerBottomPadding = statusBarService.GetSafeAreaBottom();
            // Without this permission the picker is not opened here; the user is offered
            // RequestPermissions or GoToSettings instead.
            hasPermission = await permissionService.CheckPermissionsForUpload();
            textfielddir = language == "ar" ? "rtl" : "ltr";
            Messages = new string[] { Localizer["CreatePost.PleaseWait"], Localizer["CreatePost.ProcessingFile"] };
            // Welcome posts get the short caption limit and skip the subscription lookup, since
            // their audience is not chosen.
            if (IsWelcomePost == true)
            {
                CaptionMaxLength = 100;
            }
            else if (userProvider.SubscriptionActivated)
            {
                // The returned task is not awaited, so OnInitializedAsync goes on while the price
                // lookup runs and the subscribers option may become selectable later.
                CheckHasSubscriptionCreated();
            }

            // A routed PostId means an existing welcome post is being viewed or edited, so its
            // content is fetched instead of opening the picker.
            if (PostId is not null)
            {
                await LoadWelcomePost();
                InitializeMenuTexts();
            }
            else if (hasPermission)
            {
                // The JavaScript module may not be imported yet at this point, which is why
                // PickPhotoOrVideo checks module for null before using it.
                await PickPhotoOrVideo(IsPhoto);
            }
        }

        /// <summary>
        /// Fills both option menus; the strings in Events and EventsCover must match the case
        /// labels in BottomMenuCallback, otherwise a tap does nothing.
        /// </summary>
        private void InitializeMenuTexts()
        {
            MenuOptionTexts = new List<string>
                {
                    Localizer["WelcomePost.EditPhotoOrVideo"],
                    Localizer["WelcomePost.UploadNewPhoto"],
                    Localizer["WelcomePost.UploadNewVideo"],
                    Localizer["WelcomePost.DeleteWelcomePost"],
                };

            Icons = new List<string>
                {
                    "edit",
                    "upload",
                    "upload",
                    "trash",
                };

            Events = new List<string>
                {
                    "Edit",
                    "UploadNewPhoto",
                    "UploadNewVideo",
                    "Delete",
                };

            Colors = new List<string>
                {
                    "mid-green",
                    "mid-green",
                    "mid-green",
                    "red",
                };

            MenuOptionTextsCover = new List<string>
                {
                    "Choose frame from video",
                    "Add from gallery",
                };

            IconsCover = new List<string>
                {
                    "video-cover",
                    "upload",
                };

            EventsCover = new List<string>
                {
                    "SelectCoverFromVideo",
                    "SelectCoverFromGallery"
                };

            ColorsCover = new List<string>
                {
                    "mid-green",
                    "mid-green",
                };
        }
        
        /// <summary>
        /// Shows the welcome post preview with its options menu and fetches the post, including an
        /// unpublished one, for the current profile. On failure the fields stay empty and no
        /// message is shown.
        /// </summary>
        private async Task LoadWelcomePost()
        {
            showOptionsPreview = true;
            seePreview = true;
            hasSelectedContent = true;

			WeakReferenceMessenger.Default.Send(new UpdateStatusBarMessage(new StatusBarUpdate
			{
				RestoreNavigationbarHeight = true,
				NavigationBarColor = NavigationBarColorUpdate.White,
				FullScreenEnabled = true
			}));

			var res = await fanAPI.GetWelcomePostAsync(new()
			{
				ProfileId = userProvider.ProfileId,
				PublishedPostOnly = false
			});

			if (res.IsSuccess)
			{
				Caption = res.Result.Description;
				// Only the first content item is read; a welcome post is handled here as having
				// one photo or one video.
				takenImage = res.Result.Contents[0].ContentURL;

				// For a video, the content URL goes to the video player and takenImage and
				// coverImageDisplay hold the stored cover photo instead.
				if (res.Result.Contents[0].ContentType == ContentType.VideoUrl)
				{
					videoBlob = res.Result.Contents[0].ContentURL;
					takenImage = res.Result.CoverPhotoUrl;
					coverImageDisplay = res.Result.CoverPhotoUrl;
				}

				// Stores the plain words "image" or "video", which still satisfy the StartsWith
				// checks used elsewhere; any other content type gives an empty string.
				mediaContentType = res.Result.Contents[0].ContentType == ContentType.ImageUrl ? "image" : res.Result.Contents[0].ContentType == ContentType.VideoUrl ? "video" : "";
			}
		}

		/// <summary>
		/// Submits the post. With no PostId it creates a new post, uploads the media and cover and
		/// navigates to the creator profile; with a PostId it only updates the caption. Any
		/// exception is caught here so a half-created post can be cleaned up and an alert shown.
		/// </summary>
		private async void SavePost()
		{
            await ToggleLoading.InvokeAsync(true);

            try
            {
                var id = PostId;

                // Null PostId means a new post; a routed welcome post id takes the caption-only
                // update branch further down.
                if (id == null)
                {
                    List<ContentTypeDto> contents = new List<ContentTypeDto>
                    {
                        new ContentTypeDto
                        {
                            // Access type is chosen by priority: subscribers, then pay-to-view,
                            // then public. Unset amounts are sent as 0.
                            AccessType = isSubscribers? AccessType.Subscribers: isPayToView? AccessType.PayToView : AccessType.Public,
                            AlbumId = null,
                            Amount = PublicAmount.HasValue? PublicAmount : 0,
                            SubscribersAmount = SubscribersAmount.HasValue? SubscribersAmount : 0,
                            ContentName = fileName,
                            ContentType = mediaContentType.StartsWith("video")? ContentType.VideoUrl : mediaContentType.StartsWith("image")? ContentType.ImageUrl : ContentType.NULL,
                            PPVExpiresIn = is24Hours? 24: null
                        }
                    };

                    Uri sasUri = null;
                    Uri ThumbnailSASUri = null;

                    // Accounts with voting enabled create a voting post; all others submit a
                    // normal or welcome post. Both calls return upload SAS URIs keyed by file name
                    // and a thumbnail SAS URI.
                    if (userProvider.VotingActivated)
                    {
                        var hashtags = "";

                        //Prepare Hashtags
                        if (!string.IsNullOrEmpty(selectedHashtags))
                        {
                            try
                            {
                                // Splits the hashtag text on '#', drops empty parts and trims
                                // each, so "#fun #cat" becomes ["fun", "cat"], which is joined as
                                // "#fun,#cat".
                                string[] parts = selectedHashtags.Split(new char[] { '#' }, StringSplitOptions.RemoveEmptyEntries);
                                for (int i = 0; i < parts.Length; i++)
                                {
                                    parts[i] = parts[i].Trim();
                                }
                                hashtags = "#" + string.Join(",#", parts);
                            }
                            catch (Exception) { }
                        }

                        CreateVotingPostDto votingPostDto = new()
                        {
                            Contents = contents,
                            Description = Caption,
                            InterestIds = new List<Guid>(),
                            Location = new LocationDto
                            {
                                Latitude = 33.89791082647864,
                                Longitude = 35.48584176850781
                            },
                            Name = "Voting Post",
                            Title = "Title",
                            Hashtags = hashtags,
                            UploadCoverPhotoUrl = mediaContentType.StartsWith("video"),
                        };

                        var createVotingPostResult = await fanAPI.CreateVotingPostAsync(votingPostDto);

                        if (createVotingPostResult.IsSuccess)
                        {
                            // The SAS URI map is keyed by the same fileName sent in the content
                            // DTO, so fileName must not change between building the DTO and this
                            // lookup.
                            sasUri = createVotingPostResult.Result.ContentSASUris[fileName];
                            ThumbnailSASUri = createVotingPostResult.Result.ThumbnailSASUri;

                            // Only PostId is set in the voting branch, not postId, so the catch
                            // block does not delete a voting post when a later step fails.
                            PostId = createVotingPostResult.Result.PostId;
                        }
                        else
                        {
                            await ShowAlert(createVotingPostResult.Message, Localizer["CreatePost.Oops"], Icon.AlertTriangle, true);
                            // The API message is passed as the log template and the text as its
                            // argument.
                            _logger.LogWarning(createVotingPostResult.Message, "Failed to submit voting post.");
                            return;
                        }
                    }
                    else
                    {
                        var hashtags = "";

                        //Prepare Hashtags
                        if (!string.IsNullOrEmpty(selectedHashtags))
                        {
                            try
                            {
                                string[] parts = selectedHashtags.Split(new char[] { '#' }, StringSplitOptions.RemoveEmptyEntries);
                                for (int i = 0; i < parts.Length; i++)
                                {
                                    parts[i] = parts[i].Trim();
                                }
                                hashtags = "#" + string.Join(",#", parts);
                            }
                            catch (Exception) { }
                        }

                        // Same shape as the voting request, but the post type follows the welcome
                        // flag.
                        SubmitPostDto dto = new()
                        {
                            Type = IsWelcomePost == true? PostType.WelcomePost : PostType.Post,
                            Contents = contents,
                            Description = Caption,
                            InterestIds = new List<Guid>(),
                            Location = new LocationDto
                            {
                                Latitude = 33.89791082647864,
                                Longitude = 35.48584176850781
                            },
                            Name = "Post",
                            Title = "Title",
                            Hashtags = hashtags,
                            UploadCoverPhotoUrl = mediaContentType.StartsWith("video"),
                        };

                        var createResult = await fanAPI.SubmitPost(dto);

                        if (createResult.IsSuccess)
                        {
							sasUri = createResult.Result.ContentSASUris[fileName];
							ThumbnailSASUri = createResult.Result.ThumbnailSASUri;

							PostId = createResult.Result.PostId;
							// Recording postId lets the catch block delete this post if the
							// uploads below throw.
							postId = createResult.Result.PostId;
						}
						else
						{
							await ShowAlert(createResult.Message, Localizer["CreatePost.Oops"], Icon.AlertTriangle, true);
							_logger.LogWarning(createResult.Message, "Failed to submit normal post.");
							return;
						}
					}

                    // This is for videos
                    BlobClient cloudBlockBlob;
                    // For videos the SAS URI addresses a container and the blob is named after the
                    // post id; for images the SAS URI addresses the image blob itself.
                    if (contents.First().ContentType == ContentType.VideoUrl)
                    {
						BlobContainerClient blobContainerClient = new BlobContainerClient(sasUri);
						cloudBlockBlob = blobContainerClient.GetBlobClient(PostId.ToString());
					}
                    // This is for images
                    else
                    {
                        cloudBlockBlob = new BlobClient(sasUri);
                    }
                    // Rewinds the picked stream, which JavaScript may already have read to build
                    // the preview URL.
                    contentStream.Position = 0;

                    // Images larger than 1 MiB (1,048,576 bytes) are shrunk before upload; videos
                    // are never compressed here.
                    if (contents.First().ContentType == ContentType.ImageUrl && contentStream.Length > 1048576)
                    {
                        contentStream = await CompressImageAsync(contentStream);
                    }

					// Takes the text after the last dot, so "clip.final.mp4" gives "mp4"; a name
					// without a dot yields the whole name.
					string[] extensionParts = fileName.Split('.');
                    string extension = extensionParts[extensionParts.Length - 1];
                    if (mediaContentType.StartsWith("image"))
                    {
                        // Images are uploaded directly with the stored content type, sending the
                        // first 1 MiB in a single request and using up to 10 parallel transfers
                        // for the rest.
                        await cloudBlockBlob.UploadAsync(contentStream, new BlobUploadOptions
                        {
                            HttpHeaders = new BlobHttpHeaders
                            {
                                ContentType = mediaContentType,
                            },
                            TransferOptions = new StorageTransferOptions
                            {
                                InitialTransferSize = 1048576,
                                MaximumConcurrency = 10,
                            }
                        });

                        // IsReady is true because the image bytes are already in storage when the
                        // server is notified.
                        await fanAPI.NotifyContentUploadedAsync(new ContentUploadedDto
                        {
                            PostId = PostId.Value,
                            Publish = true,
                            IsReady = true
                        });

                        creatorProfileCache.TriggerFetchOnNextLoad();
                    }
                    else
                    {
                        // Videos first get their cover uploaded to the thumbnail SAS URI; the
                        // video bytes follow through the background transfer service.
                        BlobClient thumbnailCloudBlockBlob = new BlobClient(ThumbnailSASUri);

                        Stream stream;
						// Without a gallery cover, the cover comes from the page as a data URL;
						// the text after the first comma is the base64 payload, which is decoded
						// into a memory stream.
						if (coverPhotoStream == null)
						{
							string imageUrl = await module.InvokeAsync<string>("getCoverImageDataURL");
							byte[] imageBytes = Convert.FromBase64String(imageUrl.Substring(imageUrl.IndexOf(",") + 1));
							stream = new MemoryStream(imageBytes);
						}
                        else
                        {
                            stream = coverPhotoStream;
                            stream.Position = 0;
                        }

						// Uploads the cover with its gallery MIME type, or as image/png when it
						// came from a video frame.
						await thumbnailCloudBlockBlob.UploadAsync(stream, new BlobUploadOptions
                        {
                            HttpHeaders = new BlobHttpHeaders
                            {
                                ContentType = string.IsNullOrEmpty(coverPhotoContentType)? "image/png" : coverPhotoContentType,
                            },
                            TransferOptions = new StorageTransferOptions
                            {
                                InitialTransferSize = 1048576,
                                MaximumConcurrency = 10,
                            }
                        });

						// Disposes the cover stream, which may be the gallery stream stored in
						// coverPhotoStream.
						await stream.DisposeAsync();

						// IsReady is false because the video itself has not been transferred yet;
						// only the post record and cover exist.
						await fanAPI.NotifyContentUploadedAsync(new ContentUploadedDto
						{
							PostId = PostId.Value,
							Publish = true,
							IsReady = false,
						});

						creatorProfileCache.TriggerFetchOnNextLoad();

						// Inserts the file name between the container path and the SAS query, so
						// "container?token" becomes "container/clip.mp4?token".
						Uri sharedUri = new Uri(sasUri.ToString().Split('?')[0] + "/" + fileName + sasUri.Query);

						// Android hands the transfer service the file path on disk; other
						// platforms pass the open content stream with the extension. Both send
						// block blob headers with the MIME type and the stream length.
						if (deviceInfo.IsAndroid)
						{
							await transferService.Upload(uploadId: PostId.ToString(), requestUrl: sharedUri.ToString(), filePath, new Dictionary<string, string>
							{
								{ "x-ms-blob-type", "BlockBlob" },
								{ "x-ms-blob-content-type", mediaContentType },
								{ "x-ms-version", "2023-11-03" },
								{ "Content-Length", contentStream.Length.ToString() }
							}, cloudBlockBlob, mediaContentType, overrideAPIKey: false, requestData: null);
						}
						else
						{
							await transferService.UploadFromStream(uploadId: PostId.ToString(), requestUrl: sharedUri.ToString(), contentStream, extension, new Dictionary<string, string>
							{
								{ "x-ms-blob-type", "BlockBlob" },
								{ "x-ms-blob-content-type", mediaContentType },
								{ "x-ms-version", "2023-11-03" },
								{ "Content-Length", contentStream.Length.ToString() }
							}, cloudBlockBlob, mediaContentType, overrideAPIKey: false);
						}

						// Normal video posts get a placeholder entry in the profile cache so the
						// profile can show the upload in progress; welcome posts do not.
						if (IsWelcomePost != true)
						{
							// Display temp loading status
							creatorProfileCache.InsertTempUploadingPost((Guid)PostId, isSubscribers ? AccessType.Subscribers : isPayToView ? AccessType.PayToView : AccessType.Public, PostType.Post, mediaContentType.StartsWith("video") ? ContentType.VideoUrl : mediaContentType.StartsWith("image") ? ContentType.ImageUrl : ContentType.NULL);
						}

						// Tells the user the upload continues in the background; on iOS an extra
						// sentence asks them to keep the app running.
						string message = (Localizer["BackgroundUpload.UploadStarting"]).ToString();

						if (deviceInfo.IsiOS)
						{
							message = message + Localizer["BackgroundUpload.KeepAppRunning"].ToString();
						}

						await ShowAlert(message, "", Icon.Info, false);
					}

                    await contentStream.DisposeAsync();
                    // The cast assumes the registered AuthenticationStateProvider is
                    // MyAuthStateProvider; replace set to true keeps this page out of browser
                    // history.
                    var navigateTo = ((MyAuthStateProvider)AuthState).GetCreatorProfileNavigation();
                    Navigation.NavigateTo(navigateTo, false, true);
                }
                else
                {
					// Editing only sends the new caption; media, audience and hashtags stay as
					// they were.
					var res = await fanAPI.UpdateVotingPostAsync(new UpdateVotingPostDto
					{
						Id = PostId.Value,
						Description = Caption,
					});

					if (res.IsSuccess)
					{
						var navigateTo = ((MyAuthStateProvider)AuthState).GetCreatorProfileNavigation();
						Navigation.NavigateTo(navigateTo, false, true);
					}
					else
					{
						_logger.LogWarning(res.Message, "Failed to edit voting post.");
					}
				}
			}
            catch (Exception e)
            {
                try
                {
					// When a post was created but a later step threw, it is deleted right away; a
					// false IsSuccess rethrows the original exception so the inner catch queues it
					// instead.
					if (postId != null && (await fanAPI.DeletePostAsync((Guid)postId)).IsSuccess == false)
					{
						throw;
					}
				}
                catch (Exception)
                {
                    // A failed or throwing delete leaves the post queued for deletion later.
                    if (postId != null)
                    {
						await postManagement.AddPostToDelete((Guid)postId, isPodcast: false);
					}
				}

                if (postId != null)
                {
                    // Clearing PostId makes a retry create a new post instead of taking the
                    // caption-only edit branch.
                    PostId = null;
                }

                await ShowAlert(Localizer["CreatePost.SomethingWentWrong"], Localizer["CreatePost.Oops"], Icon.AlertTriangle, true);
                _logger.LogError(e, "Error while submitting post");
            }
            finally
            {
                // Runs on every path so a stale id can never cause a later failure to delete the
                // wrong post.
                postId = null;
				await ToggleLoading.InvokeAsync(false);
			}
        }

		/// <summary>
		/// Copies the stream into memory, then repeatedly scales the image to 90% of its width and
		/// height and re-encodes it as JPEG until the result is non-empty and at most 1 MiB.
		/// Returns a new stream positioned at its start.
		/// </summary>
		private async Task<Stream> CompressImageAsync(Stream stream)
		{
			MemoryStream memoryStream = new MemoryStream();
			MemoryStream outputStream = new MemoryStream();
			try
			{
				// Copying into memory first gives a seekable buffer whose length the loop can
				// test.
				await stream.CopyToAsync(memoryStream);
				memoryStream.Seek(0, SeekOrigin.Begin);

                using (Image image = await Image.LoadAsync(memoryStream))
				{
					var extension = Path.GetExtension(fileName).ToLower();
					// The encoder is a JPEG encoder whatever the extension, so PNG and other
					// inputs are uploaded as JPEG bytes.
					var imageEncoder = GetEncoderByExtension(extension);

                    // The first pass is entered only because the original bytes in the buffer
                    // exceed 1 MiB; each pass shrinks the same image again, so 4000x3000 becomes
                    // 3600x2700, then 3240x2430, and so on.
                    while (memoryStream.Length <= 0 || memoryStream.Length > 1048576)
					{
						// Empties the buffer so the length test only sees the newly encoded bytes.
						memoryStream.SetLength(0);
                        memoryStream.Position = 0;

                        // ResizeMode.Max keeps the aspect ratio within the 90% box.
                        image.Mutate(x => x.Resize(new ResizeOptions
						{
							Size = new(width: (int)(image.Width * 0.9), height: (int)(image.Height * 0.9)),
							Mode = ResizeMode.Max
						}));

						image.Save(memoryStream, imageEncoder);
					}

                    // The result is copied into outputStream because memoryStream is disposed in
                    // the finally block.
                    memoryStream.Seek(0, SeekOrigin.Begin);
                    await memoryStream.CopyToAsync(outputStream);
					outputStream.Seek(0, SeekOrigin.Begin);

					_logger.LogInformation(message: $"the compressed image size is {outputStream.Length}");

					return outputStream;
				}
            }
            catch (Exception e)
            {
				_logger.LogInformation(e, "Error while compressing content");
				// On any failure the exception is passed on to the caller.
				throw;
			}
			finally
			{
                memoryStream?.Dispose();
			}
		}

		/// <summary>
		/// Builds a data URL from raw bytes, so PNG bytes with "image/png" give
		/// "data:image/png;base64,..." followed by the base64 text.
		/// </summary>
		private string ConvertToDataUrl(byte[] imageBytes, string mimeType)
		{
			string base64Image = Convert.ToBase64String(imageBytes);
			return $"data:{mimeType};base64,{base64Image}";
		}

		/// <summary>
		/// The extension is not examined; a JPEG encoder is returned for every input.
		/// </summary>
		private IImageEncoder GetEncoderByExtension(string extension)
        {
            return new JpegEncoder();
        }

        private void GoToSettings()
        {
            deviceInfo.ShowAppSettings();
        }

        /// <summary>
        /// Asks for upload permissions and opens the picker straight away if they are granted;
        /// StateHasChanged is needed because this runs outside a normal event-handler return.
        /// </summary>
        private async void RequestPermissions()
        {
            hasPermission = await permissionService.RequestPermissionsForUpload();

            if (hasPermission)
            {
                await PickPhotoOrVideo(IsPhoto);
            }

            StateHasChanged();
        }

        /// <summary>
        /// Opens the device picker and, on success, stores the stream, builds a preview object URL
        /// through JavaScript and moves to the caption screen. A null isPhoto means photo. Every
        /// exception is dropped, and the finally block always hides the loader.
        /// </summary>
        private async Task PickPhotoOrVideo(bool? isPhoto)
        {
            try
            {
                // In the welcome post flow the previous content stays marked as selected while the
                // picker is open.
                if (!(IsWelcomePost == true))
                {
                    hasSelectedContent = false;
                }

                var result = await mediaService.PickPhotoOrVideo(isPhoto ?? true, false);

                // Known error codes show a matching alert; an unknown non-empty code shows no
                // alert but still blocks the success branch below.
                switch (result.Error)
                {
                    case "duration":
                        // The limit in seconds is humanized to two units, so 90 becomes "1 minute,
                        // 30 seconds".
                        var duration = TimeSpan.FromSeconds(userProvider.MaxVideoDuration).Humanize(2);
                        await ShowAlert(string.Format(Localizer["CreatePost.MaxDuration"], duration), Localizer["CreatePost.Oops"], Icon.AlertTriangle, false);
                        break;
                    case "size":
                        await ShowAlert(string.Format(Localizer["CreatePost.WrongSize"], userProvider.MaxVideoSize), Localizer["CreatePost.Oops"], Icon.AlertTriangle, false);
                        break;
                    case "error":
                        await ShowAlert(Localizer["CreatePost.SomethingWentWrong"], Localizer["CreatePost.Oops"], Icon.AlertTriangle, false);
                        break;
                    case "format":
                        await ShowAlert(Localizer["CreatePost.UnsupportedFormat"], Localizer["CreatePost.Oops"], Icon.AlertTriangle, false);
                        break;
                    case "none":
                        await ShowAlert(Localizer["CreatePost.SelectContent"], Localizer["CreatePost.Oops"], Icon.AlertTriangle, false);
                        break;
                }

                if (result.Stream != null && string.IsNullOrEmpty(result.Error))
                {
                    showProcessingFileLoader = true;
                    StateHasChanged();
                    // This stream is kept for SavePost, so it must stay open after JavaScript
                    // reads it.
                    contentStream = result.Stream;

					// leaveOpen true stops the JavaScript read from disposing the stream that
					// SavePost will upload.
					var dotNetStreamReference = new DotNetStreamReference(stream: result.Stream, leaveOpen: true);

					// The module is null before the first render and must not be used after
					// GoBack, so either case skips the preview URL and leaves the selection unset.
					if (module is not null && !goingBack)
                    {
						string imageUrl = await module.InvokeAsync<string>("createUrlFromStream", dotNetStreamReference, result.ContentType);

						takenImage = imageUrl;

						// For videos the URL moves to videoBlob and takenImage is cleared until a
						// cover is chosen; the cover menu is rebuilt for the new video.
						if (result.ContentType.StartsWith("video"))
                        {
							videoBlob = takenImage;
							takenImage = "";
							contentId = Guid.NewGuid();
							MenuOptionTextsCover = new List<string>
							{
								"Choose frame from video",
								"Add from gallery",
							};
							IconsCover = new List<string>
							{
								"video-cover",
								"upload",
							};
							EventsCover = new List<string>
							{
								"SelectCoverFromVideo",
								"SelectCoverFromGallery"
							};
							ColorsCover = new List<string>
							{
								"mid-green",
								"mid-green",
							};
						}

						// These fields feed SavePost: fileName keys the SAS URI map, filePath
						// feeds the Android upload and mediaContentType picks the upload path.
						fileName = result.FileName;
						filePath = result.FileFullPath;
						coverImageDisplay = "";
						mediaContentType = result.ContentType;
						hasSelectedContent = true;
						showPostCaption = true;
						showOptionsPreview = false;
						seePreview = false;

						StateHasChanged();

                        if (!goingBack)
                        {
							WeakReferenceMessenger.Default.Send(new UpdateStatusBarMessage(new StatusBarUpdate
							{
								StatusBarColor = StatusBarColorUpdate.Dark,
								NavigationBarColor = NavigationBarColorUpdate.Dark,
								RestoreNavigationbarHeight = true,
							}));
                        }
					}
				}
            }
            catch (Exception)
            {
            }
            finally
            {
                // Runs even after a failure or cancelled pick, so the processing loader never
                // stays up; zoom is set up only while the page is still active.
                showProcessingFileLoader = false;
                StateHasChanged();
                if (module is not null && !goingBack)
                {
                    await module.InvokeVoidAsync("initializeZoom");
                }
            }
        }

        private void ShowCoverDrawer()
        {
            bottomMenuCover.ShowOffCanvas(false);
        }

        /// <summary>
        /// Opens frame-picking mode with light bars and clears the measured ratio and shown cover
        /// so a new frame can be chosen.
        /// </summary>
        private void StartCoverSelection()
        {
			WeakReferenceMessenger.Default.Send(new UpdateStatusBarMessage(new StatusBarUpdate
			{
				RestoreNavigationbarHeight = true,
				StatusBarColor = StatusBarColorUpdate.White,
                NavigationBarColor = NavigationBarColorUpdate.White,
			}));

			toSetVideoCover = true;
			isSelectingCover = true;
			showPostCaption = false;
			Ratio = 0;
			coverImageDisplay = "";
		}

		/// <summary>
		/// Grabs the current video frame as the cover through JavaScript. An empty result keeps the
		/// selection mode open and shows a red alert; otherwise the frame replaces any gallery
		/// cover.
		/// </summary>
		private async Task SelectCoverImage()
		{
			await ToggleLoading.InvokeAsync(true);

            var videoElement = videoPlayerRef.GetVideoElement();
            var imageUrl = await module.InvokeAsync<string>("getCoverImage", false, videoElement);

			// The loader is hidden before returning so a failed grab does not leave it on screen.
			if (string.IsNullOrEmpty(imageUrl))
			{
				await ToggleLoading.InvokeAsync(false);
                WeakReferenceMessenger.Default.Send(new ShowAlertMessage(new AlertObject
                {
                    AlertMessage = Localizer["CreatePost.CoverPhotoNotSelected"],
                    IconToShow = Icon.AlertTriangle,
                    IsRedBackground = true
				}));
                return;
			}

			WeakReferenceMessenger.Default.Send(new UpdateStatusBarMessage(new StatusBarUpdate
			{
				RestoreNavigationbarHeight = true,
				StatusBarColor = StatusBarColorUpdate.Dark,
				NavigationBarColor = NavigationBarColorUpdate.Dark,
			}));

			takenImage = imageUrl;
			coverImageDisplay = takenImage;
			isSelectingCover = false;
			showPostCaption = true;
            isSelectingCover = false;
            videoCoverFirstSet = true;
            toSetVideoCover = false;
            // Clearing the gallery stream makes SavePost read this frame through
            // getCoverImageDataURL and upload it as image/png.
            coverPhotoStream = null;
            coverPhotoContentType = "";

			await ToggleLoading.InvokeAsync(false);
		}

		/// <summary>
		/// Picks an image as the video cover, storing its stream and MIME type for SavePost and
		/// showing it through an object URL. Picker errors are reported the same way as in
		/// PickPhotoOrVideo.
		/// </summary>
		private async Task SelectCoverFromGallery()
		{
			var result = await mediaService.PickPhotoOrVideo(true, false);

			switch (result.Error)
			{
				case "duration":
					var duration = TimeSpan.FromSeconds(userProvider.MaxVideoDuration).Humanize(2);
					await ShowAlert(string.Format(Localizer["CreatePost.MaxDuration"], duration), Localizer["CreatePost.Oops"], Icon.AlertTriangle, false);
					break;
				case "size":
					await ShowAlert(string.Format(Localizer["CreatePost.WrongSize"], userProvider.MaxVideoSize), Localizer["CreatePost.Oops"], Icon.AlertTriangle, false);
					break;
				case "error":
					await ShowAlert(Localizer["CreatePost.SomethingWentWrong"], Localizer["CreatePost.Oops"], Icon.AlertTriangle, false);
					break;
				case "format":
					await ShowAlert(Localizer["CreatePost.UnsupportedFormat"], Localizer["CreatePost.Oops"], Icon.AlertTriangle, false);
					break;
				case "none":
					await ShowAlert(Localizer["CreatePost.SelectContent"], Localizer["CreatePost.Oops"], Icon.AlertTriangle, false);
					break;
			}

			if (result.Stream != null && string.IsNullOrEmpty(result.Error))
			{
                coverPhotoStream = result.Stream;
                coverPhotoContentType = result.ContentType;

				// leaveOpen keeps coverPhotoStream usable for SavePost after JavaScript reads it
				// for the preview.
				var dotNetStreamReference = new DotNetStreamReference(stream: result.Stream, leaveOpen: true);

				string imageUrl = await module.InvokeAsync<string>("createUrlFromStream", dotNetStreamReference, result.ContentType);

				takenImage = imageUrl;

				StateHasChanged();
			}
		}

		/// <summary>
		/// Shows the discard confirmation and tints both system bars to match it.
		/// </summary>
		private void ShowDiscardPrompt()
        {
			showDiscardPrompt = true;
			WeakReferenceMessenger.Default.Send(new UpdateStatusBarMessage(new StatusBarUpdate
			{
				StatusBarColor = StatusBarColorUpdate.RedClear,
                NavigationBarColor = NavigationBarColorUpdate.RedClear,
			}));
		}

		/// <summary>
		/// In the welcome post flow, back returns to the preview and options; for new posts it asks
		/// before discarding the selection.
		/// </summary>
		private void BackFromPostCaption()
		{
			if (IsWelcomePost == true)
			{
				showPostCaption = false;
                showOptionsPreview = true;
                seePreview = true;

                WeakReferenceMessenger.Default.Send(new UpdateStatusBarMessage(new StatusBarUpdate
                {
                    StatusBarColor = StatusBarColorUpdate.White,
                    NavigationBarColor = NavigationBarColorUpdate.White,
                    RestoreNavigationbarHeight = true,
                    FullScreenEnabled = true
                }));
            }
			else
			{
				ShowDiscardPrompt();
			}
		}

		/// <summary>
		/// Closes the discard prompt and restores the dark bars of the caption screen.
		/// </summary>
		private void CancelDiscard()
        {
			showDiscardPrompt = false;
            WeakReferenceMessenger.Default.Send(new UpdateStatusBarMessage(new StatusBarUpdate
            {
                StatusBarColor = StatusBarColorUpdate.Dark,
                NavigationBarColor = NavigationBarColorUpdate.Dark,
            }));
        }

		private void CancelDeletePrompt()
        {
			showDeletePrompt = false;
		}

		/// <summary>
		/// Resets every selection, cover, caption, hashtag and ratio field so the page behaves as
		/// if nothing had been picked, and restores light bars. Streams are set to null without
		/// being disposed here.
		/// </summary>
		private async void Discard()
        {
            contentStream = null;
            mediaContentType = "";
            coverPhotoStream = null;
            coverPhotoContentType = "";
            contentId = System.Guid.Empty;
			takenImage = "";
			showDiscardPrompt = false;
			hasSelectedContent = false;
			videoBlob = "";
			videoCoverFirstSet = false;
			showPostCaption = false;
			coverImageDisplay = "";
			Caption = "";
			captionLength = "0";
			Ratio = 0;
			selectedHashtags = "";
			filePath = "";
			hashtagSuggestions = new List<string>();

			WeakReferenceMessenger.Default.Send(new UpdateStatusBarMessage(new StatusBarUpdate
			{
				StatusBarColor = StatusBarColorUpdate.White,
				NavigationBarColor = NavigationBarColorUpdate.White,
				RestoreNavigationbarHeight = true,
			}));
		}

        /// <summary>
        /// Moves to the caption screen. On the first entry for a selection it measures the aspect
        /// ratio through JavaScript and, when cover selection was requested, grabs a default video
        /// frame; videoCoverFirstSet stops this work being repeated.
        /// </summary>
        private async void ShowPostCaption()
        {
			WeakReferenceMessenger.Default.Send(new UpdateStatusBarMessage(new StatusBarUpdate
			{
				StatusBarColor = StatusBarColorUpdate.Dark,
				NavigationBarColor = NavigationBarColorUpdate.Dark,
				RestoreNavigationbarHeight = true
			}));

			await ToggleLoading.InvokeAsync(true);

			if (!videoCoverFirstSet)
			{
				if (mediaContentType.StartsWith("video"))
				{
					// Only a video with cover selection requested gets a frame grabbed here; the
					// true argument differs from the false passed by SelectCoverImage.
					if (toSetVideoCover)
					{
						var videoElement = videoPlayerRef.GetVideoElement();
						var imageUrl = await module.InvokeAsync<string>("getCoverImage", true, videoElement);

						takenImage = imageUrl;
						coverImageDisplay = takenImage;
					}

					videoCoverFirstSet = true;
					var thumbnailRatio = await module.InvokeAsync<double>("getVideoRatio");
					Ratio = thumbnailRatio;
				}
				else if (mediaContentType.StartsWith("image"))
				{
					var imageRatio = await module.InvokeAsync<double>("getImageRatio");
					Ratio = imageRatio;
					videoCoverFirstSet = true;
				}
			}

			showPostCaption = true;
		
			await ToggleLoading.InvokeAsync(false);
			StateHasChanged();
		}

		/// <summary>
		/// The audience screen opens only when an image or cover exists, so a video must have a
		/// cover first.
		/// </summary>
		private void ShowPostAudience()
        {
			if (!string.IsNullOrEmpty(takenImage))
            {
				showPostCaption = false;
                showAudience = true;
            }
		}

        private void BackToCaption()
        {
            showAudience = false;
            showPostCaption = true;
        }

        /// <summary>
        /// Leaves the caption screen with light bars; a welcome post with an id goes back to its
        /// preview, while a new post drops its measured ratio and shown cover.
        /// </summary>
        private void BackToPostCreation()
        {
            WeakReferenceMessenger.Default.Send(new UpdateStatusBarMessage(new StatusBarUpdate
            {
                RestoreNavigationbarHeight = true,
                StatusBarColor = StatusBarColorUpdate.White,
                NavigationBarColor = NavigationBarColorUpdate.White,
            }));

			if (IsWelcomePost == true)
			{
                if (PostId is not null)
                {
                    seePreview = true;
                    showOptionsPreview = true;
                }
			}
			else
            {
                Ratio = 0;
                coverImageDisplay = "";
            }

            showPostCaption = false;
        }

        /// <summary>
        /// Switches to the full-screen preview and shows the current image or cover as its display
        /// image.
        /// </summary>
        private async Task SeePreview()
        {
            WeakReferenceMessenger.Default.Send(new UpdateStatusBarMessage(
                new StatusBarUpdate { FullScreenEnabled = true, RestoreNavigationbarHeight = true, NavigationBarColor = NavigationBarColorUpdate.White }));

			showPostCaption = false;
            showAudience = false;
            seePreview = true;
            coverImageDisplay = takenImage;
        }

        /// <summary>
        /// Leaves the preview for the screen it came from: the caption for voting accounts, welcome
        /// posts and cover selection, and the audience screen otherwise.
        /// </summary>
        private async void CancelPreview()
        {
			WeakReferenceMessenger.Default.Send(new UpdateStatusBarMessage(new StatusBarUpdate
			{
				StatusBarColor = StatusBarColorUpdate.Dark,
				NavigationBarColor = NavigationBarColorUpdate.Dark,
				RestoreNavigationbarHeight = true
			}));

			if (userProvider.VotingActivated || IsWelcomePost == true)
            {
				showPostCaption = true;
			}
			else if (isSelectingCover)
			{
				showPostCaption = true;
			}
			else
            {
				showAudience = true;
			}

			isSelectingCover = false;
			seePreview = false;
        }

        /// <summary>
        /// Updates the length counter and text direction on each keystroke and asks JavaScript to
        /// resize the field.
        /// </summary>
        private void CaptionInputChanged(ChangeEventArgs args)
        {
            captionLength = String.Format("{0:N0}", ((string)args.Value).Length);
            // Direction changes only at lengths 0 and 1: an empty field goes back to the language
            // default, the first character switches to "auto", and longer text keeps whatever was
            // set.
            if (((string)args.Value).Length == 0 || ((string)args.Value).Length == 1)
            {
                if(((string)args.Value).Length > 0)
                {
                    textfielddir = "auto";
                }
                else
                {
                     textfielddir = language == "ar" ? "rtl" : "ltr";
                }
            }
            module.InvokeVoidAsync("autoResize");
        }

        /// <summary>
        /// Returns true, which disables posting, only when pay-to-view is chosen and the prices are
        /// invalid. Both prices must be set, public at least 2, subscribers at least 1, below
        /// public and at least half of it: public 10 with subscribers 6 is allowed, while
        /// subscribers 4 (under 5) or 10 (not below 10) disable it.
        /// </summary>
        private bool CheckAudiencePostButtonDisabled()
        {
            if (isPayToView && !(SubscribersAmount.HasValue && PublicAmount.HasValue
                && 
                !(SubscribersAmount >= PublicAmount || 
                    SubscribersAmount < ((decimal)PublicAmount.GetValueOrDefault())
                    * (decimal)0.5
                    || PublicAmount < 2 || SubscribersAmount < (decimal)1.0)))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Parses the public price from the input; whole numbers are stored, and text such as
        /// "12.5", "abc" or a value past the int range throws, so JavaScript puts the last valid
        /// value back into the field.
        /// </summary>
        private async void HandlePublicInputChange(ChangeEventArgs e)
        {
            // Check if the input value is empty or null
            if (string.IsNullOrWhiteSpace(e.Value?.ToString()))
            {
                PublicAmount = null; // Reset to null when no value is present
                return; // Exit the function early
            }

            // Try to convert the input value to an integer
            try
            {
                int value = Convert.ToInt32(e.Value);
                PublicAmount = value; // Update the value if conversion is successful
            }
            catch (Exception)
            {
                // Handle the case where the value is not a valid integer (e.g., "Age: 12")

                // Revert to the last valid value or null if it's invalid
                await module.InvokeVoidAsync("updatePublicAmount", PublicAmount); // Revert the input to the previous valid value or null
            }
        }

        /// <summary>
        /// Same parsing as the public price, applied to the subscribers price.
        /// </summary>
        private async void HandleSubscribersInputChange(ChangeEventArgs e)
        {
            // Check if the input value is empty or null
            if (string.IsNullOrWhiteSpace(e.Value?.ToString()))
            {
                SubscribersAmount = null; // Reset to null when no value is present
                return; // Exit the function early
            }

            // Try to convert the input value to an integer
            try
            {
                int value = Convert.ToInt32(e.Value);
                SubscribersAmount = value; // Update the value if conversion is successful
            }
            catch (Exception)
            {
                // Handle the case where the value is not a valid integer (e.g., "Age: 12")

                // Revert to the last valid value or null if it's invalid
                await module.InvokeVoidAsync("updateSubscribersAmount", SubscribersAmount); // Revert the input to the previous valid value or null
            }
        }

        private void CaptionChanged(ChangeEventArgs args)
        {
            Caption = args.Value.ToString();
        }

		/// <summary>
		/// Public posts carry no prices, so both amounts are cleared.
		/// </summary>
		private void SelectPublic()
		{
			isSubscribers = false;
			isPayToView = false;
			isPublic = true;
            PublicAmount = null;
            SubscribersAmount = null;
		}

		/// <summary>
		/// Ignored until CheckHasSubscriptionCreated has found a subscription price; otherwise it
		/// switches to subscribers and clears both prices.
		/// </summary>
		private void SelectSubscribers()
		{
            if (!disableSubscriptionSelection)
            {
                isPublic = false;
                isPayToView = false;
                isSubscribers = true;
                PublicAmount = null;
                SubscribersAmount = null;
            }
		}

        /// <summary>
        /// Keeps any prices already typed so switching back to pay-to-view restores them.
        /// </summary>
        private void SelectPayToView()
        {
            isPublic = false;
            isSubscribers = false;
            isPayToView = true;
        }

		private void VideoPlayingStatusChanged(bool playStatus)
		{
			videoIsPlaying = playStatus;
		}

		private void PauseVideo()
		{
            videoPlayerRef.PauseVideo();
		}

		private void PlayVideo()
		{
            videoPlayerRef.PlayVideo();
		}

        /// <summary>
        /// Publishes the alert through the weak reference messenger for whatever recipient is
        /// registered for ShowAlertMessage; nothing is awaited inside.
        /// </summary>
        private async Task ShowAlert(string message, string title, Icon icon = Icon.AlertTriangle, bool isRedBackground = false)
        {
            WeakReferenceMessenger.Default.Send(new ShowAlertMessage(new AlertObject
            {
                AlertMessage = message,
                AlertTitle = title,
                IconToShow = icon,
                IsRedBackground = isRedBackground
            }));
        }

        private void ShowWelcomePostOptions()
        {
			bottomMenu.ShowOffCanvas(false);
		}

		/// <summary>
		/// Routes menu taps by event name; the names come from the Events and EventsCover lists
		/// built for the two bottom menus.
		/// </summary>
		private async void BottomMenuCallback(string eventName)
		{
			switch (eventName)
			{
				case "Edit":
					EditWelcomePost();
					break;
				case "UploadNewPhoto":
					await UploadNewWelcomePost(true);
					break;
				case "UploadNewVideo":
					await UploadNewWelcomePost(false);
					break;
				case "Delete":
					showDeletePrompt = true;
					break;

				case "SelectCoverFromVideo":
					StartCoverSelection();
					break;
				case "SelectCoverFromGallery":
					// The returned task is not awaited, so this handler finishes before the
					// gallery pick does.
					SelectCoverFromGallery();
					break;
			}
		}

		/// <summary>
		/// Leaves the welcome post preview for the caption screen with dark bars so the caption can
		/// be edited.
		/// </summary>
		private void EditWelcomePost()
        {
            seePreview = false;
            showOptionsPreview = false;
            showPostCaption = true;
			WeakReferenceMessenger.Default.Send(new UpdateStatusBarMessage(new StatusBarUpdate
			{
				StatusBarColor = StatusBarColorUpdate.Dark,
				NavigationBarColor = NavigationBarColorUpdate.Dark,
			}));
		}

		/// <summary>
		/// Replaces the current URL with the welcome route without a post id, so PostId becomes
		/// null and SavePost creates a new welcome post. For a photo the URI is
		/// "/post-creation/True/true/", since null interpolates as empty text.
		/// </summary>
		private async Task UploadNewWelcomePost(bool isPhoto)
        {
            Navigation.NavigateTo($"/post-creation/{isPhoto}/true/{null}", false, true);

			// The picker opens right after navigating, from this same component instance.
			await PickPhotoOrVideo(isPhoto);
        }

        /// <summary>
        /// Deletes the welcome posts through the API and leaves the page only on success; a failure
        /// shows nothing.
        /// </summary>
        private async void DeleteWelcomePost()
        {
            var result = await fanAPI.DeleteWelcomePosts();

            if (result.IsSuccess)
            {
                await GoBack();
            }
        }

        /// <summary>
        /// Enables the subscribers audience when the subscription price lookup succeeds; any
        /// failure keeps it disabled.
        /// </summary>
        private async Task CheckHasSubscriptionCreated()
        {
            var result = await fanAPI.GetSubscriptionPriceAsync();

            if (result.IsSuccess)
            {
                disableSubscriptionSelection = false;
            }
        }

        /// <summary>
        /// Replaces the last space-separated word of the hashtag text with the chosen suggestion,
        /// so "#fun #ca" with "#cats" becomes "#fun #cats". A result longer than hashtagsMaxLength
        /// is dropped and the text stays unchanged.
        /// </summary>
        private void SetHashTag(string tag)
        {
            string[] words = selectedHashtags.Split(" ", StringSplitOptions.RemoveEmptyEntries);
            words[words.Length - 1] = tag;
            string modifiedMessage = String.Join(" ", words);

            if (modifiedMessage.Length > hashtagsMaxLength)
            {
                return;
            }

            selectedHashtags = modifiedMessage;
            hashtagSuggestions = new List<string>();
            StateHasChanged();
            // Focus goes back to the hashtag field so typing can continue after a suggestion is
            // picked.
            hashtagField?.Focus();
        }

        /// <summary>
        /// Stores the typed hashtag text and fetches suggestions for its last word. Suggestions are
        /// cleared when the text is empty, ends with a space, is at the length limit or the request
        /// fails.
        /// </summary>
        private async Task OnHandleHashtagSuggestions(string searchText)
        {
            selectedHashtags = searchText;
            if (!string.IsNullOrEmpty(searchText) && !searchText.EndsWith(" ") && selectedHashtags.Length < hashtagsMaxLength)
            {
                string[] words = searchText.Split(" ", StringSplitOptions.RemoveEmptyEntries);
                if (words.Length > 0)
                {
                    string word = words[words.Length - 1];
                    // Suggestions are requested for a word with a leading '#', so "ca" is sent as
                    // "#ca".
                    word = !word.StartsWith("#") ? "#" + word : word;
                    var response = await fanAPI.GetHashtagSuggestionsAsync(5, word);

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
        /// Hashtag input reference, used to give focus back after a suggestion is picked.
        /// </summary>
        Blazorise.MemoEdit hashtagField;
        private List<string> hashtagSuggestions = new List<string>();
        /// <summary>
        /// Raw hashtag text as typed, such as "#fun #cat"; SavePost turns it into "#fun,#cat".
        /// </summary>
        private string selectedHashtags = "";

        /// <summary>
        /// Upper limit for the hashtag text, checked by SetHashTag and before fetching suggestions.
        /// </summary>
        private int hashtagsMaxLength = 100;

		/// <summary>
		/// Marks the page as leaving before navigating, so a picker call still running skips its
		/// JavaScript work, then restores the nav bar and returns to the previous page from
		/// history.
		/// </summary>
		private async Task GoBack()
		{
			goingBack = true;
			await ToggleNav.InvokeAsync("voting-nav-bar");
			Navigation.NavigateTo(historyState.PopPage(), false);
		}

		/// <summary>
		/// Disposal of the JavaScript module is started but not awaited, since Dispose is
		/// synchronous; a null module means it was never imported.
		/// </summary>
		public void Dispose()
		{
			module?.DisposeAsync();
		}
	}
}
