/*
 * Shows one podcast series and lets its owner edit, share or delete it, with the component's
 * markup built in code. BuildRenderTree picks between a read-only details view and an edit form
 * from showEditSeries, and the event handlers only flip flags or fields that the next render
 * reads. Editing starts from the parameter values copied in by InitializeInputFields. As the user
 * types, the handlers track length and text direction and fetch hashtag suggestions through
 * fanAPI. UpdateSeries saves the text first; if a new cover was picked, it then compresses the
 * cover to JPEG, uploads it to Azure Blob Storage through a SAS URI and notifies the server.
 * Leaving goes through Back, which either reports an action to a parent through OnBack or pops the
 * history stack, and sharing asks the Branch SDK for a short link that comes back through the
 * IBranchUrlInterface callbacks.
 */
using Azure.Storage.Blobs;
using Azure.Storage.Blobs.Models;
using Blazorise;
using BranchSDK;
using CommunityToolkit.Mvvm.Messaging;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Localization;
using Microsoft.JSInterop;
using Renvalin.Components.Alert;
using Renvalin.Components.BackButton;
using Renvalin.Components.BottomMenu;
using Renvalin.Domain.Shared.APIService;
using Renvalin.FanGateway.Contracts;
using Renvalin.FanGateway.Contracts.Post.Requests;
using Renvalin.Shared;
using Renvalin.Shared.History;
using Renvalin.Shared.Resources;
using Renvalin.Shared.UserState.CreatorProfile;
using SixLabors.ImageSharp;
using SixLabors.ImageSharp.Formats.Jpeg;
using SixLabors.ImageSharp.Processing;
using System.Globalization;
using System.Text.Json;

namespace Renvalin.Pages.Maui.Post
{
    /// <summary>
    /// Only signed-in users reach this route. The optional guid segment binds to SeriesId, while
    /// the other parameters are not in the route, so on direct navigation they keep their defaults:
    /// empty title, description, cover and hashtags.
    /// </summary>
    [Authorize]
    [Route("/series-details/{SeriesId:guid?}")]
    public class SeriesDetails : ComponentBase, IBranchUrlInterface
    {
        [Inject] private IMyDeviceInfo? deviceInfo { get; set; }
        [Inject] private IShareService ? shareService { get; set; }
        /// <summary>
        /// Supplies the signed-in profile id, used for the owner check and in the share link, and
        /// the maximum size quoted in the picker's size alert.
        /// </summary>
        [Inject] private UserProvider userProvider { get; set; } = default!;
        [Inject] private IStringLocalizer<Texts> Localizer { get; set; } = default!;
        [Inject] private HistoryState historyState { get; set; } = default!;
        /// <summary>
        /// Read once in OnInitializedAsync for the safe-area insets; the top inset becomes the
        /// header's top padding.
        /// </summary>
        [Inject] private IDeviceStatusBarService statusBarService { get; set; } = default!;
        [Inject] private IJSRuntime JS { get; set; } = default!;
        [Inject] private IFanAPI fanAPI { get; set; } = default!;
        [Inject] private NavigationManager Navigation { get; set; } = default!;
        [Inject] private IMediaService mediaService { get; set; } = default!;
        /// <summary>
        /// Marked for refetch after a successful delete.
        /// </summary>
        [Inject] private CreatorProfileCache creatorProfileCache { get; set; } = default!;
        /// <summary>
        /// Drives a loading overlay owned by an ancestor. Every call with true is matched by a call
        /// with false, either in a finally block or, for sharing, in the Branch callbacks.
        /// </summary>
        [CascadingParameter] protected EventCallback<bool> ToggleLoading { get; set; }
        /// <summary>
        /// Receives a CSS class name; OnInitializedAsync sends it once.
        /// </summary>
        [CascadingParameter] protected EventCallback<string> ToggleNav { get; set; }
        /// <summary>
        /// When a parent binds this, Back reports a SeriesBackAction to it instead of navigating.
        /// </summary>
        [Parameter] public EventCallback<SeriesManagement.SeriesBackAction> OnBack { get; set; }
        /// <summary>
        /// Compared with userProvider.ProfileId in the details view. When they differ, the viewer
        /// gets only the share icon and no options menu.
        /// </summary>
        [Parameter] public Guid? ProfileId { get; set; }
        /// <summary>
        /// DeleteSeries and the cover upload cast this to Guid. With no value, that cast throws
        /// InvalidOperationException, which their catch blocks absorb, so nothing is deleted or
        /// uploaded.
        /// </summary>
        [Parameter] public Guid? SeriesId { get; set; }
        /// <summary>
        /// CoverPhotoUrl, Title, Description and Hashtags hold the saved values. The page copies
        /// them into its own fields and never writes back to these parameters.
        /// </summary>
        [Parameter] public string CoverPhotoUrl { get; set; } = "";
        [Parameter] public string Title { get; set; } = "";
        [Parameter] public string Description { get; set; } = "";
        [Parameter] public string Hashtags { get; set; } = "";
        /// <summary>
        /// Shown in the details view, formatted with a localized pattern.
        /// </summary>
        [Parameter] public DateTime CreatedDate { get; set; } = default!;
        [Parameter] public bool StraightToEdit { get; set; }
        /// <summary>
        /// Added as a valueless attribute on every element, including the raw markup strings, so
        /// the component's scoped CSS selectors match.
        /// </summary>
        private const string CssScope = "b-zvtq53lxa9";
        /// <summary>
        /// Filled by InitializeMenuTexts in the same order as Icons, Events and Colors.
        /// </summary>
        private List<string> MenuOptionTexts = new();
        /// <summary>
        /// Icons, Events, Colors and MenuOptionTexts are index-aligned, one entry per menu row. The
        /// Events strings must match the cases in BottomMenuCallback.
        /// </summary>
        private List<string> Icons = new() { "edit", "share", "trash" };
        private List<string> Events = new() { "Edit", "Share", "Delete" };
        private List<string> Colors = new() { "mid-green", "mid-green", "red" };
        /// <summary>
        /// Holds the JS module for textarea resizing and the cover preview URL; it stays null until
        /// the first OnAfterRenderAsync finishes the import.
        /// </summary>
        private IJSObjectReference? module;
        //variables
        private string SeriesTitle = "";
        /// <summary>
        /// Used both as the textarea's maxlength and as the denominator of the counter shown under
        /// it.
        /// </summary>
        private int SeriesTitleMaxLength = 100;
        /// <summary>
        /// Counter text shown as "length/max". It is kept as a preformatted string so the oninput
        /// handler can update it without touching SeriesTitle.
        /// </summary>
        private string seriesTitleLength = "0";
        private string SeriesDescription = "";
        private int SeriesDescriptionMaxLength = 800;
        private string seriesDescriptionLength = "0";
        /// <summary>
        /// Holds "rtl", "ltr" or "auto" and becomes the textarea's dir attribute;
        /// seriesdescriptiondir plays the same role for the description.
        /// </summary>
        private string seriestitledir = "";
        private string seriesdescriptiondir = "";
        /// <summary>
        /// Safe-area insets in pixels, set once during initialization.
        /// </summary>
        private double headerTopPadding = 0;
        private double headerBottomPadding = 0;
        /// <summary>
        /// Shown under the hashtag editor only when non-empty. It is replaced with a new list
        /// rather than cleared in place.
        /// </summary>
        private List<string> seriesHashtagSuggestions = new();
        /// <summary>
        /// Space-separated working form of the hashtags, shared by the editor, the details view and
        /// UpdateSeries.
        /// </summary>
        private string seriesSelectedHashtags = "";
        /// <summary>
        /// The limit covers the whole hashtag string, spaces included, and is checked again when a
        /// suggestion is inserted.
        /// </summary>
        private int serieshashtagsMaxLength = 100;
        /// <summary>
        /// Content type and file name come from the picker. The content type becomes the upload's
        /// header, and the file name's extension is passed to GetEncoderByExtension.
        /// </summary>
        private string seriesCoverMediaContentType = "";
        private string seriesCoverImageDisplay = "";
        private string fileName = "";
        /// <summary>
        /// Captured during render, so it is null until the details view has rendered once.
        /// </summary>
        private BottomMenu? bottomMenu;
        /// <summary>
        /// Chooses between the details view (false) and the edit form (true) in BuildRenderTree.
        /// </summary>
        private bool showEditSeries = false;
        private ElementReference? seriesTitleField;
        private ElementReference? seriesDescriptionField;
        private Blazorise.MemoEdit? seriesHashtagField;
        /// <summary>
        /// A non-null value means a cover was picked and still needs uploading. It is set by
        /// StartSeriesCoverSelection, consumed by UpdateSeries and cleared by DiscardSeries.
        /// </summary>
        private Stream? seriesCoverContentStream = null;
        /// <summary>
        /// Arabic is chosen if the default UI culture, or the current UI culture when no default is
        /// set, starts with "ar". Any other culture is treated as English.
        /// </summary>
        private string language = (CultureInfo.DefaultThreadCurrentUICulture == null && CultureInfo.CurrentUICulture.Name.StartsWith("ar")) || (CultureInfo.DefaultThreadCurrentUICulture != null && CultureInfo.DefaultThreadCurrentUICulture.Name.StartsWith("ar")) ? "ar" : "en";
        /// <summary>
        /// A one-shot request that OnAfterRenderAsync consumes to resize the textareas to their
        /// content.
        /// </summary>
        private bool resizeTextFields = false;
        private bool showDiscardPrompt = false;
        private bool showDeleteSeriesPrompt = false;
        /// <summary>
        /// Set only after a successful save, and never reset afterwards.
        /// </summary>
        private bool hasMadeChanges = false;
        /// <summary>
        /// The page has two modes. When the edit form is hidden, it shows the details view with the
        /// delete prompt and bottom menu. Otherwise it shows the edit form with the discard prompt.
        /// Each Build method uses its own sequence-number range (0–70, 100–132, 150–157, 200–335,
        /// 400–423), and these numbers must stay unique and constant for render diffing.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // The early return keeps the two modes exclusive, so the bottom menu and delete prompt
            // exist only in the details view.
            if (!showEditSeries)
            {
                BuildSeriesDetailsView(builder);
                if (showDeleteSeriesPrompt)
                {
                    BuildDeleteSeriesPrompt(builder);
                }
                BuildBottomMenu(builder);
                return;
            }
            // In edit mode, the discard prompt is layered after the form so it renders on top of
            // it.
            BuildEditSeriesView(builder);
            if (showDiscardPrompt)
            {
                BuildDiscardPrompt(builder);
            }
        }
        /// <summary>
        /// Renders the header, the cover with either the options menu or the share icon, the title,
        /// the creation date, the description and clickable hashtags.
        /// </summary>
        private void BuildSeriesDetailsView(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "header");
            // InvariantCulture keeps '.' as the decimal separator so the CSS value stays valid in
            // cultures that write decimals with a comma.
            builder.AddAttribute(2, "style", "padding-top:" + headerTopPadding.ToString(CultureInfo.InvariantCulture) + "px");
            builder.AddAttribute(3, CssScope);
            builder.OpenComponent<BackButton>(4);
            builder.AddAttribute(5, "IconName", "chevron");
            builder.AddAttribute(6, "IconColor", "black");
            builder.AddAttribute(7, "IsButton", false);
            // In the details view, Back goes straight to RedirectBack; in the edit view it opens
            // the discard prompt instead.
            builder.AddAttribute(8, "OnBackClick", EventCallback.Factory.Create(this, RedirectBack));
            builder.CloseComponent();
            builder.OpenElement(9, "div");
            builder.AddAttribute(10, "class", "fw-600 fs-15");
            builder.AddAttribute(11, CssScope);
            builder.AddContent(12, Localizer["PodcastManagement.SeriesDetails"]);
            builder.CloseElement();
            // AddMarkupContent inserts raw HTML, so CssScope is concatenated into the string to
            // give the spacer the scope attribute too.
            builder.AddMarkupContent(13, "<div style=\"width:44px;\" " + CssScope + "></div>");
            builder.CloseElement();

            builder.OpenElement(14, "div");
            builder.AddAttribute(15, "class", "series-details-container");
            builder.AddAttribute(16, CssScope);
            builder.OpenElement(17, "div");
            builder.AddAttribute(18, "class", "series-cover");
            builder.AddAttribute(19, CssScope);
            builder.OpenElement(20, "div");
            builder.AddAttribute(21, CssScope);
            builder.OpenElement(22, "img");
            // Either CoverPhotoUrl or, after a new cover is picked, the URL that the JS module
            // created from the picked stream.
            builder.AddAttribute(23, "src", seriesCoverImageDisplay);
            builder.AddAttribute(24, "class", "series-cover-photo");
            builder.AddAttribute(25, CssScope);
            builder.CloseElement();
            builder.CloseElement();
            builder.OpenElement(26, "div");
            builder.AddAttribute(27, CssScope);
            // Only the owner of the series gets the options menu. Everyone else gets a plain share
            // icon instead.
            if (ProfileId == userProvider.ProfileId)
            {
                builder.OpenElement(28, "img");
                builder.AddAttribute(29, "src", "_content/Renvalin.Pages.Maui/images/icons/ellipsis-menu.svg");
                // Opens the bottom menu built by BuildBottomMenu.
                builder.AddAttribute(30, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, ShowSeriesOptions));
                // Stops the click from reaching the surrounding elements.
                builder.AddEventStopPropagationAttribute(31, "onclick", true);
                builder.AddAttribute(32, CssScope);
                builder.CloseElement();
            }
            else
            {
                builder.OpenElement(33, "svg");
                builder.AddAttribute(34, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, ShareSeries));
                builder.AddEventStopPropagationAttribute(35, "onclick", true);
                builder.AddAttribute(36, "width", "40");
                builder.AddAttribute(37, "height", "40");
                builder.AddAttribute(38, "viewBox", "0 0 40 40");
                builder.AddAttribute(39, "fill", "none");
                builder.AddAttribute(40, "xmlns", "http://www.w3.org/2000/svg");
                builder.AddAttribute(41, CssScope);
                // The share icon's path is static markup; only the scope attribute is concatenated
                // in.
                builder.AddMarkupContent(42, "<path d=\"M12 26.6663C12.896 22.2163 15.376 17.783 21.6 16.883V13.333L28 19.5497L21.6 25.783V22.133C17.152 22.133 14.224 23.5497 12 26.6663Z\" stroke=\"#03DBB4\" stroke-width=\"1.33333\" stroke-linejoin=\"round\" " + CssScope + "></path>");
                builder.CloseElement();
            }
            builder.CloseElement();
            builder.CloseElement();

            builder.OpenElement(43, "div");
            builder.AddAttribute(44, "class", "series-info-container");
            builder.AddAttribute(45, CssScope);
            builder.OpenElement(46, "div");
            builder.AddAttribute(47, "class", "fs-20 fw-600 lh-24");
            builder.AddAttribute(48, "style", "margin-bottom:4px;");
            builder.AddAttribute(49, CssScope);
            builder.AddContent(50, SeriesTitle);
            builder.CloseElement();
            builder.OpenElement(51, "div");
            builder.AddAttribute(52, "class", "fs-11 mid-gray-darker lh-16");
            builder.AddAttribute(53, CssScope);
            // Both the pattern, taken from the localizer, and the culture used for month and day
            // names follow the UI language.
            builder.AddContent(54, CreatedDate.ToString(Localizer["Podcast.DateFormat"], CultureInfo.CurrentUICulture));
            builder.CloseElement();
            builder.OpenElement(55, "div");
            builder.AddAttribute(56, "class", "fs-13 lh-16");
            builder.AddAttribute(57, "style", "margin-top: 16px; white-space: pre-line; ");
            builder.AddAttribute(58, CssScope);
            builder.AddContent(59, SeriesDescription);
            builder.CloseElement();
            // The hashtag row is omitted entirely when there are no hashtags.
            if (!string.IsNullOrEmpty(seriesSelectedHashtags))
            {
                // StringSplitOptions.None keeps empty tokens, so consecutive spaces produce empty
                // spans.
                string[] hashtags = seriesSelectedHashtags.Split(" ", StringSplitOptions.None);
                builder.OpenElement(60, "div");
                builder.AddAttribute(61, "class", "fs-13 fw-500 complementary");
                builder.AddAttribute(62, "style", "line-height: 16px; pointer-events: auto; margin-top: 4px; overflow: hidden; text-overflow: ellipsis; white-space: pre-line;");
                // Double clicks on the hashtag row are kept from reaching outer elements.
                builder.AddEventStopPropagationAttribute(63, "ondblclick", true);
                builder.AddAttribute(64, CssScope);
                // foreach declares a new hashtag variable on each pass, so each click lambda below
                // captures its own tag. Every pass reuses sequence numbers 65 to 70, and with no
                // @key the renderer pairs the spans by position.
                foreach (var hashtag in hashtags)
                {
                    builder.OpenElement(65, "span");
                    builder.AddAttribute(66, "style", "display:inline-block;");
                    // Each tag span gets its own handler that opens search for that tag.
                    builder.AddAttribute(67, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => SearchHashtag(hashtag)));
                    builder.AddAttribute(68, CssScope);
                    builder.AddContent(69, hashtag);
                    // A non-breaking space separates the tags while keeping each tag together with
                    // its trailing gap.
                    builder.AddContent(70, "\u00A0");
                    builder.CloseElement();
                }
                builder.CloseElement();
            }
            builder.CloseElement();
            builder.CloseElement();
        }
        /// <summary>
        /// Overlay asking to confirm deletion. It reuses the discard-prompt classes, with inline
        /// sizes overriding them for the extra explanation line.
        /// </summary>
        private void BuildDeleteSeriesPrompt(RenderTreeBuilder builder)
        {
            builder.OpenElement(100, "div");
            builder.AddAttribute(101, "class", "discard-prompt-container");
            builder.AddAttribute(102, "style", "bottom: 51px;");
            builder.AddAttribute(103, CssScope);
            builder.OpenElement(104, "div");
            builder.AddAttribute(105, "class", "discard-prompt-wrapper");
            builder.AddAttribute(106, "style", "bottom: calc(50% - 127px) !important;");
            builder.AddAttribute(107, CssScope);
            builder.OpenElement(108, "div");
            builder.AddAttribute(109, "class", "discard-prompt");
            builder.AddAttribute(110, "style", "height: 190px;");
            builder.AddAttribute(111, CssScope);
            builder.OpenElement(112, "div");
            builder.AddAttribute(113, "style", "height: 134px !important; flex-direction: column; gap: 17px; padding: 17px 50px; text-align: center;");
            builder.AddAttribute(114, CssScope);
            builder.OpenElement(115, "div");
            builder.AddAttribute(116, "class", "fs-15 fw-600 lh-22");
            builder.AddAttribute(117, CssScope);
            builder.AddContent(118, Localizer["PodcastManagement.DeleteSeriesPrompt"]);
            builder.CloseElement();
            builder.OpenElement(119, "div");
            builder.AddAttribute(120, "class", "fs-13 mid-gray lh-16");
            builder.AddAttribute(121, CssScope);
            builder.AddContent(122, Localizer["PodcastManagement.DeleteSeriesExplanation"]);
            builder.CloseElement();
            builder.CloseElement();
            builder.OpenElement(123, "div");
            builder.AddAttribute(124, "class", "fs-15 red");
            // DeleteSeries hides this prompt itself before calling the API.
            builder.AddAttribute(125, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, DeleteSeries));
            builder.AddAttribute(126, CssScope);
            builder.AddContent(127, Localizer["PodcastManagement.Delete"]);
            builder.CloseElement();
            builder.CloseElement();
            builder.OpenElement(128, "div");
            builder.AddAttribute(129, "class", "fs-15 cancel-prompt");
            builder.AddAttribute(130, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, HideDeleteSeriesPrompt));
            builder.AddAttribute(131, CssScope);
            builder.AddContent(132, Localizer["PodcastManagement.Cancel"]);
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
        }
        /// <summary>
        /// Passes the four index-aligned lists to the menu. The menu calls Callback with the Events
        /// entry of the row that was tapped.
        /// </summary>
        private void BuildBottomMenu(RenderTreeBuilder builder)
        {
            builder.OpenComponent<BottomMenu>(150);
            builder.AddAttribute(151, "Callback", EventCallback.Factory.Create<string>(this, BottomMenuCallback));
            builder.AddAttribute(152, "Colors", Colors);
            builder.AddAttribute(153, "Events", Events);
            builder.AddAttribute(154, "Icons", Icons);
            builder.AddAttribute(155, "MenuOptionTexts", MenuOptionTexts);
            // Passes Secondary, the same navigation bar color that the page sets in
            // OnInitializedAsync and when a prompt closes.
            builder.AddAttribute(156, "OffCanvasHiddenNavigationBarColor", (NavigationBarColorUpdate?)NavigationBarColorUpdate.Secondary);
            // This capture supplies the reference that ShowSeriesOptions uses.
            builder.AddComponentReferenceCapture(157, value => bottomMenu = (BottomMenu)value);
            builder.CloseComponent();
        }
        /// <summary>
        /// Renders the edit form: a header whose Back opens the discard prompt, the cover preview
        /// with its change link, the title and description textareas with counters, the debounced
        /// hashtag editor with suggestions, and the Save button.
        /// </summary>
        private void BuildEditSeriesView(RenderTreeBuilder builder)
        {
            builder.OpenElement(200, "div");
            builder.AddAttribute(201, "class", "post-caption-form-container");
            builder.AddAttribute(202, CssScope);
            builder.OpenElement(203, "div");
            builder.AddAttribute(204, "class", "header");
            builder.AddAttribute(205, "style", "padding-top:" + headerTopPadding.ToString(CultureInfo.InvariantCulture) + "px");
            builder.AddAttribute(206, CssScope);
            builder.OpenComponent<BackButton>(207);
            builder.AddAttribute(208, "IconName", "chevron");
            builder.AddAttribute(209, "IconColor", "black");
            builder.AddAttribute(210, "IsButton", false);
            // Back here does not leave the page; it asks whether to discard the edits.
            builder.AddAttribute(211, "OnBackClick", EventCallback.Factory.Create(this, ShowDiscardPrompt));
            builder.CloseComponent();
            builder.OpenElement(212, "div");
            builder.AddAttribute(213, "class", "fw-600 fs-15");
            builder.AddAttribute(214, CssScope);
            builder.AddContent(215, Localizer["PodcastManagement.EditSeries"]);
            builder.CloseElement();
            builder.AddMarkupContent(216, "<div style=\"width:44px;\" " + CssScope + "></div>");
            builder.CloseElement();

            builder.OpenElement(217, "div");
            builder.AddAttribute(218, "class", "post-caption-form-inner-container");
            builder.AddAttribute(219, CssScope);

            builder.OpenElement(220, "div");
            builder.AddAttribute(221, "class", "image-preview-container");
            builder.AddAttribute(222, CssScope);
            builder.OpenElement(223, "img");
            builder.AddAttribute(224, "src", seriesCoverImageDisplay);
            builder.AddAttribute(225, "class", "image-preview image-preview-border");
            builder.AddAttribute(226, CssScope);
            builder.CloseElement();
            builder.OpenElement(227, "div");
            builder.AddAttribute(228, "class", "fw-600 fs-13 color-primary");
            // Opens the device picker; a picked image replaces the preview immediately but is
            // uploaded only on Save.
            builder.AddAttribute(229, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, StartSeriesCoverSelection));
            builder.AddAttribute(230, CssScope);
            builder.AddContent(231, Localizer["ChangeCover.ChangeCoverLink"]);
            builder.CloseElement();
            builder.CloseElement();

            builder.OpenElement(232, "div");
            builder.AddAttribute(233, "class", "caption-section-container");
            builder.AddAttribute(234, "style", "margin-top:12px;");
            builder.AddAttribute(235, CssScope);
            builder.OpenElement(236, "div");
            builder.AddAttribute(237, "class", "caption-section-title");
            builder.AddAttribute(238, CssScope);
            builder.AddContent(239, Localizer["CreatePodcast.SeriesName"]);
            builder.CloseElement();
            builder.OpenElement(240, "textarea");
            builder.AddAttribute(241, "dir", seriestitledir);
            builder.AddAttribute(242, "id", "caption");
            builder.AddAttribute(243, "maxlength", SeriesTitleMaxLength);
            builder.AddAttribute(244, "type", "text");
            builder.AddAttribute(245, "class", "form-control textarea-control fs-15");
            builder.AddAttribute(246, "placeholder", Localizer["CreatePodcast.GiveNameToSeries"]);
            builder.AddAttribute(247, "spellcheck", "false");
            builder.AddAttribute(248, "autocomplete", "off");
            // onchange commits the text to SeriesTitle, while oninput only updates the counter,
            // direction and height. As a result, SeriesTitle, and with it the Save button's
            // disabled state, changes only when the browser fires change, typically when the field
            // loses focus.
            builder.AddAttribute(249, "onchange", EventCallback.Factory.Create<ChangeEventArgs>(this, SeriesTitleChanged));
            builder.AddAttribute(250, "oninput", EventCallback.Factory.Create<ChangeEventArgs>(this, SeriesTitleInputChanged));
            builder.AddAttribute(251, "value", BindConverter.FormatValue(SeriesTitle));
            builder.AddAttribute(252, "CustomChange", EventCallback.Factory.CreateBinder(this, value => SeriesTitle = value!, SeriesTitle));
            // Marks "value" as the attribute that the change binder updates, so the rendered value
            // is kept in step with what the user types.
            builder.SetUpdatesAttributeName("value");
            builder.AddAttribute(253, CssScope);
            // Gives the JS autoResize calls the element to measure.
            builder.AddElementReferenceCapture(254, value => seriesTitleField = value);
            builder.CloseElement();
            builder.OpenElement(255, "span");
            builder.AddAttribute(256, "class", "float-start text-limit fs-11 contrast-low");
            builder.AddAttribute(257, "id", "count_message");
            builder.AddAttribute(258, CssScope);
            builder.AddContent(259, seriesTitleLength);
            builder.AddContent(260, "/");
            builder.AddContent(261, SeriesTitleMaxLength);
            builder.CloseElement();
            builder.CloseElement();

            builder.OpenElement(262, "div");
            builder.AddAttribute(263, "class", "caption-section-container");
            builder.AddAttribute(264, CssScope);
            builder.OpenElement(265, "div");
            builder.AddAttribute(266, "class", "caption-section-title");
            builder.AddAttribute(267, CssScope);
            builder.AddContent(268, Localizer["CreatePodcast.SeriesDescription"]);
            builder.CloseElement();
            builder.OpenElement(269, "textarea");
            builder.AddAttribute(270, "dir", seriesdescriptiondir);
            builder.AddAttribute(271, "id", "caption");
            builder.AddAttribute(272, "maxlength", SeriesDescriptionMaxLength);
            builder.AddAttribute(273, "type", "text");
            builder.AddAttribute(274, "class", "form-control textarea-control fs-15");
            builder.AddAttribute(275, "placeholder", Localizer["CreatePodcast.WriteAboutSeries"]);
            builder.AddAttribute(276, "spellcheck", "false");
            builder.AddAttribute(277, "autocomplete", "off");
            builder.AddAttribute(278, "onchange", EventCallback.Factory.Create<ChangeEventArgs>(this, SeriesDescriptionChanged));
            builder.AddAttribute(279, "oninput", EventCallback.Factory.Create<ChangeEventArgs>(this, SeriesDescriptionInputChanged));
            builder.AddAttribute(280, "value", BindConverter.FormatValue(SeriesDescription));
            builder.AddAttribute(281, "CustomChange", EventCallback.Factory.CreateBinder(this, value => SeriesDescription = value!, SeriesDescription));
            builder.SetUpdatesAttributeName("value");
            builder.AddAttribute(282, CssScope);
            builder.AddElementReferenceCapture(283, value => seriesDescriptionField = value);
            builder.CloseElement();
            builder.OpenElement(284, "span");
            builder.AddAttribute(285, "class", "float-start text-limit fs-11 contrast-low");
            builder.AddAttribute(286, "id", "count_message");
            builder.AddAttribute(287, CssScope);
            builder.AddContent(288, seriesDescriptionLength);
            builder.AddContent(289, "/");
            builder.AddContent(290, SeriesDescriptionMaxLength);
            builder.CloseElement();
            builder.CloseElement();

            builder.OpenElement(291, "div");
            builder.AddAttribute(292, "class", "caption-section-container");
            builder.AddAttribute(293, "style", "flex-grow:1;");
            builder.AddAttribute(294, CssScope);
            builder.OpenElement(295, "div");
            builder.AddAttribute(296, "class", "fs-15 fw-600 lh-22");
            builder.AddAttribute(297, "style", "margin-bottom:20px;");
            builder.AddAttribute(298, CssScope);
            builder.AddContent(299, Localizer["PostCaption.Hashtags"]);
            builder.CloseElement();
            // With debounce on, TextChanged fires once typing has paused for 300 ms rather than on
            // every keystroke.
            builder.OpenComponent<Blazorise.MemoEdit>(300);
            builder.AddAttribute(301, "Text", seriesSelectedHashtags);
            builder.AddAttribute(302, "Debounce", (bool?)true);
            builder.AddAttribute(303, "DebounceInterval", (int?)300);
            builder.AddAttribute(304, "TextChanged", EventCallback.Factory.Create<string>(this, OnHandleSeriesHashtagSuggestions));
            builder.AddAttribute(305, "Class", "form-control searchinput fs-15 fw-400");
            // Attributes are passed as object, so no implicit conversion runs. The explicit cast
            // turns the LocalizedString into the string that the Placeholder parameter takes.
            builder.AddAttribute(306, "Placeholder", (string)Localizer["PostCaption.AddAHashtag"]);
            builder.AddAttribute(307, "spellcheck", "false");
            builder.AddAttribute(308, "MaxLength", (int?)serieshashtagsMaxLength);
            builder.AddAttribute(309, "autocomplete", "false");
            builder.AddAttribute(310, "autocorrect", "off");
            builder.AddAttribute(311, "autocapitalize", "none");
            builder.AddComponentReferenceCapture(312, value => seriesHashtagField = (Blazorise.MemoEdit)value);
            builder.CloseComponent();
            builder.OpenElement(313, "span");
            builder.AddAttribute(314, "class", "float-start fs-11 contrast-low");
            builder.AddAttribute(315, CssScope);
            // This counter reads the length directly on each render, unlike the textarea counters,
            // which are updated from oninput.
            builder.AddContent(316, seriesSelectedHashtags.Length);
            builder.AddContent(317, "/");
            builder.AddContent(318, serieshashtagsMaxLength);
            builder.CloseElement();
            if (seriesHashtagSuggestions.Count > 0)
            {
                builder.OpenElement(319, "div");
                builder.AddAttribute(320, "class", "hashtag-suggestions");
                builder.AddAttribute(321, CssScope);
                foreach (var suggestion in seriesHashtagSuggestions)
                {
                    builder.OpenElement(322, "div");
                    builder.AddAttribute(323, "class", "hashtag-suggestion");
                    // Clicking a suggestion replaces the token being typed; see SetSeriesHashTag.
                    builder.AddAttribute(324, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => SetSeriesHashTag(suggestion)));
                    builder.AddAttribute(325, CssScope);
                    builder.AddContent(326, suggestion);
                    builder.CloseElement();
                }
                builder.CloseElement();
            }
            builder.CloseElement();

            builder.OpenElement(327, "div");
            builder.AddAttribute(328, "class", "edit-series-button-container");
            builder.AddAttribute(329, CssScope);
            builder.OpenElement(330, "button");
            builder.AddAttribute(331, "class", "btn btn-primary fs-15");
            builder.AddAttribute(332, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, UpdateSeries));
            // Saving needs both a title and a description; an empty one disables the button.
            builder.AddAttribute(333, "disabled", string.IsNullOrEmpty(SeriesTitle) || string.IsNullOrEmpty(SeriesDescription));
            builder.AddAttribute(334, CssScope);
            builder.AddContent(335, Localizer["PodcastManagement.Save"]);
            builder.CloseElement();
            builder.CloseElement();

            builder.CloseElement();
            builder.CloseElement();
        }
        /// <summary>
        /// Overlay asking whether to discard the edits, with Discard and Cancel choices.
        /// </summary>
        private void BuildDiscardPrompt(RenderTreeBuilder builder)
        {
            builder.OpenElement(400, "div");
            builder.AddAttribute(401, "class", "discard-prompt-container");
            builder.AddAttribute(402, "style", "bottom: 51px;");
            builder.AddAttribute(403, CssScope);
            builder.OpenElement(404, "div");
            builder.AddAttribute(405, "class", "discard-prompt-wrapper");
            builder.AddAttribute(406, CssScope);
            builder.OpenElement(407, "div");
            builder.AddAttribute(408, "class", "discard-prompt");
            builder.AddAttribute(409, CssScope);
            builder.OpenElement(410, "div");
            builder.AddAttribute(411, "class", "fs-15 fw-600");
            builder.AddAttribute(412, CssScope);
            builder.AddContent(413, Localizer["PostView.DiscardChanges"]);
            builder.CloseElement();
            builder.OpenElement(414, "div");
            builder.AddAttribute(415, "class", "fs-15 red");
            // Passing true restores the fields from the parameters, throwing away the edits.
            builder.AddAttribute(416, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => DiscardSeries(true)));
            builder.AddAttribute(417, CssScope);
            builder.AddContent(418, Localizer["PostView.Discard"]);
            builder.CloseElement();
            builder.CloseElement();
            builder.OpenElement(419, "div");
            builder.AddAttribute(420, "class", "fs-15 cancel-prompt");
            builder.AddAttribute(421, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, HideDiscardPrompt));
            builder.AddAttribute(422, CssScope);
            builder.AddContent(423, Localizer["PostView.Cancel"]);
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
        }
        /// <summary>
        /// On the first render, this imports the JS module; on any render, it resizes the textareas
        /// if a resize was requested.
        /// </summary>
        protected override async Task OnAfterRenderAsync(bool firstRender)
        {
            if (firstRender)
            {
                // The import runs once, and later renders reuse module.
                module = await JS.InvokeAsync<IJSObjectReference>("import", "./_content/Renvalin.Pages.Maui/Post/SeriesDetails.razor.js");
            }
            // The flag is cleared before the calls so the resize runs once per request, after the
            // textareas exist and the JS module has loaded.
            if (module != null && resizeTextFields && seriesTitleField != null && seriesDescriptionField != null)
            {
                resizeTextFields = false;
                // These calls are not awaited, so the method returns without waiting for the
                // resize.
                module.InvokeVoidAsync("autoResize", seriesTitleField);
                module.InvokeVoidAsync("autoResize", seriesDescriptionField);
            }
        }
        /// <summary>
        /// Runs before the first render: it hides the navigation bar, styles the status and
        /// navigation bars, reads the insets, then fills the menu texts and the fields from the
        /// parameters.
        /// </summary>
        protected override async Task OnInitializedAsync()
        {
            // Tells the layout to hide the bottom navigation bar while this page is shown.
            await ToggleNav.InvokeAsync("voting-nav-bar-none");
            // Restores the bar heights and sets a dark status bar style with the Secondary color
            // on both bars, the state that the prompts later dim and restore.
            WeakReferenceMessenger.Default.Send(new UpdateStatusBarMessage(new StatusBarUpdate { RestoreStatusBarHeight = true, StatusBarStyle = StatusBarStyleUpdate.Dark, StatusBarColor = StatusBarColorUpdate.Secondary, RestoreNavigationbarHeight = true, NavigationBarColor = NavigationBarColorUpdate.Secondary }));
            headerTopPadding = statusBarService.GetSafeAreaTop();
            headerBottomPadding = statusBarService.GetSafeAreaBottom();
            InitializeMenuTexts();
            // Called with the default reset of true, so the fields start from the Title,
            // Description, CoverPhotoUrl and Hashtags parameters.
            InitializeInputFields();
            // With StraightToEdit set, the page opens directly in the edit form, and saving or
            // discarding leaves the page through Back.
            if (StraightToEdit)
            {
                showEditSeries = true;
            }
        }
        /// <summary>
        /// With reset true, copies the parameters into the working fields; with false, it keeps the
        /// current field values. Either way, it clears suggestions, recomputes both counters and
        /// directions, and requests a textarea resize for the next render.
        /// </summary>
        private void InitializeInputFields(bool reset = true)
        {
            if (reset)
            {
                SeriesTitle = Title;
                SeriesDescription = Description;
                seriesCoverImageDisplay = CoverPhotoUrl;
                if (!string.IsNullOrEmpty(Hashtags))
                {
                    // The stored form is comma separated ("#a,#b"). The editor and the details
                    // view work on a space-separated form ("#a #b").
                    seriesSelectedHashtags = Hashtags.Replace(",", " ");
                }
            }
            // Clears any suggestions left from a previous edit session.
            seriesHashtagSuggestions = new List<string>();
            // N0 formats the length as a whole number with culture grouping; with limits of 100
            // and 800, no grouping separator ever appears.
            seriesTitleLength = string.Format("{0:N0}", SeriesTitle.Length);
            seriesDescriptionLength = string.Format("{0:N0}", SeriesDescription.Length);
            // An empty field takes its direction from the UI language so the placeholder aligns
            // correctly. Once it has text, "auto" lets the browser detect the direction from the
            // content.
            seriestitledir = SeriesTitle.Length > 0 ? "auto" : language == "ar" ? "rtl" : "ltr";
            seriesdescriptiondir = SeriesDescription.Length > 0 ? "auto" : language == "ar" ? "rtl" : "ltr";
            // OnAfterRenderAsync acts on this once the textareas are rendered.
            resizeTextFields = true;
        }
        /// <summary>
        /// The order must match Events: Edit, Share, Delete.
        /// </summary>
        private void InitializeMenuTexts()
        {
            MenuOptionTexts = new List<string>()
            {
                Localizer["PodcastManagement.EditSeries"],
                Localizer["PodcastManagement.ShareSeries"],
                Localizer["PodcastManagement.DeleteSeries"],
            };
        }
        /// <summary>
        /// Opens the options menu; does nothing if the menu reference has not been captured yet.
        /// </summary>
        private void ShowSeriesOptions()
        {
            bottomMenu?.ShowOffCanvas(false);
        }
        /// <summary>
        /// Event names that match no case are ignored. Being async void, the method returns to the
        /// EventCallback at its first incomplete await, and the callback then re-renders.
        /// ShowDeleteSeriesPrompt contains no await, so its flag is already set for that render.
        /// </summary>
        private async void BottomMenuCallback(string eventName)
        {
            switch (eventName)
            {
                case "Edit":
                    showEditSeries = true;
                    break;
                case "Share":
                    await ShareSeries();
                    break;
                case "Delete":
                    await ShowDeleteSeriesPrompt();
                    break;
            }
        }
        /// <summary>
        /// Lets the user pick a new cover and previews it right away. Each error code from the
        /// picker maps to one localized alert; any other code shows no alert.
        /// </summary>
        private async Task StartSeriesCoverSelection()
        {
            var result = await mediaService.PickPhotoOrVideo(true, false);
            switch (result.Error)
            {
                case "size":
                    // The size alert inserts userProvider.MaxVideoSize into the localized message.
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
            // The picked cover is kept only when the picker returned a stream and reported no
            // error. Error codes are shown to the user as alerts above.
            if (result.Stream != null && string.IsNullOrEmpty(result.Error))
            {
                // Keeps the stream, type and name for UpdateSeries, which uploads the cover only
                // when the series is saved.
                seriesCoverContentStream = result.Stream;
                seriesCoverMediaContentType = result.ContentType;
                fileName = result.FileName;
                // The second argument is leaveOpen, so the picked stream stays usable after it is
                // sent to JS for the preview. It is read again for the upload when the series is
                // saved.
                var stream = new DotNetStreamReference(result.Stream, true);
                // The returned URL replaces the img src in both views until the fields are reset.
                var url = await module.InvokeAsync<string>("createUrlFromStream", stream, result.ContentType);
                seriesCoverImageDisplay = url;
            }
        }
        /// <summary>
        /// Save handler. It sends the title, description and hashtags. If that succeeds, it uploads
        /// any pending cover and leaves the edit form. The loading overlay stays up until the
        /// finally block, and a failed save keeps the form open with the entered values.
        /// </summary>
        private async void UpdateSeries()
        {
            await ToggleLoading.InvokeAsync(true);
            try
            {

                string formattedHashtags = "";
                // Clears the suggestion list so it does not show after saving.
                seriesHashtagSuggestions = new List<string>();
                // With no hashtags, the DTO carries an empty Hashtags string.
                if (!string.IsNullOrEmpty(seriesSelectedHashtags))
                {
                    try
                    {
                        string[] tempHashtags = seriesSelectedHashtags.Split('#', StringSplitOptions.RemoveEmptyEntries);
                        for (int i = 0; i < tempHashtags.Length; i++)
                        {
                            tempHashtags[i] = tempHashtags[i].Trim();
                        }
                        // Rebuilds the comma form that the server stores, the reverse of the
                        // comma-to-space replacement in InitializeInputFields. Example: "#music
                        // #talk " splits on '#' into "music " and "talk ", which are trimmed and
                        // joined as "#music,#talk".
                        formattedHashtags = "#" + string.Join(",#", tempHashtags);
                    }
                    catch (Exception)
                    {
                    }
                }
                // The update is keyed by SeriesId and uses the edited fields, not the parameters.
                var series = new CreateOrUpdateSeriesDto(SeriesId)
                {
                    Title = SeriesTitle,
                    Description = SeriesDescription,
                    Hashtags = formattedHashtags
                };
                // The cover is uploaded only after the text update succeeds.
                if (((await fanAPI.CreateOrUpdateSeriesAsync(series)).IsSuccess))
                {
                    if (seriesCoverContentStream != null)
                    {
                        // The server answers with a SAS URI to upload to and the CoverPhotoId to
                        // confirm with afterwards.
                        var updateRequest = await fanAPI.RequestSeriesCoverPhotoUpdateAsync((Guid)SeriesId!);
                        if (updateRequest.IsSuccess)
                        {
                            // A SAS URI carries its own authorization, so the BlobClient needs no
                            // separate credential.
                            var thumbnailCloudBlockBlob = new BlobClient(updateRequest.Result!.SasUri);
                            // Creating the preview read the stream, so it is rewound before
                            // compression copies it.
                            seriesCoverContentStream.Position = 0;
                            // CompressImageAsync returns a new in-memory JPEG stream, which
                            // replaces the reference to the picked stream.
                            seriesCoverContentStream = await CompressImageAsync(seriesCoverContentStream);
                            // InitialTransferSize equals the 1 MiB compression target, so a
                            // compressed cover usually goes up in a single request.
                            await thumbnailCloudBlockBlob.UploadAsync(seriesCoverContentStream, new BlobUploadOptions
                            {
                                HttpHeaders = new BlobHttpHeaders { ContentType = seriesCoverMediaContentType },
                                TransferOptions = new Azure.Storage.StorageTransferOptions
                                {
                                    InitialTransferSize = 1048576,
                                    MaximumConcurrency = 10
                                }
                            });
                            await seriesCoverContentStream.DisposeAsync();
                            // The server is told about the new cover only after the blob upload
                            // has finished, using the CoverPhotoId issued with the SAS URI.
                            await fanAPI.NotifySeriesCoverPhotoUpdatedAsync(new NotifySeriesCoverPhotoUpdatedDto
                            {
                                SeriesId = (Guid)SeriesId!,
                                CoverPhotoId = updateRequest.Result!.CoverPhotoId
                            });
                            await seriesCoverContentStream.DisposeAsync();
                        }
                    }
                    // Once set, Back always reports RefreshSeries to the parent, whatever action
                    // is passed in.
                    hasMadeChanges = true;
                    if (StraightToEdit)
                    {
                        await Back(hasMadeChanges ? SeriesManagement.SeriesBackAction.RefreshSeries : SeriesManagement.SeriesBackAction.DoNothing);
                    }
                    else
                    {
                        // Passing false keeps the values just saved in the fields. The Title,
                        // Description and Hashtags parameters still hold the values from before
                        // the edit, so resetting from them would show the old data.
                        await DiscardSeries(false);
                    }

                }
            }
            catch (Exception)
            {
            }
            finally
            {
                await ToggleLoading.InvokeAsync(false);
            }
        }
        /// <summary>
        /// Hides the prompt, calls the API and, on success, invalidates the profile cache and
        /// leaves through Back. Back sends RefreshSeries instead of RedirectBack if an earlier save
        /// succeeded. On failure, the page stays in the details view.
        /// </summary>
        private async Task DeleteSeries()
        {
            await ToggleLoading.InvokeAsync(true);
            await HideDeleteSeriesPrompt();
            try
            {
                var series = await fanAPI.DeleteSeriesByIdAsync((Guid)SeriesId!);
                if (series.IsSuccess)
                {
                    // After a delete, the cached creator profile is marked for refetch so the next
                    // load no longer lists the removed series.
                    creatorProfileCache.TriggerFetchOnNextLoad();
                    await Back(SeriesManagement.SeriesBackAction.RedirectBack);
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                await ToggleLoading.InvokeAsync(false);
            }
        }
        /// <summary>
        /// Runs on every keystroke. It updates the counter, the text direction and the height, but
        /// leaves SeriesTitle to the onchange handler.
        /// </summary>
        private void SeriesTitleInputChanged(ChangeEventArgs args)
        {
            seriesTitleLength = string.Format("{0:N0}", ((string)args.Value!).Length);
            // Direction is recomputed only when the length drops to 0 or reaches 1, the only
            // points where it switches between the language default and "auto".
            if (((string)args.Value!).Length == 0 || ((string)args.Value!).Length == 1)
            {
                seriestitledir = ((string)args.Value!).Length > 0 ? "auto" : language == "ar" ? "rtl" : "ltr";
            }
            module.InvokeVoidAsync("autoResize", seriesTitleField);
        }
        /// <summary>
        /// Commits the title on change; this is the value that Save and the disabled check read.
        /// </summary>
        private void SeriesTitleChanged(ChangeEventArgs args)
        {
            SeriesTitle = args.Value!.ToString()!;
        }
        /// <summary>
        /// Mirrors SeriesTitleInputChanged for the description field, including the direction
        /// switch at lengths 0 and 1.
        /// </summary>
        private void SeriesDescriptionInputChanged(ChangeEventArgs args)
        {
            seriesDescriptionLength = string.Format("{0:N0}", ((string)args.Value!).Length);
            if (((string)args.Value!).Length == 0 || ((string)args.Value!).Length == 1)
            {
                seriesdescriptiondir = ((string)args.Value!).Length > 0 ? "auto" : language == "ar" ? "rtl" : "ltr";
            }
            module.InvokeVoidAsync("autoResize", seriesDescriptionField);
        }
        /// <summary>
        /// Commits the description on change, as SeriesTitleChanged does for the title.
        /// </summary>
        private void SeriesDescriptionChanged(ChangeEventArgs args)
        {
            SeriesDescription = args.Value!.ToString()!;
        }
        /// <summary>
        /// Dims the status and navigation bars to match the overlay. The method has no await, so it
        /// completes synchronously.
        /// </summary>
        public async Task ShowDiscardPrompt()
        {
            WeakReferenceMessenger.Default.Send(new UpdateStatusBarMessage(new StatusBarUpdate { StatusBarColor = StatusBarColorUpdate.DimBackGround, NavigationBarColor = NavigationBarColorUpdate.DimBackGround }));
            showDiscardPrompt = true;
        }
        /// <summary>
        /// Restores the Secondary bar colors set on initialization.
        /// </summary>
        public async Task HideDiscardPrompt()
        {
            WeakReferenceMessenger.Default.Send(new UpdateStatusBarMessage(new StatusBarUpdate { StatusBarColor = StatusBarColorUpdate.Secondary, NavigationBarColor = NavigationBarColorUpdate.Secondary }));
            showDiscardPrompt = false;
        }
        /// <summary>
        /// Same dimming as ShowDiscardPrompt, for the delete overlay.
        /// </summary>
        public async Task ShowDeleteSeriesPrompt()
        {
            WeakReferenceMessenger.Default.Send(new UpdateStatusBarMessage(new StatusBarUpdate { StatusBarColor = StatusBarColorUpdate.DimBackGround, NavigationBarColor = NavigationBarColorUpdate.DimBackGround }));
            showDeleteSeriesPrompt = true;
        }
        public async Task HideDeleteSeriesPrompt()
        {
            WeakReferenceMessenger.Default.Send(new UpdateStatusBarMessage(new StatusBarUpdate { StatusBarColor = StatusBarColorUpdate.Secondary, NavigationBarColor = NavigationBarColorUpdate.Secondary }));
            showDeleteSeriesPrompt = false;
        }
        /// <summary>
        /// Leaves the edit form, drops any picked cover and reinitializes the fields; with
        /// StraightToEdit set, it also leaves the page.
        /// </summary>
        private async Task DiscardSeries(bool reset = true)
        {
            await HideDiscardPrompt();
            showEditSeries = false;
            seriesCoverMediaContentType = "";
            // Clearing the stream reference means a later save will not upload a cover that was
            // picked and then discarded.
            seriesCoverContentStream = null;
            fileName = "";
            // With reset true, the cover preview returns to CoverPhotoUrl. With false, as after a
            // save, the preview URL of the cover just uploaded stays visible.
            InitializeInputFields(reset);
            if (StraightToEdit)
            {
                await Back();
            }
        }
        /// <summary>
        /// Sends the alert through the messenger for another part of the app to show; the method
        /// itself has no await.
        /// </summary>
        private async Task ShowAlert(string message)
        {
            WeakReferenceMessenger.Default.Send(new ShowAlertMessage(new AlertObject
            {
                AlertMessage = message,
                AlertTitle = Localizer["CreatePost.Oops"],
                IconToShow = Renvalin.Components.Alert.Icon.Error
            }));
        }
        /// <summary>
        /// Copies the picked image into memory, shrinks it until the encoding fits in 1 MiB, and
        /// returns a new stream positioned at 0. The caller owns the returned stream.
        /// </summary>
        private async Task<Stream?> CompressImageAsync(Stream stream)
        {
            // The working buffer is disposed on exit, while outputStream is returned to the
            // caller.
            using var memoryStream = new MemoryStream();
            var outputStream = new MemoryStream();
            try
            {
                await stream.CopyToAsync(memoryStream);
                memoryStream.Seek(0, SeekOrigin.Begin);
                // ImageSharp detects the format from the bytes. Data it cannot decode throws, and
                // the catch then returns null.
                using var image = await SixLabors.ImageSharp.Image.LoadAsync(memoryStream);
                // The lowercased extension of the picked file's name selects the encoder.
                var imageExtension = Path.GetExtension(fileName).ToLower();
                // Every extension maps to a JpegEncoder, so the uploaded bytes are always JPEG
                // whatever file type was picked.
                var encoder = GetEncoderByExtension(imageExtension);
                // Each pass shrinks the image to 90% of its width and height, so about 81% of its
                // area, then re-encodes it, until the encoded size is at most 1 MiB (1048576
                // bytes). Before the first pass the buffer still holds the original bytes, so an
                // original of 1 MiB or less skips the loop and is returned unchanged. Example:
                // 4000x3000 becomes 3600x2700, then 3240x2430, and so on. ResizeMode.Max keeps the
                // aspect ratio.
                while (memoryStream.Length <= 0 || memoryStream.Length > 1048576)
                {
                    // Truncate and rewind before each save so the new encoding replaces the
                    // previous one instead of being appended to it. Otherwise the length test
                    // above would measure stale bytes.
                    memoryStream.SetLength(0);
                    memoryStream.Position = 0;
                    image.Mutate(x => x.Resize(new ResizeOptions
                    {
                        Size = new SixLabors.ImageSharp.Size((int)(image.Width * 0.9), (int)(image.Height * 0.9)),
                        Mode = ResizeMode.Max
                    }));
                    image.Save(memoryStream, encoder);
                }
                // The final encoding is copied into a separate stream so the working buffer can be
                // disposed.
                memoryStream.Seek(0, SeekOrigin.Begin);
                await memoryStream.CopyToAsync(outputStream);
                outputStream.Seek(0, SeekOrigin.Begin);
                return outputStream;
            }
            catch (Exception)
            {
                // Any failure while reading, decoding or encoding yields null instead of a stream.
                return null;
            }
            finally
            {
                memoryStream?.Dispose();
            }
        }
        /// <summary>
        /// Every extension, including unknown ones, gets a JpegEncoder with default settings.
        /// </summary>
        private SixLabors.ImageSharp.Formats.IImageEncoder GetEncoderByExtension(string extension)
        {
            return extension switch
            {
                ".jpeg" => new JpegEncoder(),
                ".jpg" => new JpegEncoder(),
                _ => new JpegEncoder(),
            };
        }
        /// <summary>
        /// Adapts Back to the parameterless callback that BackButton's OnBackClick expects, using
        /// the default DoNothing action.
        /// </summary>
        private async Task RedirectBack()
        {
            await Back();
        }
        /// <summary>
        /// With a parent bound to OnBack, it reports RefreshSeries after any successful save, and
        /// the given action otherwise. Without a parent, it navigates to the page popped from
        /// historyState.
        /// </summary>
        private async Task Back(SeriesManagement.SeriesBackAction action = SeriesManagement.SeriesBackAction.DoNothing)
        {
            if (OnBack.HasDelegate)
            {
                if (hasMadeChanges)
                {
                    await OnBack.InvokeAsync(SeriesManagement.SeriesBackAction.RefreshSeries);
                }
                else
                {
                    await OnBack.InvokeAsync(action);
                }
            }
            else
            {
                // The arguments are forceLoad false and replace true, so the details page is not
                // left behind in browser history.
                Navigation.NavigateTo(historyState.PopPage(), false, true);
            }
        }
        /// <summary>
        /// Builds a Branch content object and link properties for this series and requests a short
        /// link. The result arrives later through ReceivedUrl or UrlRequestError.
        /// </summary>
        public async Task ShareSeries()
        {
            // The loading indicator is turned off in ReceivedUrl or UrlRequestError, which the
            // link request calls back on this object.
            await ToggleLoading.InvokeAsync(true);
            BranchUniversalObject buo = new BranchUniversalObject();
            // A null SeriesId gives an empty string here, since a Nullable ToString with no value
            // returns "".
            buo.canonicalIdentifier = SeriesId.ToString();
            buo.title = "Series on Renvalin";
            // Uses the Title and CoverPhotoUrl parameters, so the shared description and image are
            // the values passed in, not the current edit fields.
            buo.contentDescription = Title;
            buo.imageUrl = CoverPhotoUrl;
            buo.metadata.AddCustomMetadata("foo", "bar");

            BranchLinkProperties lp = new BranchLinkProperties();
            lp.tags.Add("tag1");
            lp.tags.Add("tag2");
            lp.feature = "sharing";
            lp.channel = "facebook";
            // Passive deepview is turned off for both Android and iOS.
            lp.controlParams.Add("$android_passive_deepview", "false");
            lp.controlParams.Add("$ios_passive_deepview", "false");
            // link_type and object_id tell the link what it points to: a series, and which one.
            lp.controlParams.Add("link_type", "series");
            lp.controlParams.Add("object_id", SeriesId.ToString()!);
            // The link carries the sharer's profile id alongside the series id.
            lp.controlParams.Add("additional_data", userProvider.ProfileId.ToString());
            try
            {
                // The link arrives through the callbacks. This catch sees only exceptions thrown
                // synchronously by the call, and clears the loading overlay for them.
                Branch.GetInstance().GetShortURL(this, buo, lp);
            }
            catch (Exception)
            {
                await ToggleLoading.InvokeAsync(false);
            }
        }
        /// <summary>
        /// Declared async void because the interface method returns void. It hides the loading
        /// overlay, opens the system share sheet with the link, then re-renders.
        /// </summary>
        public async void ReceivedUrl(string uri)
        {
            await ToggleLoading.InvokeAsync(false);
            await shareService!.ShareTextAsync(uri, "Share Web Link", "Check out this series!");
            StateHasChanged();
        }
        /// <summary>
        /// The error details are not used; it only hides the overlay and re-renders.
        /// </summary>
        public async void UrlRequestError(BranchError error)
        {
            await ToggleLoading.InvokeAsync(false);
            StateHasChanged();
        }
        /// <summary>
        /// Example: "#music #ta" with the tag "#talk" becomes "#music #talk", 12 characters, so it
        /// is accepted. Splitting with RemoveEmptyEntries and joining with one space also collapses
        /// repeated spaces.
        /// </summary>
        private void SetSeriesHashTag(string tag)
        {
            // Picking a suggestion replaces the last space-separated token, the one being typed.
            // If the result would exceed the 100-character limit, nothing changes.
            string[] allHashtags = seriesSelectedHashtags.Split(" ", StringSplitOptions.RemoveEmptyEntries);
            allHashtags[allHashtags.Length - 1] = tag;
            var updatedHashtags = string.Join(" ", allHashtags);
            if (updatedHashtags.Length > serieshashtagsMaxLength)
            {
                return;
            }
            seriesSelectedHashtags = updatedHashtags;
            // Clears the suggestions, re-renders and moves focus back to the hashtag editor so
            // typing can go on.
            seriesHashtagSuggestions = new List<string>();
            StateHasChanged();
            seriesHashtagField?.Focus();
        }
        /// <summary>
        /// Stores the debounced text and refreshes the suggestions for its last token. Every path
        /// that does not fetch leaves an empty list, which hides the suggestion box.
        /// </summary>
        private async Task OnHandleSeriesHashtagSuggestions(string searchText)
        {
            // The debounced text (300 ms) becomes the working hashtag string before suggestions
            // are fetched.
            seriesSelectedHashtags = searchText;
            // No suggestions are fetched once the current token is finished (the text ends in a
            // space) or the field is at its length limit.
            if (!string.IsNullOrEmpty(searchText) && !searchText.EndsWith(" ") && seriesSelectedHashtags.Length < serieshashtagsMaxLength)
            {
                // Example: "#music mu" splits into "#music" and "mu", so "mu" is the token being
                // typed.
                string[] allHashtags = searchText.Split(" ", StringSplitOptions.RemoveEmptyEntries);
                if (allHashtags.Length > 0)
                {
                    var lastHashtag = allHashtags[allHashtags.Length - 1];
                    // Adds the '#' prefix to the token if it is missing, e.g. "mus" becomes
                    // "#mus". At most 5 suggestions are requested.
                    lastHashtag = !lastHashtag.StartsWith("#") ? "#" + lastHashtag : lastHashtag;
                    var suggestionsResult = await fanAPI.GetHashtagSuggestionsAsync(5, lastHashtag);
                    if (suggestionsResult.IsSuccess)
                    {
                        // The server's list is shown as returned.
                        seriesHashtagSuggestions = suggestionsResult.Result!;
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
        /// Opens search for a tapped hashtag; the value 2 is passed through unchanged as
        /// StartingTabChoice.
        /// </summary>
        private async Task SearchHashtag(string hashtag)
        {
            var choice = 2;
            // The tag is URL-escaped because it starts with '#', which would otherwise be read as
            // a fragment.
            Navigation.NavigateTo($"/search?StartingTabChoice={choice}&StartingSearchText={Uri.EscapeDataString(hashtag)}", false, false);
        }
    }
}
