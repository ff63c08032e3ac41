/*
 * A Blazor page for one episode of a creator's series. It shows the episode from its parameters
 * and offers a bottom menu to edit, share or delete it. Edits live in private fields seeded by
 * InitializeInputFields, and UpdateEpisode saves them: it sends the text fields through fanAPI,
 * then, if a new cover was picked, asks for an upload SAS URI, shrinks the image, uploads it with
 * BlobClient and notifies the API. Sharing asks the Branch SDK for a short link, which comes back
 * through ReceivedUrl or UrlRequestError. Prompts and preview recolour or resize the system bars
 * through WeakReferenceMessenger messages. The JS module imported on first render must exist
 * before autoResize or createUrlFromStream is called.
 */
using Azure.Storage.Blobs;
using Azure.Storage.Blobs.Models;
using BranchSDK;
using Blazorise;
using CommunityToolkit.Mvvm.Messaging;
using Humanizer;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Localization;
using Microsoft.JSInterop;
using Renvalin.Components.Alert;
using Renvalin.Components.BottomMenu;
using Renvalin.Domain.Shared.APIService;
using Renvalin.Domain.Shared.Base;
using Renvalin.FanGateway.Contracts;
using Renvalin.FanGateway.Contracts.Voting.Requests;
using Renvalin.Post.Shared;
using Renvalin.Services.PostService.Application.Contracts.Requests;
using Renvalin.Shared;
using Renvalin.Shared.History;
using Renvalin.Shared.Resources;
using Renvalin.Shared.UserState.CreatorProfile;
using SixLabors.ImageSharp;
using SixLabors.ImageSharp.Formats;
using SixLabors.ImageSharp.Formats.Jpeg;
using SixLabors.ImageSharp.Processing;
using System.Collections.Generic;
using System.Globalization;


namespace Renvalin.Pages.Maui.Post
{

    [Microsoft.AspNetCore.Authorization.Authorize]
    [Route("/episode-details/{PostId:guid?}")]
    public partial class EpisodeDetails : IBranchUrlInterface
    {
        [Inject]
        private IMyDeviceInfo deviceInfo { get; set; }

        [Inject]
        private IShareService shareService { get; set; }

        [Inject]
        private UserProvider userProvider { get; set; }

        [Inject]
        IStringLocalizer<Texts> Localizer { get; set; }

        [Inject]
        private HistoryState historyState { get; set; }


        /// <summary>
        /// Cascading callback that the long-running actions here invoke with true before their work
        /// and with false when it ends.
        /// </summary>
        [CascadingParameter]
        protected EventCallback<bool> ToggleLoading { get; set; }

        /// <summary>
        /// Invoked once in OnInitializedAsync with a fixed value before the page sets up its own
        /// header.
        /// </summary>
        [CascadingParameter]
        protected EventCallback<string> ToggleNav { get; set; }

        [Inject]
        private IDeviceStatusBarService statusBarService { get; set; }

        /// <summary>
        /// When a parent binds this, Back reports hasMadeChanges through it instead of popping the
        /// history stack.
        /// </summary>
        [Parameter]
        public EventCallback<bool> OnBack { get; set; }

        /// <summary>
        /// Optional route segment. UpdateEpisode, DeleteEpisode and the cover request read
        /// PostId.Value, so those paths need it set.
        /// </summary>
        [Parameter]
        public Guid? PostId { get; set; }

        [Parameter]
        public string CoverPhotoUrl { get; set; }

        [Parameter]
        public string Title { get; set; }

        [Parameter]
        public string Description { get; set; }

        [Parameter]
        public DateTime CreatedDate { get; set; }

        [Parameter]
        public ContentType ContentType { get; set; }

        [Parameter]
        public int? Order { get; set; }

        [Parameter]
        public int? DurationInSeconds { get; set; }

        [Parameter]
        public string ContentURL { get; set; }

        [Parameter]
        public string SeriesCoverPhoto { get; set; }

        [Parameter]
        public string SeriesTitle { get; set; }

        [Parameter]
        public int? NumberOfEpisodes { get; set; }

        [Parameter]
        public Renvalin.Post.Shared.PostStatus Status { get; set; }

        /// <summary>
        /// Comma-separated list. InitializeInputFields turns the commas into spaces for editing, so
        /// "#rock,#jazz" becomes "#rock #jazz".
        /// </summary>
        [Parameter]
        public string Hashtags { get; set; }

        /// <summary>
        /// When true, the editor opens on init, and DiscardEpisode leaves the page after a discard
        /// or a successful save instead of returning to the details view.
        /// </summary>
        [Parameter]
        public bool StraightToEdit { get; set; }

        [Inject]
        private IJSRuntime JS { get; set; }

        [Inject]
        private IFanAPI fanAPI { get; set; }

        [Inject]
        private Microsoft.AspNetCore.Components.NavigationManager Navigation { get; set; }

        [Inject]
        private IMediaService mediaService { get; set; }
        /// <summary>
        /// Safe-area insets read once in OnInitializedAsync for the header layout.
        /// </summary>
        private double headerTopPadding;
        private double headerBottomPadding;

        [Inject]
        private Renvalin.Shared.UserState.CreatorProfile.CreatorProfileCache creatorProfileCache { get; set; }

        /// <summary>
        /// These four lists are read by index together. Events names must match the cases in
        /// BottomMenuCallback, and MenuOptionTexts is filled in the same order by
        /// InitializeMenuTexts.
        /// </summary>
        private List<string> MenuOptionTexts = new List<string>();
        private List<string> Icons = new List<string> { "edit", "share", "trash" };
        private List<string> Events = new List<string> { "Edit", "Share", "Delete"};
        private List<string> Colors = new List<string> { "mid-green", "mid-green", "red" };
        /// <summary>
        /// showEditEpisode and seePreview are switched as a pair by SeePreview and CancelPreview,
        /// so at most one of them is set by those paths.
        /// </summary>
        private bool showEditEpisode = false;
        private bool seePreview = false;

        private string EpisodeTitle = "";
        private int EpisodeTitleMaxLength = 100;
        /// <summary>
        /// Character count shown to the user, formatted with N0 grouping: a 1234-character text
        /// shows as "1,234" in an English culture.
        /// </summary>
        private string episodeTitleLength = "0";


        private string EpisodeDescription = "";
        private int EpisodeDescriptionMaxLength = 800;
        private string episodeDescriptionLength = "0";

        /// <summary>
        /// Text direction for the fields: "auto" once text exists, otherwise "rtl" or "ltr" from
        /// language.
        /// </summary>
        private string episodetitledir = "";
        private string episodedescriptiondir = "";

        /// <summary>
        /// Filled by the render pass, so they stay null until first render. OnAfterRenderAsync
        /// checks them before resizing.
        /// </summary>
        ElementReference? episodeTitleField;
        ElementReference? episodeDescriptionField;
        MemoEdit episodeHashtagField = null;

        private List<string> episodeHashtagSuggestions = new List<string>();
        /// <summary>
        /// Space-separated hashtags as typed. UpdateEpisode reformats them to the comma form on
        /// save.
        /// </summary>
        private string episodeSelectedHashtags = "";
        private int episodeHashtagsMaxLength = 100;

        /// <summary>
        /// Cover picked by StartEpisodeCoverSelection and kept open until UpdateEpisode uploads it.
        /// DiscardEpisode clears the reference.
        /// </summary>
        private Stream episodeCoverContentStream = null;
        private string episodeCoverMediaContentType = "";
        private string episodeCoverImageDisplay = "";
        private string fileName = "";

        /// <summary>
        /// &amp;&amp; binds tighter than ||, and the conditional operator binds last, so the whole
        /// || is the test. The default thread UI culture wins when set; otherwise the current UI
        /// culture is used. A name such as "ar-SA" gives "ar", and anything else gives "en".
        /// </summary>
        private string language = System.Globalization.CultureInfo.DefaultThreadCurrentUICulture == null && System.Globalization.CultureInfo.CurrentUICulture.Name.StartsWith("ar") || System.Globalization.CultureInfo.DefaultThreadCurrentUICulture != null && System.Globalization.CultureInfo.DefaultThreadCurrentUICulture.Name.StartsWith("ar") ? "ar" : "en";

        /// <summary>
        /// Set by InitializeInputFields and consumed once by the next OnAfterRenderAsync, so the
        /// textareas are resized after their values change.
        /// </summary>
        private bool resizeTextFields = false;

        private IJSObjectReference module;
        private Renvalin.Components.BottomMenu.BottomMenu bottomMenu;
        private bool showDiscardPrompt = false;

        private bool showDeleteEpisodePrompt = false;

        /// <summary>
        /// Becomes true after a successful save or delete, and is handed to OnBack so the parent
        /// can decide whether to reload.
        /// </summary>
        private bool hasMadeChanges = false;

        /// <summary>
        /// The JS module is imported on the first render only. Resizing also waits for the element
        /// references, which exist only after render.
        /// </summary>
        protected override async Task OnAfterRenderAsync(bool firstRender)
        {
            if (firstRender)
            {
                module = await JS.InvokeAsync<IJSObjectReference>
          ("import", "./_content/Renvalin.Pages.Maui/Post/EpisodeDetails.razor.js");
            }
            if (module != null && resizeTextFields && episodeTitleField != null && episodeDescriptionField != null)
            {
                // The flag is cleared before the calls, so each InitializeInputFields run resizes
                // the fields once rather than on every later render.
                resizeTextFields = false;
                module.InvokeVoidAsync("autoResize", episodeTitleField);
                module.InvokeVoidAsync("autoResize", episodeDescriptionField);
            }
        }

        protected override async Task OnInitializedAsync()
        {
            await ToggleNav.InvokeAsync("voting-nav-bar-none");

            // Restores the bar heights and sets dark status-bar text on primary-coloured bars for
            // this page.
            WeakReferenceMessenger.Default.Send(new Renvalin.Shared.UpdateStatusBarMessage(new Renvalin.Shared.StatusBarUpdate()
            {
                RestoreStatusBarHeight = true,
                StatusBarStyle = Renvalin.Shared.StatusBarStyleUpdate.Dark,
                StatusBarColor = Renvalin.Shared.StatusBarColorUpdate.Primary,
                RestoreNavigationbarHeight = true,
                NavigationBarColor = Renvalin.Shared.NavigationBarColorUpdate.Primary
            }));

            headerTopPadding = statusBarService.GetSafeAreaTop();
            headerBottomPadding = statusBarService.GetSafeAreaBottom();

            // Menu texts and edit fields are seeded before StraightToEdit opens the editor, so it
            // opens with the parameter values filled in.
            InitializeMenuTexts();
            InitializeInputFields();

            if (StraightToEdit)
            {
                showEditEpisode = true;
            }
        }

        /// <summary>
        /// With reset true, the edit fields are copied from the parameters. With false, used after
        /// a successful save, the edited values stay and only the counters, directions and the
        /// resize flag are recomputed. For example, Title "Ep 1" gives EpisodeTitle "Ep 1", length
        /// "4" and direction "auto".
        /// </summary>
        private void InitializeInputFields(bool reset = true)
        {
            if (reset)
            {
                EpisodeTitle = Title ?? "";
                EpisodeDescription = Description ?? "";

                episodeCoverImageDisplay = CoverPhotoUrl;

                // Empty or null Hashtags leaves episodeSelectedHashtags as it was.
                if (!string.IsNullOrEmpty(Hashtags))
                {
                    episodeSelectedHashtags = Hashtags.Replace(",", " ");
                }
            }

            episodeTitleLength = string.Format("{0:N0}", EpisodeTitle.Length);
            episodeDescriptionLength = string.Format("{0:N0}", EpisodeDescription.Length);

            episodetitledir = (EpisodeTitle.Length > 0) ? "auto" : (language == "ar") ? "rtl" : "ltr";
            episodedescriptiondir = (EpisodeDescription.Length > 0) ? "auto" : (language == "ar") ? "rtl" : "ltr";

            resizeTextFields = true;
        }

        private void InitializeMenuTexts()
        {
            MenuOptionTexts = new List<string>
            {
                Localizer["PodcastManagement.EditEpisode"],
                Localizer["PodcastManagement.ShareEpisode"],
                Localizer["PodcastManagement.DeleteEpisode"],
            };
        }

        /// <summary>
        /// bottomMenu is bound by the markup and is null before render, so the call is skipped
        /// then.
        /// </summary>
        private void ShowEpisodeOptions()
        {
            bottomMenu?.ShowOffCanvas();
        }

        /// <summary>
        /// Names not listed here fall through and do nothing.
        /// </summary>
        private async void BottomMenuCallback(string eventName)
        {
            switch (eventName)
            {
                case "Edit":
                    showEditEpisode = true;
                    break;
                case "Share":
                    await SharePost();
                    break;
                case "Delete":
                    await ShowDeleteEpisodePrompt();
                    break;
            }
        }

        /// <summary>
        /// The picker reports failures through an Error code, and each known code shows its
        /// localized alert. An unknown non-empty code shows nothing and, like every error, keeps
        /// the previous cover.
        /// </summary>
        private async Task StartEpisodeCoverSelection()
        {
            var result = await mediaService.PickPhotoOrVideo(photoOrVideo: true);

            switch (result.Error)
            {
                case "size":
                    // The size message is filled with userProvider.MaxVideoSize.
                    await ShowAlert(string.Format(Localizer["CreatePost.WrongSize"], userProvider.MaxVideoSize));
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

            // A selection is taken only when there is a stream and no error code at all.
            if (result.Stream != null && string.IsNullOrEmpty(result.Error))
            {
                episodeCoverContentStream = result.Stream;
                episodeCoverMediaContentType = result.ContentType;
                fileName = result.FileName;

                // leaveOpen keeps the stream usable after JS reads it, because UpdateEpisode
                // uploads the same stream later. The URL returned from JS becomes the on-screen
                // cover preview.
                var streamRef = new DotNetStreamReference(stream: result.Stream, leaveOpen: true);
                var url = await module.InvokeAsync<string>("createUrlFromStream", streamRef, result.ContentType);
                episodeCoverImageDisplay = url;
            }
        }

        /// <summary>
        /// This is async void because it is bound directly as an event handler and also passed to
        /// the preview as SaveFromPreview. Exceptions show an alert, and the loading indicator is
        /// always cleared.
        /// </summary>
        private async void UpdateEpisode()
        {
            await ToggleLoading.InvokeAsync(true);

            try
            {
                // The hashtags are split on '#', not on spaces, then trimmed and rejoined. For
                // example, "#rock  #live jazz" gives "rock" and "live jazz", and the result is
                // "#rock,#live jazz". Text with no '#' at all, such as "rock pop", becomes "#rock
                // pop".
                string formattedHashTags = "";
                episodeHashtagSuggestions = new List<string>();

                if (!string.IsNullOrEmpty(episodeSelectedHashtags))
                {
                    try
                    {
                        string[] hashtagsToAdd = episodeSelectedHashtags.Split('#', StringSplitOptions.RemoveEmptyEntries);

                        for (int i = 0; i < hashtagsToAdd.Length; i++)
                        {
                            hashtagsToAdd[i] = hashtagsToAdd[i].Trim();
                        }

                        formattedHashTags = "#" + string.Join(",#", hashtagsToAdd);
                    }
                    catch (Exception) { }
                }

                // The text details are saved first. If this response fails, the method returns
                // with no alert, the editor stays open, and finally still clears loading.
                var basicDetailsResponse = await fanAPI.UpdateVotingPostAsync(new UpdateVotingPostDto()
                {
                    Description = EpisodeDescription,
                    Title = EpisodeTitle,
                    Hashtags = formattedHashTags,
                    Id = PostId.Value
                });

                if (basicDetailsResponse.IsSuccess)
                {
                    hasMadeChanges = true;
                }
                else
                {
                    return;
                }

                // The cover path runs only when a new image was picked in this editing session.
                if (episodeCoverContentStream != null)
                {
                    // The response carries the SAS URI for the upload and the CoverPhotoId that
                    // the later notification reports back.
                    var updateRequest = await fanAPI.RequestCoverPhotoUpdateAsync(PostId.Value);

                    if (updateRequest.IsSuccess)
                    {
                        var thumbnailCloudBlockBlob = new BlobClient(updateRequest.Result.SasUri);

                        // Compression needed
                        episodeCoverContentStream.Position = 0;

                        // The stream was rewound just above so the copy inside CompressImageAsync
                        // starts at the first byte.
                        var compressedCoverStream = await CompressImageAsync(episodeCoverContentStream);

                        // A null result means ImageSharp could not load or encode the image. The
                        // method returns before DiscardEpisode, so the editor stays open with the
                        // text already saved.
                        if (compressedCoverStream == null)
                        {
                            await ShowAlert(Localizer["CreatePost.SomethingWentWrong"]);
                            return;
                        }

                        episodeCoverContentStream = compressedCoverStream;

                        // A non-null result from CompressImageAsync is at most 1 MB, so with
                        // InitialTransferSize at 1 MB the SDK sends it in a single request.
                        await thumbnailCloudBlockBlob.UploadAsync(episodeCoverContentStream, new BlobUploadOptions
                        {
                            HttpHeaders = new Azure.Storage.Blobs.Models.BlobHttpHeaders { ContentType = episodeCoverMediaContentType },
                            TransferOptions = new Azure.Storage.StorageTransferOptions()
                            {
                                InitialTransferSize = 1024 * 1024, // 1MB
                                MaximumConcurrency = 10
                            }
                        });

                        await episodeCoverContentStream.DisposeAsync();

                        // Only after the blob is uploaded is the API told which cover photo id to
                        // attach to the post.
                        await fanAPI.NotifyCoverPhotoUpdatedAsync(new NotifyCoverPhotoUpdatedDto()
                        {
                            PostId = PostId.Value,
                            CoverPhotoId = updateRequest.Result.CoverPhotoId
                        });

                        await episodeCoverContentStream.DisposeAsync();
                    }
                }

                // reset false closes the editor but keeps the saved values in the fields, since
                // the parameters still hold the values from before the edit.
                await DiscardEpisode(false);
            }
            catch (Exception)
            {
                // Any exception from the API, compression or upload ends here with a generic
                // alert.
                await ShowAlert(Localizer["CreatePost.SomethingWentWrong"]);
            }
            finally
            {
                await ToggleLoading.InvokeAsync(false);
            }
        }

        /// <summary>
        /// The prompt is hidden before the call. On success the creator profile cache is told to
        /// refetch, and the page goes back reporting a change. Failures and exceptions close
        /// loading silently.
        /// </summary>
        private async Task DeleteEpisode()
        {
            await ToggleLoading.InvokeAsync(true);

            await HideDeleteEpisodePrompt();

            try
            {
                var deletePostResponse = await fanAPI.DeleteEpisodeByIdAsync(PostId.Value);

                if (deletePostResponse.IsSuccess)
                {
                    creatorProfileCache.TriggerFetchOnNextLoad();
                    hasMadeChanges = true;

                    await Back();
                }
            }
            catch (Exception) { }
            finally
            {
                await ToggleLoading.InvokeAsync(false);
            }
        }

        /// <summary>
        /// The direction is recomputed only when the length becomes 0 or 1, that is, when the field
        /// empties or gets its first character. For example, typing "a" into an empty field
        /// switches it from "ltr" or "rtl" to "auto".
        /// </summary>
        private void EpisodeTitleInputChanged(ChangeEventArgs args)
        {
            episodeTitleLength = string.Format("{0:N0}", ((string)args.Value).Length);

            if (((string)args.Value).Length == 0 || ((string)args.Value).Length == 1)
            {
                episodetitledir = (((string)args.Value).Length > 0) ? "auto" : (language == "ar") ? "rtl" : "ltr";
            }

            module.InvokeVoidAsync("autoResize", episodeTitleField);
        }

        /// <summary>
        /// Commits the value on the change event. The counter and direction come from the input
        /// handler above.
        /// </summary>
        private void EpisodeTitleChanged(ChangeEventArgs args)
        {
            EpisodeTitle = args.Value.ToString();
        }

        private void EpisodeDescriptionInputChanged(ChangeEventArgs args)
        {
            episodeDescriptionLength = string.Format("{0:N0}", ((string)args.Value).Length);

            if (((string)args.Value).Length == 0 || ((string)args.Value).Length == 1)
            {
                episodedescriptiondir = (((string)args.Value).Length > 0) ? "auto" : (language == "ar") ? "rtl" : "ltr";
            }

            module.InvokeVoidAsync("autoResize", episodeDescriptionField);
        }

        private void EpisodeDescriptionChanged(ChangeEventArgs args)
        {
            EpisodeDescription = args.Value.ToString();
        }

        /// <summary>
        /// Darkens both system bars to the overlay colour while the modal shows. The matching Hide
        /// method restores Primary.
        /// </summary>
        public async Task ShowDiscardPrompt()
        {
            WeakReferenceMessenger.Default.Send(new Renvalin.Shared.UpdateStatusBarMessage(new Renvalin.Shared.StatusBarUpdate()
            {
                StatusBarColor = Renvalin.Shared.StatusBarColorUpdate.OverlayBitBlack,
                NavigationBarColor = Renvalin.Shared.NavigationBarColorUpdate.OverlayBitBlack
            }));
            showDiscardPrompt = true;
        }

        public async Task HideDiscardPrompt()
        {
            WeakReferenceMessenger.Default.Send(new Renvalin.Shared.UpdateStatusBarMessage(new Renvalin.Shared.StatusBarUpdate()
            {
                StatusBarColor = Renvalin.Shared.StatusBarColorUpdate.Primary,
                NavigationBarColor = Renvalin.Shared.NavigationBarColorUpdate.Primary
            }));
            showDiscardPrompt = false;
        }

        public async Task ShowDeleteEpisodePrompt()
        {
            WeakReferenceMessenger.Default.Send(new Renvalin.Shared.UpdateStatusBarMessage(new Renvalin.Shared.StatusBarUpdate()
            {
                StatusBarColor = Renvalin.Shared.StatusBarColorUpdate.OverlayBitBlack,
                NavigationBarColor = Renvalin.Shared.NavigationBarColorUpdate.OverlayBitBlack
            }));
            showDeleteEpisodePrompt = true;
        }

        public async Task HideDeleteEpisodePrompt()
        {
            WeakReferenceMessenger.Default.Send(new Renvalin.Shared.UpdateStatusBarMessage(new Renvalin.Shared.StatusBarUpdate()
            {
                StatusBarColor = Renvalin.Shared.StatusBarColorUpdate.Primary,
                NavigationBarColor = Renvalin.Shared.NavigationBarColorUpdate.Primary
            }));
            showDeleteEpisodePrompt = false;
        }

        /// <summary>
        /// Zero bar heights with full screen let the preview take the whole display. The editor is
        /// hidden while it shows.
        /// </summary>
        private async Task SeePreview()
        {
            WeakReferenceMessenger.Default.Send(new Renvalin.Shared.UpdateStatusBarMessage(new Renvalin.Shared.StatusBarUpdate()
            {
                NavigationBarHeight = 0,
                StatusBarHeight = 0,
                FullScreenEnabled = true
            }));

            showEditEpisode = false;
            seePreview = true;
        }

        /// <summary>
        /// Restores the bar heights and colours that SeePreview changed, then reopens the editor.
        /// </summary>
        private async void CancelPreview()
        {
            WeakReferenceMessenger.Default.Send(new Renvalin.Shared.UpdateStatusBarMessage(new Renvalin.Shared.StatusBarUpdate()
            {
                RestoreStatusBarHeight = true,
                RestoreNavigationbarHeight = true,
                StatusBarColor = Renvalin.Shared.StatusBarColorUpdate.Primary,
                NavigationBarColor = Renvalin.Shared.NavigationBarColorUpdate.Primary
            }));
            seePreview = false;
            showEditEpisode = true;

        }

        /// <summary>
        /// Posts that are not Approved only show an alert. Otherwise the current relative path is
        /// pushed on historyState so Back can return here.
        /// </summary>
        private async void NavigateToPodcast()
        {
            if (Status != Renvalin.Post.Shared.PostStatus.Approved)
            {
                ShowAlert("", Localizer["Profile.PostUnderReview"], Renvalin.Components.Alert.Icon.Error);
            }
            else
            {
                historyState.PushPage(Navigation.ToBaseRelativePath(Navigation.Uri));
                
                Navigation.NavigateTo("/single-post-view/" + PostId, forceLoad: false, replace: false);
            }
        }

        /// <summary>
        /// Closes the prompt, the preview and the editor and drops the picked cover.
        /// InitializeInputFields(reset) then either restores the parameter values or keeps the
        /// saved ones.
        /// </summary>
        private async Task DiscardEpisode(bool reset = true)
        {
            await HideDiscardPrompt();
            if (seePreview)
            {
                CancelPreview();
            }
            showEditEpisode = false;
            episodeCoverMediaContentType = "";
            episodeCoverContentStream = null;
            fileName = "";

            InitializeInputFields(reset);

            if (StraightToEdit)
            {
                await Back();
            }
        }

        /// <summary>
        /// Used for error messages, with the "Oops" title and a warning icon.
        /// </summary>
        private async Task ShowAlert(string message)
        {
            WeakReferenceMessenger.Default.Send(new Renvalin.Components.Alert.ShowAlertMessage(new Renvalin.Components.Alert.AlertObject()
            {
                AlertMessage = message,
                AlertTitle = Localizer["CreatePost.Oops"],
                IconToShow = Renvalin.Components.Alert.Icon.Warning
            }));
        }

        /// <summary>
        /// An image at most 1 MB that is not empty passes through with its bytes unchanged. A
        /// larger one is resized to 90% of each side and re-encoded on each pass until the output
        /// is at most 1 MB. For example, 4000x3000 becomes 3600x2700, then 3240x2430, and so on.
        /// ResizeMode.Max keeps the aspect ratio. Empty or unreadable input throws in LoadAsync and
        /// returns null.
        /// </summary>
        private async Task<Stream> CompressImageAsync(Stream stream)
        {
            MemoryStream memoryStream = new MemoryStream();
            MemoryStream outputStream = new MemoryStream();

            try
            {
                await stream.CopyToAsync(memoryStream);
                memoryStream.Seek(0, SeekOrigin.Begin);

                using (SixLabors.ImageSharp.Image image = await SixLabors.ImageSharp.Image.LoadAsync(memoryStream))
                {
                    string extension = Path.GetExtension(fileName).ToLower();
                    IImageEncoder encoder = GetEncoderByExtension(extension);

                    while (memoryStream.Length <= 0 || memoryStream.Length > 1024 * 1024)
                    {
                        // The buffer is emptied before each save, so Length measures only the
                        // latest encoding.
                        memoryStream.SetLength(0);
                        memoryStream.Position = 0;

                        image.Mutate(x => x.Resize(new ResizeOptions
                        {
                            Size = new SixLabors.ImageSharp.Size((int)(image.Width * 0.9), (int)(image.Height * 0.9)),
                            Mode = SixLabors.ImageSharp.Processing.ResizeMode.Max
                        }));

                        image.Save(memoryStream, encoder);
                    }

                    // The result is copied into a separate stream because memoryStream is disposed
                    // in finally.
                    memoryStream.Seek(0, SeekOrigin.Begin);
                    await memoryStream.CopyToAsync(outputStream);
                    outputStream.Seek(0, SeekOrigin.Begin);

                    return outputStream;
                }
            }
            catch (Exception)
            {
                return null;
            }
            finally
            {
                memoryStream?.Dispose();
            }
        }

        /// <summary>
        /// Returns a JpegEncoder for every extension, so any resized cover is written as JPEG.
        /// </summary>
        private IImageEncoder GetEncoderByExtension(string extension)
        {
            return new JpegEncoder();
        }

        /// <summary>
        /// Without an OnBack binding, the page pops the previous path from historyState and
        /// navigates with replace set, so this page does not stay in browser history.
        /// </summary>
        private async Task Back()
        {
            if (OnBack.HasDelegate)
            {
                await OnBack.InvokeAsync(hasMadeChanges);
            }
            else
            {
                Navigation.NavigateTo(historyState.PopPage(), false, true);
            }
        }

        /// <summary>
        /// Loading stays on after this method returns. GetShortURL delivers its result through this
        /// object's ReceivedUrl or UrlRequestError, and those clear it. The catch clears it only
        /// when the call throws directly.
        /// </summary>
        private async Task SharePost()
        {
            await ToggleLoading.InvokeAsync(true);

            BranchUniversalObject branchUniversalObject = new BranchUniversalObject();
            branchUniversalObject.canonicalIdentifier = PostId.ToString();
            branchUniversalObject.title = userProvider.Username + " on Renvalin";
            branchUniversalObject.contentDescription = Description;
            branchUniversalObject.imageUrl = CoverPhotoUrl;
            branchUniversalObject.metadata.AddCustomMetadata("foo", "bar");

            BranchLinkProperties branchLinkProperties = new BranchLinkProperties();
            branchLinkProperties.tags.Add("tag1");
            branchLinkProperties.tags.Add("tag2");
            branchLinkProperties.feature = "sharing";
            branchLinkProperties.channel = "facebook";
            branchLinkProperties.controlParams.Add("link_type", "post");
            branchLinkProperties.controlParams.Add("object_id", PostId.ToString());
            branchLinkProperties.controlParams.Add("$android_passive_deepview", "false");
            branchLinkProperties.controlParams.Add("$ios_passive_deepview", "false");
            // additional_data carries the sharer's ProfileId alongside the post id in object_id.
            branchLinkProperties.controlParams.Add("additional_data", userProvider.ProfileId.ToString());

            try
            {
                Branch.GetInstance().GetShortURL(this, branchUniversalObject, branchLinkProperties);
            }
            catch (Exception)
            {
                await ToggleLoading.InvokeAsync(false);
                await ShowAlert(Localizer["CreatePost.SomethingWentWrong"]);
            }
        }

        /// <summary>
        /// Branch callback with the generated link. It hands the link to the native share sheet,
        /// and StateHasChanged makes the loading change render.
        /// </summary>
        public async void ReceivedUrl(string uri)
        {
            await ToggleLoading.InvokeAsync(false);
            await shareService.ShareTextAsync(uri, "Share Web Link", Localizer["Share.CheckOutThisPost"]);
            StateHasChanged();
        }

        /// <summary>
        /// The error details are not used. Only loading is cleared.
        /// </summary>
        public async void UrlRequestError(BranchError error)
        {
            await ToggleLoading.InvokeAsync(false);
            StateHasChanged();
        }

        /// <summary>
        /// Overload with a caller-chosen title and icon, used where the fixed "Oops" warning does
        /// not fit.
        /// </summary>
        private void ShowAlert(string title, string message, Renvalin.Components.Alert.Icon iconToShow)
        {
            WeakReferenceMessenger.Default.Send(new Renvalin.Components.Alert.ShowAlertMessage(new Renvalin.Components.Alert.AlertObject()
            {
                AlertMessage = message,
                AlertTitle = title,
                IconToShow = iconToShow,
            }));
        }

        private async Task SearchHashtag(string hashtag)
        {
            var startingTabChoice = 2;
            // The hashtag is URI-escaped, so "#lo fi" goes into the query as "%23lo%20fi".
            Navigation.NavigateTo($"/search?StartingTabChoice={startingTabChoice}&StartingSearchText={Uri.EscapeDataString(hashtag)}", forceLoad: false, replace: false);
        }

        /// <summary>
        /// Replaces the last space-separated token with the chosen suggestion, so "#rock #ja" with
        /// "#jazz" becomes "#rock #jazz". A result over episodeHashtagsMaxLength is rejected and
        /// leaves the text and suggestions unchanged.
        /// </summary>
        private void SetEpisodeHashTag(string tag)
        {
            string[] hashtags = episodeSelectedHashtags.Split(" ", StringSplitOptions.RemoveEmptyEntries);
            hashtags[hashtags.Length - 1] = tag;

            string temp = string.Join(" ", hashtags);

            if (temp.Length > episodeHashtagsMaxLength)
            {
                return;
            }

            episodeSelectedHashtags = temp;

            episodeHashtagSuggestions = new List<string>();
            StateHasChanged();
            episodeHashtagField?.Focus();
        }

        /// <summary>
        /// Stores the text, then looks up suggestions only while the last token is still being
        /// typed. A trailing space means the token is finished, so the list is cleared. The same
        /// happens for empty text or text at the maximum length.
        /// </summary>
        private async Task OnHandleEpisodeHashtagSuggestions(string searchText)
        {
            episodeSelectedHashtags = searchText;

            if (!string.IsNullOrEmpty(searchText) && !searchText.EndsWith(" ") && episodeSelectedHashtags.Length < episodeHashtagsMaxLength)
            {
                string[] hashtags = searchText.Split(" ", StringSplitOptions.RemoveEmptyEntries);

                if (hashtags.Length != 0)
                {
                    var hashtag = hashtags[hashtags.Length - 1];

                    // The API is always queried with a leading '#', so "#rock ja" asks for up to 5
                    // suggestions for "#ja".
                    if (!hashtag.StartsWith("#"))
                    {
                        hashtag = "#" + hashtag;
                    }

                    var response = await fanAPI.GetHashtagSuggestionsAsync(5, hashtag);

                    if (response.IsSuccess)
                    {
                        episodeHashtagSuggestions = response.Result;
                    }
                    else
                    {
                        episodeHashtagSuggestions = new List<string>();
                    }
                }
                else
                {
                    episodeHashtagSuggestions = new List<string>();
                }
            }
            else
            {
                episodeHashtagSuggestions = new List<string>();
            }
        }
    }

}
