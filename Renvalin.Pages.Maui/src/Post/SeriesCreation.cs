/*
 * Renders a screen for creating a podcast series, with a cover image, a title, a description and
 * optional hashtags, then sends it to the post API and uploads the cover to blob storage. The
 * cover picked through mediaService is kept as an open stream, and a JS module turns it into a
 * preview URL. The title, description and hashtag fields update component state as the user types,
 * and the hashtag field fetches suggestions for the last word typed. CreateSeries builds the
 * hashtag string and shrinks the cover below 1 MiB if needed. It then creates the series, uploads
 * the cover to the URI the API returns and calls Back. The back button opens a discard prompt
 * instead of leaving at once.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Threading.Tasks;
using Azure.Storage.Blobs;
using Azure.Storage.Blobs.Models;
using Blazorise;
using CommunityToolkit.Mvvm.Messaging;
using FanGateway.Contracts.Post;
using Renvalin.Components.Alert;
using Renvalin.Components.BackButton;
using Renvalin.FanGateway.Contracts;
using Renvalin.FanGateway.Contracts.Post.Requests;
using Renvalin.FanGateway.Contracts.Post.Responses;
using Renvalin.FanGateway.Contracts.Profile.Responses;
using Renvalin.Shared;
using Renvalin.Shared.History;
using Renvalin.Shared.Resources;
using Renvalin.Shared.UserState.CreatorProfile;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.Extensions.Localization;
using Microsoft.Extensions.Logging;
using Microsoft.JSInterop;
using Renvalin.Domain.Shared.APIService;
using Renvalin.Components;
using Renvalin.Services.PostService.Application.Contracts.Responses;
using Renvalin.Services.PostService.Application.Contracts;
using SixLabors.ImageSharp;
using SixLabors.ImageSharp.Formats;
using SixLabors.ImageSharp.Formats.Jpeg;
using SixLabors.ImageSharp.Formats.Png;
using SixLabors.ImageSharp.Formats.Webp;
using SixLabors.ImageSharp.Processing;
using Icon = Renvalin.Components.Alert.Icon;
using Image = SixLabors.ImageSharp.Image;
using Size = SixLabors.ImageSharp.Size;

namespace Renvalin.Pages.Maui.Post
{
    /// <summary>
    /// Only authenticated users can reach the page at /series-creation; it can also be hosted by a
    /// parent that supplies OnBack, which changes how Back leaves the page.
    /// </summary>
    [Authorize]
    [Route("/series-creation")]
    public class SeriesCreation : ComponentBase
    {
        #region Parameters
        [Inject]
        private IMyDeviceInfo deviceInfo { get; set; }

        [Inject]
        private ILogger<SeriesCreation> _logger { get; set; }

        [Inject]
        private UserProvider userProvider { get; set; }

        [Inject]
        private HistoryState historyState { get; set; }

        [Inject]
        private IDeviceStatusBarService statusBarService { get; set; }

        [Inject]
        private IJSRuntime JS { get; set; }

        [Inject]
        private IFanAPI fanAPI { get; set; }

        [Inject]
        private IStringLocalizer<Texts> Localizer { get; set; }

        [Inject]
        private NavigationManager Navigation { get; set; }

        [Inject]
        private CreatorProfileCache creatorProfileCache { get; set; }

        [Inject]
        private IMediaService mediaService { get; set; }

        [CascadingParameter]
        protected EventCallback<bool> ToggleLoading { get; set; }

        [CascadingParameter]
        protected EventCallback<string> ToggleNav { get; set; }

        [Parameter]
        public EventCallback<bool> OnBack { get; set; }

        [Parameter]
        public Guid? SeriesId { get; set; }
        #endregion

        #region Variables
        /// <summary>
        /// JS module imported on the first render. StartSeriesCoverSelection and the two input
        /// handlers call into it, so they depend on that first render having finished.
        /// </summary>
        private IJSObjectReference module;

        private double headerTopPadding;
        private double headerBottomPadding;

        private string seriesCoverMediaContentType = "";
        private string fileName = "";

        /// <summary>
        /// Object URL of the cover preview returned by the JS module. An empty value means no cover
        /// was picked: the default cover icon is shown and the create button stays disabled.
        /// </summary>
        private string seriesCoverImageDisplay = "";
        /// <summary>
        /// Stream from the picker, left open after the preview so CreateSeries can rewind it. It is
        /// replaced by the compressed copy when the cover is larger than 1 MiB.
        /// </summary>
        private Stream seriesCoverContentStream;
        private string SeriesTitle = "";
        private int SeriesTitleMaxLength = 100;
        /// <summary>
        /// Character counts are kept as display strings and are refreshed on every input event, not
        /// on change.
        /// </summary>
        private string seriesTitleLength = "0";
        private ElementReference? seriesTitleField;
        private string SeriesDescription = "";
        private int SeriesDescriptionMaxLength = 800;
        private string seriesDescriptionLength = "0";
        private ElementReference? seriesDescriptionField;
        /// <summary>
        /// Text direction for each textarea. It is set only when the field holds zero or one
        /// character (see SeriesTitleInputChanged).
        /// </summary>
        private string seriestitledir = "", seriesdescriptiondir = "";
        /// <summary>
        /// Resolves to "ar" when the app-wide default UI culture is set and starts with "ar", or
        /// when it is unset and the current UI culture starts with "ar". For example, a default of
        /// "ar-SA" gives "ar", and no default with a current culture of "en-US" gives "en".
        /// </summary>
        private string language = CultureInfo.DefaultThreadCurrentUICulture == null && CultureInfo.CurrentUICulture.Name.StartsWith("ar") ||
                                          CultureInfo.DefaultThreadCurrentUICulture != null && CultureInfo.DefaultThreadCurrentUICulture.Name.StartsWith("ar")
            ? "ar"
            : "en";
        private MemoEdit seriesHashtagField;
        /// <summary>
        /// Suggestions for the last word typed in the hashtag field. The list is reassigned rather
        /// than cleared, and it is rendered only when it is not empty.
        /// </summary>
        private List<string> seriesHashtagSuggestions = new List<string>();
        /// <summary>
        /// Raw text of the hashtag field, with tags separated by spaces. CreateSeries turns it into
        /// the comma-separated form sent to the API.
        /// </summary>
        private string seriesSelectedHashtags = "";
        private int serieshashtagsMaxLength = 100;

        /// <summary>
        /// When true, the discard overlay is rendered over the form. It is set by ShowDiscardPrompt
        /// and cleared by HideDiscardPrompt.
        /// </summary>
        private bool showDiscardPrompt;
        #endregion

        #region Rendering
        /// <summary>
        /// Scoped-CSS attribute added to every element this component renders, so that the
        /// component's isolated style rules match them.
        /// </summary>
        private const string ScopeAttribute = "b-f1e1xh58gv";

        /// <summary>
        /// Builds the markup by hand with fixed sequence numbers. Each number must stay unique and
        /// stable for its position so that Blazor can diff renders, so new elements need new
        /// numbers rather than reused ones.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "post-caption-form-container");
            builder.AddAttribute(2, ScopeAttribute);

            // Header with back button and title
            builder.OpenElement(3, "div");
            builder.AddAttribute(4, "class", "header");
            // Pushes the header below the device status bar using the safe-area inset read in
            // OnInitializedAsync. The invariant culture keeps a dot as the decimal separator in
            // the CSS value.
            builder.AddAttribute(5, "style", $"padding-top:{headerTopPadding.ToString(CultureInfo.InvariantCulture)}px");
            builder.AddAttribute(6, ScopeAttribute);
            builder.OpenComponent<BackButton>(7);
            builder.AddAttribute(8, "IconName", "chevron");
            builder.AddAttribute(9, "IconColor", "black");
            builder.AddAttribute(10, "IsButton", false);
            // The back button does not navigate; it only opens the discard prompt, and Discard
            // performs the actual navigation.
            builder.AddAttribute(11, "OnBackClick", EventCallback.Factory.Create(this, ShowDiscardPrompt));
            builder.CloseComponent();
            builder.AddMarkupContent(12, "\r\n        ");
            builder.OpenElement(13, "div");
            builder.AddAttribute(14, "class", "fw-600 fs-15");
            builder.AddAttribute(15, ScopeAttribute);
            builder.AddContent(16, Localizer["CreatePodcast.CreateSeries"].Value);
            builder.CloseElement();
            builder.AddMarkupContent(17, "\r\n        <div style=\"width:44px;\" " + ScopeAttribute + "></div>");
            builder.CloseElement();
            builder.AddMarkupContent(18, "\r\n\r\n    ");

            builder.OpenElement(19, "div");
            builder.AddAttribute(20, "class", "post-caption-form-inner-container");
            builder.AddAttribute(21, ScopeAttribute);

            // Cover preview
            builder.OpenElement(22, "div");
            builder.AddAttribute(23, "class", "image-preview-container");
            builder.AddAttribute(24, ScopeAttribute);
            // The default cover icon is shown until a preview URL exists.
            if (string.IsNullOrEmpty(seriesCoverImageDisplay))
            {
                builder.AddMarkupContent(25, "<img src=\"_content/Renvalin.Pages.Maui/images/icons/default-cover-photo.svg\" class=\"image-preview\" " + ScopeAttribute + ">");
            }
            else
            {
                builder.OpenElement(26, "img");
                builder.AddAttribute(27, "src", seriesCoverImageDisplay);
                builder.AddAttribute(28, "class", "image-preview image-preview-border");
                builder.AddAttribute(29, ScopeAttribute);
                builder.CloseElement();
            }
            builder.OpenElement(30, "div");
            builder.AddAttribute(31, "class", "fw-600 fs-13 color-primary");
            // Tapping the "choose cover" text starts the picker; a successful pick replaces the
            // preview image.
            builder.AddAttribute(32, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, StartSeriesCoverSelection));
            builder.AddAttribute(33, ScopeAttribute);
            builder.AddContent(34, Localizer["CreatePodcast.ChooseCover"].Value);
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(35, "\r\n        ");

            // Series title
            builder.OpenElement(36, "div");
            builder.AddAttribute(37, "class", "caption-section-container");
            builder.AddAttribute(38, "style", "margin-top:12px;");
            builder.AddAttribute(39, ScopeAttribute);
            builder.OpenElement(40, "div");
            builder.AddAttribute(41, "class", "caption-section-title");
            builder.AddAttribute(42, ScopeAttribute);
            builder.AddContent(43, Localizer["CreatePodcast.SeriesName"].Value);
            builder.CloseElement();
            builder.AddMarkupContent(44, "\r\n\r\n            ");
            builder.OpenElement(45, "textarea");
            builder.AddAttribute(46, "dir", seriestitledir);
            builder.AddAttribute(47, "id", "caption");
            // The browser's maxlength enforces the 100-character limit; the counter below only
            // displays the current length against it.
            builder.AddAttribute(48, "maxlength", SeriesTitleMaxLength);
            builder.AddAttribute(49, "type", "text");
            builder.AddAttribute(50, "class", "form-control textarea-control fs-15");
            builder.AddAttribute(51, "placeholder", Localizer["CreatePodcast.GiveNameToSeries"].Value);
            builder.AddAttribute(52, "spellcheck", "false");
            builder.AddAttribute(53, "autocomplete", "off");
            // onchange commits the final text to SeriesTitle, which the create button's disabled
            // check reads.
            builder.AddAttribute(54, "onchange", EventCallback.Factory.Create<ChangeEventArgs>(this, SeriesTitleChanged));
            // oninput fires on every keystroke and only updates the counter, the text direction
            // and the height; it does not change SeriesTitle.
            builder.AddAttribute(55, "oninput", EventCallback.Factory.Create<ChangeEventArgs>(this, SeriesTitleInputChanged));
            builder.AddAttribute(56, "value", BindConverter.FormatValue(SeriesTitle));
            builder.AddAttribute(57, "CustomChange", EventCallback.Factory.CreateBinder(this, (string value) => SeriesTitle = value, SeriesTitle));
            builder.SetUpdatesAttributeName("value");
            builder.AddAttribute(58, ScopeAttribute);
            // The captured reference is passed to the JS autoResize call on each input.
            builder.AddElementReferenceCapture(59, reference => seriesTitleField = reference);
            builder.CloseElement();
            builder.AddMarkupContent(60, "\r\n            ");
            builder.OpenElement(61, "span");
            builder.AddAttribute(62, "class", "float-start text-limit fs-11 contrast-low");
            builder.AddAttribute(63, "id", "count_message");
            builder.AddAttribute(64, ScopeAttribute);
            builder.AddContent(65, seriesTitleLength);
            builder.AddContent(66, "/");
            builder.AddContent(67, SeriesTitleMaxLength);
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(68, "\r\n\r\n        ");

            // Series description
            builder.OpenElement(69, "div");
            builder.AddAttribute(70, "class", "caption-section-container");
            builder.AddAttribute(71, ScopeAttribute);
            builder.OpenElement(72, "div");
            builder.AddAttribute(73, "class", "caption-section-title");
            builder.AddAttribute(74, ScopeAttribute);
            builder.AddContent(75, Localizer["CreatePodcast.SeriesDescription"].Value);
            builder.CloseElement();
            builder.AddMarkupContent(76, "\r\n\r\n            ");
            // Same wiring as the title field, with the 800-character description limit.
            builder.OpenElement(77, "textarea");
            builder.AddAttribute(78, "dir", seriesdescriptiondir);
            builder.AddAttribute(79, "id", "caption");
            builder.AddAttribute(80, "maxlength", SeriesDescriptionMaxLength);
            builder.AddAttribute(81, "type", "text");
            builder.AddAttribute(82, "class", "form-control textarea-control fs-15");
            builder.AddAttribute(83, "placeholder", Localizer["CreatePodcast.WriteAboutSeries"].Value);
            builder.AddAttribute(84, "spellcheck", "false");
            builder.AddAttribute(85, "autocomplete", "off");
            builder.AddAttribute(86, "onchange", EventCallback.Factory.Create<ChangeEventArgs>(this, SeriesDescriptionChanged));
            builder.AddAttribute(87, "oninput", EventCallback.Factory.Create<ChangeEventArgs>(this, SeriesDescriptionInputChanged));
            builder.AddAttribute(88, "value", BindConverter.FormatValue(SeriesDescription));
            builder.AddAttribute(89, "CustomChange", EventCallback.Factory.CreateBinder(this, (string value) => SeriesDescription = value, SeriesDescription));
            builder.SetUpdatesAttributeName("value");
            builder.AddAttribute(90, ScopeAttribute);
            builder.AddElementReferenceCapture(91, reference => seriesDescriptionField = reference);
            builder.CloseElement();
            builder.AddMarkupContent(92, "\r\n            ");
            builder.OpenElement(93, "span");
            builder.AddAttribute(94, "class", "float-start text-limit fs-11 contrast-low");
            builder.AddAttribute(95, "id", "count_message");
            builder.AddAttribute(96, ScopeAttribute);
            builder.AddContent(97, seriesDescriptionLength);
            builder.AddContent(98, "/");
            builder.AddContent(99, SeriesDescriptionMaxLength);
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(100, "\r\n\r\n        ");

            // Hashtags
            builder.OpenElement(101, "div");
            builder.AddAttribute(102, "class", "caption-section-container");
            builder.AddAttribute(103, ScopeAttribute);
            builder.OpenElement(104, "div");
            builder.AddAttribute(105, "class", "fs-15 fw-600 lh-22");
            builder.AddAttribute(106, "style", "margin-bottom:20px;");
            builder.AddAttribute(107, ScopeAttribute);
            builder.AddContent(108, Localizer["PostCaption.Hashtags"].Value);
            builder.CloseElement();
            builder.AddMarkupContent(109, "\r\n\r\n            ");
            // Blazorise MemoEdit for hashtags. Its text is pushed back through TextChanged, which
            // both stores the text and looks up suggestions.
            builder.OpenComponent<MemoEdit>(110);
            builder.AddAttribute(111, "Text", seriesSelectedHashtags);
            // A 300 ms debounce limits how often TextChanged fires, and so how often the
            // suggestion API is called while typing.
            builder.AddAttribute(112, "Debounce", (bool?)true);
            builder.AddAttribute(113, "DebounceInterval", (int?)300);
            builder.AddAttribute(114, "TextChanged", EventCallback.Factory.Create<string>(this, OnHandleSeriesHashtagSuggestions));
            builder.AddAttribute(115, "Class", "form-control searchinput fs-15 fw-400");
            builder.AddAttribute(116, "Placeholder", Localizer["PostCaption.AddAHashtag"].Value);
            builder.AddAttribute(117, "spellcheck", "false");
            builder.AddAttribute(118, "MaxLength", (int?)serieshashtagsMaxLength);
            builder.AddAttribute(119, "autocomplete", "false");
            builder.AddAttribute(120, "autocorrect", "off");
            builder.AddAttribute(121, "autocapitalize", "none");
            // The captured component is used to give the field focus again after a suggestion is
            // picked.
            builder.AddComponentReferenceCapture(122, component => seriesHashtagField = (MemoEdit)component);
            builder.CloseComponent();
            builder.AddMarkupContent(123, "\r\n            ");
            builder.OpenElement(124, "span");
            builder.AddAttribute(125, "class", "float-start fs-11 contrast-low");
            builder.AddAttribute(126, ScopeAttribute);
            // The counter uses the stored text length, so it lags the field by the debounce
            // interval.
            builder.AddContent(127, seriesSelectedHashtags.Length);
            builder.AddContent(128, "/");
            builder.AddContent(129, serieshashtagsMaxLength);
            builder.CloseElement();
            if (seriesHashtagSuggestions.Count > 0)
            {
                builder.OpenElement(130, "div");
                builder.AddAttribute(131, "class", "hashtag-suggestions");
                builder.AddAttribute(132, ScopeAttribute);
                foreach (var item in seriesHashtagSuggestions)
                {
                    builder.OpenElement(133, "div");
                    builder.AddAttribute(134, "class", "hashtag-suggestion");
                    // Each suggestion captures its own item, so a tap replaces the last word with
                    // that tag.
                    builder.AddAttribute(135, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => SetSeriesHashTag(item)));
                    builder.AddAttribute(136, ScopeAttribute);
                    builder.AddContent(137, item);
                    builder.CloseElement();
                }
                builder.CloseElement();
            }
            builder.CloseElement();
            builder.AddMarkupContent(138, "\r\n\r\n        ");

            // Create button
            builder.OpenElement(139, "div");
            builder.AddAttribute(140, "class", "no-series-button-container");
            builder.AddAttribute(141, ScopeAttribute);
            builder.OpenElement(142, "button");
            builder.AddAttribute(143, "class", "btn btn-primary fs-15");
            builder.AddAttribute(144, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, CreateSeries));
            // The button stays disabled until the title, the description and a cover preview are
            // all present; hashtags are optional.
            builder.AddAttribute(145, "disabled", string.IsNullOrEmpty(SeriesTitle) || string.IsNullOrEmpty(SeriesDescription) || string.IsNullOrEmpty(seriesCoverImageDisplay));
            builder.AddAttribute(146, ScopeAttribute);
            builder.AddContent(147, Localizer["CreatePodcast.CreateASeries"].Value);
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();

            // Discard prompt
            if (showDiscardPrompt)
            {
                // Full-screen overlay with a "discard" action, which leaves the page, and a
                // "cancel" action, which only hides the overlay.
                builder.OpenElement(148, "div");
                builder.AddAttribute(149, "class", "discard-prompt-container");
                builder.AddAttribute(150, ScopeAttribute);
                builder.OpenElement(151, "div");
                builder.AddAttribute(152, "class", "discard-prompt-wrapper");
                builder.AddAttribute(153, ScopeAttribute);
                builder.OpenElement(154, "div");
                builder.AddAttribute(155, "class", "discard-prompt");
                builder.AddAttribute(156, ScopeAttribute);
                builder.OpenElement(157, "div");
                builder.AddAttribute(158, "class", "fs-15 fw-600");
                builder.AddAttribute(159, ScopeAttribute);
                builder.AddContent(160, Localizer["DiscardUploadPrompt.DiscardUpload"].Value);
                builder.CloseElement();
                builder.AddMarkupContent(161, "\r\n                ");
                builder.OpenElement(162, "div");
                builder.AddAttribute(163, "class", "fs-15 red");
                builder.AddAttribute(164, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, Discard));
                builder.AddAttribute(165, ScopeAttribute);
                builder.AddContent(166, Localizer["DiscardUploadPrompt.Discard"].Value);
                builder.CloseElement();
                builder.CloseElement();
                builder.AddMarkupContent(167, "\r\n            ");
                builder.OpenElement(168, "div");
                builder.AddAttribute(169, "class", "fs-15 cancel-prompt");
                builder.AddAttribute(170, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, HideDiscardPrompt));
                builder.AddAttribute(171, ScopeAttribute);
                builder.AddContent(172, Localizer["DiscardUploadPrompt.Cancel"].Value);
                builder.CloseElement();
                builder.CloseElement();
                builder.CloseElement();
            }
        }
        #endregion

        #region Lifecycle Methods
        /// <summary>
        /// The JS module can only be imported once the component has rendered in the browser, so
        /// this is done on the first render and stored for later calls.
        /// </summary>
        protected override async Task OnAfterRenderAsync(bool firstRender)
        {
            if (firstRender)
            {
                var cl = await JS.InvokeAsync<IJSObjectReference>("import", "./_content/Renvalin.Pages.Maui/Post/SeriesCreation.razor.js");
                module = cl;
            }
        }

        /// <summary>
        /// Hides the app's navigation bar and makes the system bars transparent with black status
        /// text, so the page draws under them. It then reads the safe-area insets that pad the
        /// header.
        /// </summary>
        protected override async Task OnInitializedAsync()
        {
            await ToggleNav.InvokeAsync("voting-nav-bar-none");
            WeakReferenceMessenger.Default.Send<UpdateStatusBarMessage>(new UpdateStatusBarMessage(new StatusBarUpdate
            {
                RestoreStatusBarHeight = true,
                StatusBarStyle = StatusBarStyleUpdate.WhiteWithBlackText,
                StatusBarColor = StatusBarColorUpdate.Transparent,
                RestoreNavigationbarHeight = true,
                NavigationBarColor = NavigationBarColorUpdate.Transparent
            }));
            headerTopPadding = statusBarService.GetSafeAreaTop();
            headerBottomPadding = statusBarService.GetSafeAreaBottom();
        }
        #endregion

        #region Methods hook with component
        private async Task StartSeriesCoverSelection()
        {
            // Opens the device picker. Its result carries either an error code or a stream
            // together with its content type.
            var result = await mediaService.PickPhotoOrVideo(true, false);

            // Each known error code maps to a localized alert, and the "size" message is formatted
            // with the user's maximum video size. An unknown code shows no alert, and the check
            // below still skips it.
            switch (result.Error)
            {
                case "size":
                    await ShowAlert(
                        string.Format(Localizer["CreatePost.WrongSize"], userProvider.MaxVideoSize));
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

            // The cover is accepted only when a stream came back and no error code was set.
            if (result.Stream != null && string.IsNullOrEmpty(result.Error))
            {
                seriesCoverContentStream = result.Stream;
                seriesCoverMediaContentType = result.ContentType;

                // The second argument is leaveOpen, so sending the stream to JS does not dispose
                // it; CreateSeries later rewinds and uploads the same stream.
                var uploadedFile = new DotNetStreamReference(result.Stream, true);

                // The JS module builds a URL from the streamed bytes and the content type, and
                // that URL becomes the img source of the preview.
                var url = await module.InvokeAsync<string>("createUrlFromStream", uploadedFile, result.ContentType);
                seriesCoverImageDisplay = url;
            }
        }
        /// <summary>
        /// Runs the whole submit under the loading overlay. Any early return or exception still
        /// reaches the finally block, which hides the overlay again.
        /// </summary>
        private async void CreateSeries()
        {
            await ToggleLoading.InvokeAsync(true);

            try
            {
                // Stays empty when the user typed no hashtags, and is sent as an empty string in
                // that case.
                var tmpHashtags = "";

                //Check if there is hashtags
                seriesHashtagSuggestions = new List<string>();
                // Splits on '#', trims each piece and joins them as "#a,#b". For example, "#travel
                // #food" gives "#travel,#food". A space-separated entry without '#' stays one tag:
                // "travel food" gives "#travel food".
                if (!string.IsNullOrEmpty(seriesSelectedHashtags))
                {
                    try
                    {
                        var arrayWithTrimedHashtags = seriesSelectedHashtags.Split('#', StringSplitOptions.RemoveEmptyEntries);
                        for (int i = 0; i < arrayWithTrimedHashtags.Length; i++)
                            arrayWithTrimedHashtags[i] = arrayWithTrimedHashtags[i].Trim();

                        tmpHashtags = '#' + string.Join(",#", arrayWithTrimedHashtags);
                    }
                    catch (Exception)
                    {
                        //Don't do any thing, it's optional
                    }
                }

                // Rewind the stream, because the preview step read it to the end. The size check
                // and compression run before the series is created.
                seriesCoverContentStream.Position = 0;
                // the content size should be less than a renvalin bytes
                if(seriesCoverContentStream.Length > 1048576L)
                {
                    // Resizes the image until it fits within 1 MiB. A null result means
                    // compression failed: the user is alerted and nothing is sent to the API.
                    var compressedStream = await CompressImageAsync(seriesCoverContentStream);
                    if (compressedStream == null)
                    {
                        await ShowAlert(Localizer["CreatePost.SomethingWentWrong"]);
                        return;
                    }
                    seriesCoverContentStream = compressedStream;
                }

                // Only the text fields go to the API. The cover is uploaded separately to the URI
                // that comes back.
                CreateOrUpdateSeriesDto createSeriesDto = new CreateOrUpdateSeriesDto(null)
                {
                    Title = SeriesTitle,
                    Description = SeriesDescription,
                    Hashtags = tmpHashtags
                };
                // The series is created on the server before any cover bytes are sent. An
                // exception during the upload below is therefore logged after the series already
                // exists.
                APIServiceResponse<CreateOrUpdateSeriesResultDto> response = await ((global::FanGateway.Contracts.Post.IPostAPI)fanAPI).CreateOrUpdateSeriesAsync(createSeriesDto);

                Uri thumbnailUrl = null;


                if (response.IsSuccess)
                {
                    // The result holds a SAS URI, which authorizes the upload to that one blob
                    // without other credentials.
                    thumbnailUrl = response.Result.ThumbnailSASUri;
                }
                else
                {
                    // On failure the response message is logged, the overlay is hidden by the
                    // finally block, and the user stays on the form with no alert.
                    _logger.LogWarning(response.Message, $"Failed to submit series.");
                    return;
                }

                // BlobClient built from the SAS URI, so the upload needs no account key.
                var cloudBlockBlob = new BlobClient(thumbnailUrl);
                // Rewind the stream so the upload starts from the beginning.
                seriesCoverContentStream.Position = 0;
                // The stored content type is set on the blob. The stream is at most 1 MiB at this
                // point, so it fits within the 1 MiB initial transfer size.
                await cloudBlockBlob.UploadAsync(seriesCoverContentStream, new BlobUploadOptions
                {
                    HttpHeaders = new BlobHttpHeaders
                    {
                        ContentType = seriesCoverMediaContentType
                    },
                    TransferOptions = new Azure.Storage.StorageTransferOptions
                    {
                        InitialTransferSize = 1048576L,
                        MaximumConcurrency = 10
                    }
                });

                // The stream is disposed here because it was kept open since the cover was picked.
                await seriesCoverContentStream.DisposeAsync();

                // toRefresh is true so that a host using OnBack knows a series was created.
                await Back(true);
            }
            catch (Exception e)
            {
                // Errors from compression, the API call or the upload are only logged; the user
                // sees no alert for them.
                _logger.LogError(e, "Error while submitting post");
            }
            finally
            {
                await ToggleLoading.InvokeAsync(false);
            }
        }

        /// <summary>
        /// Updates the counter on every keystroke. The direction is reset only at zero or one
        /// character: one character gives "auto", so the browser picks the direction from the first
        /// letter. An empty field falls back to "rtl" in Arabic and "ltr" otherwise.
        /// </summary>
        private void SeriesTitleInputChanged(ChangeEventArgs args)
        {
            seriesTitleLength = $"{((string)args.Value).Length:N0}";
            if (((string)args.Value).Length == 0 || ((string)args.Value).Length == 1)
            {
                seriestitledir = ((string)args.Value).Length > 0
                    ? "auto"
                    : language == "ar"
                        ? "rtl"
                        : "ltr";
            }
            // The call is not awaited; autoResize adjusts the textarea height to its content,
            // using the reference captured at render.
            module.InvokeVoidAsync("autoResize", seriesTitleField);
        }
        /// <summary>
        /// Commits the title when the field fires change. The create button's disabled state
        /// depends on this value.
        /// </summary>
        private void SeriesTitleChanged(ChangeEventArgs args)
        {
            SeriesTitle = args.Value.ToString();
        }

        /// <summary>
        /// Same counter and direction logic as the title field, applied to the description
        /// textarea.
        /// </summary>
        private void SeriesDescriptionInputChanged(ChangeEventArgs args)
        {
            seriesDescriptionLength = $"{((string)args.Value).Length:N0}";
            if (((string)args.Value).Length == 0 || ((string)args.Value).Length == 1)
            {
                seriesdescriptiondir = ((string)args.Value).Length > 0
                    ? "auto"
                    : language == "ar"
                        ? "rtl"
                        : "ltr";
            }
            module.InvokeVoidAsync("autoResize", seriesDescriptionField);
        }
        /// <summary>
        /// Commits the description when the field fires change, like SeriesTitleChanged does for
        /// the title.
        /// </summary>
        private void SeriesDescriptionChanged(ChangeEventArgs args)
        {
            SeriesDescription = args.Value.ToString();
        }
        #endregion

        #region Internal
        /// <summary>
        /// Shows a warning alert by sending a message that the app shell handles; the title is
        /// always the localized "Oops" text.
        /// </summary>
        private async Task ShowAlert(string message)
        {
            WeakReferenceMessenger.Default.Send(new ShowAlertMessage(new AlertObject
            {
                AlertMessage = message,
                AlertTitle = Localizer["CreatePost.Oops"],
                IconToShow = Icon.Warning
            }));
        }
        /// <summary>
        /// Returns a new MemoryStream at position 0 holding a smaller re-encoded image, or null if
        /// decoding or encoding throws.
        /// </summary>
        private async Task<Stream> CompressImageAsync(Stream stream)
        {
            MemoryStream inputMemoryStream = new MemoryStream();
            MemoryStream outputStream = new MemoryStream();
            try
            {
                // The source is copied into memory so ImageSharp can load it and so the buffer can
                // be reused as the output of each attempt.
                await stream.CopyToAsync(inputMemoryStream);
                inputMemoryStream.Seek(0, System.IO.SeekOrigin.Begin);
                using (Image image = await Image.LoadAsync(inputMemoryStream))
                {
                    // The extension is passed to GetEncoderByExtension, which returns a JPEG
                    // encoder for any extension.
                    var extension = Path.GetExtension(fileName).ToLower();
                    var imageEncoder = GetEncoderByExtension(extension);

                    // The first pass sees the original bytes, which are over 1 MiB when called
                    // from CreateSeries. Each pass shrinks both sides to 90% and re-encodes, so
                    // the size drops about 19% per pass. For example, 2000x1500 becomes 1800x1350
                    // and then 1620x1215, until the encoded size is at most 1 MiB.
                    while(inputMemoryStream.Length <= 0 || inputMemoryStream.Length > 1048576L)
                    {
                        // Truncating the buffer before saving makes its Length the size of this
                        // attempt only, which the loop condition then checks.
                        inputMemoryStream.SetLength(0);
                        inputMemoryStream.Position = 0;
                        // ResizeMode.Max keeps the aspect ratio within the 90% box, and Mutate
                        // changes the same image, so each pass builds on the previous one.
                        image.Mutate(x =>
                        {
                            x.Resize(new ResizeOptions()
                            {
                                Size = new Size((int)(image.Width * 0.9), (int)(image.Height * 0.9)),
                                Mode = ResizeMode.Max
                            });
                        });

                        image.Save(inputMemoryStream, imageEncoder);
                    }
                    // The last attempt is copied into a fresh stream, because the input buffer is
                    // disposed in the finally block.
                    inputMemoryStream.Seek(0, System.IO.SeekOrigin.Begin);
                    await inputMemoryStream.CopyToAsync(outputStream);
                    outputStream.Seek(0, System.IO.SeekOrigin.Begin);
                    _logger.LogInformation($"the compressed image size is {outputStream.Length}");
                    return outputStream;
                }
            }
            catch(Exception e)
            {
                // Failures are logged, and the null return makes CreateSeries show its "something
                // went wrong" alert.
                _logger.LogInformation(e, "Error while compressing content");
                return default;
            }
            finally
            {
                inputMemoryStream?.Dispose();
            }
        }
        /// <summary>
        /// Every extension gets a JpegEncoder, so compressed covers are always encoded as JPEG.
        /// </summary>
        private IImageEncoder GetEncoderByExtension(string extension)
        {
            return new JpegEncoder();
        }
        #endregion

        #region Internal
        /// <summary>
        /// Closes the prompt and restores the system bars first, then leaves without asking the
        /// host to refresh.
        /// </summary>
        private async Task Discard()
        {
            await HideDiscardPrompt();
            await Back(false);
        }

        /// <summary>
        /// Makes the system bars invisible while the overlay covers the screen. The re-render from
        /// the event callback then shows the overlay.
        /// </summary>
        public async Task ShowDiscardPrompt()
        {
            WeakReferenceMessenger.Default.Send<UpdateStatusBarMessage>(new UpdateStatusBarMessage(new StatusBarUpdate
            {
                StatusBarColor = StatusBarColorUpdate.Invisible,
                NavigationBarColor = NavigationBarColorUpdate.Invisible,
            }));

            showDiscardPrompt = true;
        }

        /// <summary>
        /// Restores the transparent system bars set in OnInitializedAsync and hides the overlay.
        /// </summary>
        public async Task HideDiscardPrompt()
        {
            WeakReferenceMessenger.Default.Send<UpdateStatusBarMessage>(new UpdateStatusBarMessage(new StatusBarUpdate
            {
                StatusBarColor = StatusBarColorUpdate.Transparent,
                NavigationBarColor = NavigationBarColorUpdate.Transparent,
            }));

            showDiscardPrompt = false;
        }
        #endregion

        #region series Hashtags
        /// <summary>
        /// Replaces the last space-separated word with the chosen suggestion. For example, "#travel
        /// #fo" with "#food" gives "#travel #food". If the result would exceed 100 characters, the
        /// pick is ignored and the suggestions stay visible.
        /// </summary>
        private void SetSeriesHashTag(string tag)
        {
            string[] seriesHashtag = seriesSelectedHashtags.Split(" ", StringSplitOptions.RemoveEmptyEntries);
            seriesHashtag[seriesHashtag.Length - 1] = tag;
            string result = string.Join(" ", seriesHashtag);
            if (result.Length > serieshashtagsMaxLength)
            {
                return;
            }
            seriesSelectedHashtags = result;
            seriesHashtagSuggestions = new List<string>();

            // Re-renders so the new text and the cleared suggestions show before the field gets
            // focus again.
            StateHasChanged();
            seriesHashtagField?.Focus();
        }

        /// <summary>
        /// Stores the debounced text first, so the counter and CreateSeries always use the latest
        /// text even when no lookup runs. Suggestions are cleared on empty text, on a trailing
        /// space, when the text is at the 100-character limit, or when the API fails.
        /// </summary>
        private async Task OnHandleSeriesHashtagSuggestions(string searchText)
        {
            seriesSelectedHashtags = searchText;

            if (!string.IsNullOrEmpty(searchText) && !searchText.EndsWith(" ") && seriesSelectedHashtags.Length < serieshashtagsMaxLength)
            {
                var words = searchText.Split(" ", StringSplitOptions.RemoveEmptyEntries);
                if (words.Length > 0)
                {
                    // Only the word being typed is looked up, and it is prefixed with '#' when
                    // missing. For example, "#travel food" looks up "#food".
                    var word = words[words.Length - 1]; // Get the last word from the searchText
                    if (!word.StartsWith("#"))
                        word = "#" + word;
                    // Passes 5 together with the word. The API result replaces the list, and the
                    // re-render after the callback shows it.
                    APIServiceResponse<List<string>> response = await ((global::FanGateway.Contracts.Post.IPostAPI)fanAPI).GetHashtagSuggestionsAsync(5, word);
                    if (response.IsSuccess)
                    {
                        seriesHashtagSuggestions = response.Result;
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
        #endregion
        /// <summary>
        /// A host that set OnBack decides where to go and receives toRefresh. Otherwise the app
        /// pops the previous page from its history state and navigates to it, replacing the current
        /// history entry rather than adding one.
        /// </summary>
        private async Task Back(bool toRefresh)
        {
            if (OnBack.HasDelegate)
            {
                await OnBack.InvokeAsync(toRefresh);
            }
            else
            {
                Navigation.NavigateTo(historyState.PopPage(), false, true);
            }

        }
    }
}
