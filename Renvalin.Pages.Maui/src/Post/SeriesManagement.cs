/*
 * Renders one podcast series with its episode list, building the markup by hand with
 * RenderTreeBuilder. On initialisation the page loads the series through fanAPI and keeps three
 * collections in step: episodes in their working order, episodesToDisplay as the search-filtered
 * copy, and expandedList with each row's expanded flag. The owner can drag rows through a JS
 * module that calls UpdateEpisodeIndex. While the new order is unsaved, every navigation path
 * stores its intent in saveOrderAction, opens the Save/Discard prompt, and is replayed by
 * HandleEventAfterOrderChanged once the user chooses. Flags swap the whole output for
 * SeriesDetails or EpisodeDetails, whose close callbacks can reload the series. Sharing asks the
 * Branch SDK for a short link, which comes back on the IBranchUrlInterface callbacks ReceivedUrl
 * and UrlRequestError.
 */
#pragma warning disable 1591

namespace Renvalin.Pages.Maui.Post
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;
    using System.Threading.Tasks;
    using Blazorise;
    using BranchSDK;
    using CommunityToolkit.Mvvm.Messaging;
    using Humanizer;
    using Microsoft.AspNetCore.Components;
    using Microsoft.AspNetCore.Components.Rendering;
    using Microsoft.AspNetCore.Components.Web;
    using Microsoft.AspNetCore.Authorization;
    using Microsoft.AspNetCore.Components.Authorization;
    using Microsoft.Extensions.Localization;
    using Microsoft.JSInterop;
    using Renvalin.Components.Alert;
    using Renvalin.Domain.Shared.APIService;
    using Renvalin.Domain.Shared.Base;
    using Renvalin.FanGateway.Contracts;
    using Renvalin.FanGateway.Contracts.Post.Requests;
    using Renvalin.FanGateway.Contracts.Post.Responses;
    using Renvalin.Post.Shared;
    using Renvalin.Services.PostService.Application.Contracts.Responses;
    using Renvalin.Services.ProfileService.Application.Contracts.Requests;
    using Renvalin.Services.ProfileService.Application.Contracts.Responses;
    using Renvalin.Services.SubscriptionsService.Application.Contracts;
    using Renvalin.Services.SubscriptionsService.Application.Contracts.Requests;
    using Renvalin.Shared;
    using Renvalin.Shared.History;
    using Renvalin.Shared.Resources;
    using Renvalin.Shared.UserState.CreatorProfile;


    /// <summary>
    /// The series id segment is optional in the route. With the guid constraint, a segment that is
    /// not a guid does not match this page.
    /// </summary>
    [Authorize]
    [Route("/series-management/{SeriesId:guid?}")]
    public class SeriesManagement : ComponentBase, IBranchUrlInterface
    {
        /// <summary>
        /// Used only in ReceivedUrl, to open the platform share sheet with the generated short
        /// link.
        /// </summary>
        [Inject] private IShareService shareService { get; set; }
        /// <summary>
        /// Comparing userProvider.ProfileId with series.ProfileId decides, throughout the page,
        /// between the owner view (editing, sorting, all episodes) and the visitor view (sharing,
        /// active episodes only).
        /// </summary>
        [Inject] private UserProvider userProvider { get; set; }
        /// <summary>
        /// A page stack. Every navigation away from this page pushes the current relative path, and
        /// Back pops it when no parent handles OnBack.
        /// </summary>
        [Inject] HistoryState historyState { get; set; }
        /// <summary>
        /// Read once in OnInitializedAsync for the device safe-area insets.
        /// </summary>
        [Inject] private IDeviceStatusBarService statusBarService { get; set; }
        [Inject] private IJSRuntime JS { get; set; }
        /// <summary>
        /// Stays null until the first OnAfterRenderAsync finishes the import, so sorting setup
        /// checks it before calling into JS.
        /// </summary>
        private IJSObjectReference module;
        /// <summary>
        /// Handed to the JS module so the script can call the JSInvokable UpdateEpisodeIndex on
        /// this instance.
        /// </summary>
        private DotNetObjectReference<SeriesManagement> objRef;
        /// <summary>
        /// Every server call goes through this client: loading the series, saving the episode order
        /// and deleting the series.
        /// </summary>
        [Inject] private IFanAPI fanAPI { get; set; }
        
        [Inject] private IStringLocalizer<Texts> Localizer { get; set; }
        [Inject] private NavigationManager Navigation { get; set; }

        /// <summary>
        /// After a successful delete it is marked to fetch again, because it may still hold the
        /// deleted series.
        /// </summary>
        [Inject] private CreatorProfileCache creatorProfileCache { get; set; }

        /// <summary>
        /// Added as a valueless attribute on each element so scoped stylesheet selectors match. The
        /// same token is also written literally inside the AddMarkupContent strings, so the two
        /// must be kept identical.
        /// </summary>
        private const string CssScope = "b-bjjm7ufek8";

        /// <summary>
        /// Safe-area top inset in pixels. BuildRenderTree uses it as the header's padding-top so
        /// the header clears the status bar.
        /// </summary>
        double headerTopPadding = 0;
        double headerBottomPadding = 0;
        /// <summary>
        /// Null until LoadSeries succeeds. While it is null, BuildRenderTree emits nothing.
        /// </summary>
        SeriesDto series;
        /// <summary>
        /// Set once JS sorting is attached to the current list element. The detail-view close
        /// handlers reset it so sorting is attached again to the newly rendered list.
        /// </summary>
        bool sortingInitialized;
        /// <summary>
        /// Filled by the element capture on the series-list container. It stays null until the list
        /// view has rendered at least once.
        /// </summary>
        ElementReference? seriesList;
        /// <summary>
        /// The working order of the episodes. Drags reorder this list directly, while each
        /// PostDto's Order keeps the last saved position that DiscardOrder goes back to.
        /// </summary>
        List<PostDto> episodes = new List<PostDto>();
        /// <summary>
        /// True between the first drag and a Save or Discard. Every navigation method checks it
        /// before leaving the list.
        /// </summary>
        bool orderChanged;
        /// <summary>
        /// Puts the CentralPrompt into the render tree. Nothing in this class sets it back to
        /// false, so after the first drag the prompt stays mounted and centralPrompt remains
        /// usable.
        /// </summary>
        bool showOrderChangedPrompt;
        /// <summary>
        /// Shows the inline delete-confirmation overlay. ShowDeleteSeriesPrompt and
        /// HideDeleteSeriesPrompt also change the bar colours when they toggle it.
        /// </summary>
        bool showDeleteSeriesPrompt;
        /// <summary>
        /// Component references are captured during rendering and are null until their component
        /// has rendered, which is why every call on them uses the null-conditional operator.
        /// </summary>
        Renvalin.Components.CentralPrompt.CentralPrompt centralPrompt;
        Renvalin.Components.BottomMenu.BottomMenu uploadBottomMenu;
        Renvalin.Components.BottomMenu.BottomMenu bottomMenu;
        /// <summary>
        /// When true, the whole page renders SeriesDetails instead of the list.
        /// BackFromSeriesDetails clears it.
        /// </summary>
        bool showSeriesDetails;
        /// <summary>
        /// Passed to both detail components as StraightToEdit. StraightToEditSeries sets it, and
        /// BackFromSeriesDetails clears it.
        /// </summary>
        bool straightToEdit;
        bool showEpisodeDetails;
        /// <summary>
        /// The episode chosen for EpisodeDetails. It is also read back when a ViewEpisodeDetails
        /// action is replayed after the order prompt.
        /// </summary>
        PostDto episodeToView;
        /// <summary>
        /// What the list actually renders: a copy of episodes, narrowed by SearchText when it is
        /// not empty.
        /// </summary>
        List<PostDto> episodesToDisplay = new List<PostDto>();
        /// <summary>
        /// Expanded state per episode id, keyed on every episode in episodes rather than only the
        /// displayed ones.
        /// </summary>
        Dictionary<Guid, bool> expandedList = new Dictionary<Guid, bool>();
        /// <summary>
        /// Set when a detail view reports a change or a redirect. Back passes it to the parent
        /// through OnBack.
        /// </summary>
        bool hasMadeChanges;
        /// <summary>
        /// Current search box text. SearchEpisodes filters on it, and an empty string means no
        /// filter.
        /// </summary>
        string SearchText = "";

        /// <summary>
        /// Supplied by an ancestor to show or hide the loading indicator. Methods here call it with
        /// true before work and with false in a finally block.
        /// </summary>
        [CascadingParameter]
        protected EventCallback<bool> ToggleLoading { get; set; }
        /// <summary>
        /// Lets this page tell the host layout which navigation bar style to use.
        /// </summary>
        [CascadingParameter]
        protected EventCallback<string> ToggleNav { get; set; }

        /// <summary>
        /// When a parent assigns this, Back hands control to the parent instead of popping
        /// historyState.
        /// </summary>
        [Parameter]
        public EventCallback<bool> OnBack { get; set; }

        /// <summary>
        /// Bound from the optional route segment. LoadSeries, SaveOrder, DeleteSeries and the
        /// creation route all read it.
        /// </summary>
        [Parameter]
        public Guid? SeriesId { get; set; }

        /// <summary>
        /// The four prompt lists are read by position. Entry 0 holds the question text and pairs
        /// with the "None" event, which PromptMenuCallback ignores. Entries 1 and 2 pair with
        /// "Save" and "Discard".
        /// </summary>
        List<string> PromptMenuOptionTexts = new List<string>();
        /// <summary>
        /// Three empty subtexts, one per prompt entry, so this list has the same length as the
        /// others.
        /// </summary>
        List<string> PromptMenuSubOptionTexts = new List<string>() { "", "", "" };
        List<string> PromptEvents = new List<string>
        {
            "None",
            "Save",
            "Discard"
        };

        List<string> PromptColors = new List<string>
        {
            "contrast fw-600",
            "color-primary fw-600",
            "red fw-400"
        };

        /// <summary>
        /// The upload menu lists line up by index: texts, icons, events and colours. The event
        /// names must match the cases in BottomMenuCallback.
        /// </summary>
        List<string> UploadMenuOptionTexts = new List<string>();
        List<string> UploadIcons = new List<string>
        {
            "upload-audio-cast",
            "upload-video-cast"
        };

        List<string> UploadEvents = new List<string>
        {
            "UploadAudioCast",
            "UploadVideoCast"
        };

        List<string> UploadColors = new List<string>
        {
            "mid-green",
            "mid-green"
        };

        /// <summary>
        /// The owner's series menu, also aligned by index. "Edit", "Share" and "Delete" are the
        /// strings BottomMenuCallback switches on.
        /// </summary>
        List<string> MenuOptionTexts = new List<string>();
        List<string> Icons = new List<string>
        {
            "edit",
            "share",
            "trash"
        };

        List<string> Events = new List<string>
        {
            "Edit",
            "Share",
            "Delete"
        };

        List<string> Colors = new List<string>
        {
            "mid-green",
            "mid-green",
            "red"
        };

        /// <summary>
        /// These are the actions that can wait behind the unsaved-order prompt.
        /// HandleEventAfterOrderChanged maps each one back to the method that was interrupted.
        /// </summary>
        public enum SaveOrderAction
        {
            Back,
            NavigateCreatePodcastAudio,
            NavigateCreatePodcastVideo,
            NavigatePodcast,
            ViewEpisodeDetails,
            EditSeries,
            ViewSeries
        }

        /// <summary>
        /// The action to replay after Save or Discard. Each interrupted call overwrites it, so only
        /// the most recent request runs. Its default is Back, the first enum member.
        /// </summary>
        SaveOrderAction saveOrderAction;
        /// <summary>
        /// Holds the post id only for a pending NavigatePodcast action, because
        /// HandleEventAfterOrderChanged has no argument to pass it.
        /// </summary>
        Guid NavigateToPostId;

        /// <summary>
        /// SeriesDetails reports one of these when it closes. RefreshSeries reloads the series
        /// here, and RedirectBack leaves this page.
        /// </summary>
        public enum SeriesBackAction
        {
            DoNothing,
            RefreshSeries,
            RedirectBack
        }

        /// <summary>
        /// Chooses one of three outputs: the list view when neither detail flag is set,
        /// SeriesDetails when showSeriesDetails is true, and otherwise EpisodeDetails. Sequence
        /// numbers are fixed literals per call site so Blazor's diff can match elements between
        /// renders. Any new element needs its own unused number rather than a renumbering of the
        /// existing ones.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            if (series == null)
            {
                return;
            }

            if (!showSeriesDetails && !showEpisodeDetails)
            {
                builder.OpenElement(0, "div");
                builder.AddAttribute(1, "class", "post-caption-form-container");
                builder.AddAttribute(2, CssScope);

                builder.OpenElement(3, "div");
                builder.AddAttribute(4, "class", "header");
                // The padding is formatted with the invariant culture so the CSS always gets a
                // decimal point. For example, 47.5 stays "47.5px" and does not become "47,5px"
                // under a comma-decimal culture.
                builder.AddAttribute(5, "style", "padding-top:" + headerTopPadding.ToString(CultureInfo.InvariantCulture) + "px");
                builder.AddAttribute(6, CssScope);
                builder.OpenElement(7, "div");
                builder.AddAttribute(8, CssScope);
                builder.OpenComponent<Renvalin.Components.BackButton.BackButton>(9);
                builder.AddAttribute(10, "IconName", "chevron");
                builder.AddAttribute(11, "IconColor", "black");
                builder.AddAttribute(12, "IsButton", (object)false);
                // Back is wrapped in an EventCallback on this component, so this page re-renders
                // after Back runs, for example to show the order prompt.
                builder.AddAttribute(13, "OnBackClick", EventCallback.Factory.Create(this, Back));
                builder.CloseComponent();
                builder.CloseElement();
                builder.OpenElement(15, "div");
                builder.AddAttribute(16, "class", "fw-600 fs-15");
                builder.AddAttribute(17, "style", "flex-grow: 1;text-align: center;margin-inline-start: 20px;");
                builder.AddAttribute(18, CssScope);
                builder.AddContent(19, Localizer["PodcastManagement.SeriesEpisodes"].Value);
                builder.CloseElement();
                // Visitors get an "All series" link to the creator's series list. The owner gets
                // an empty fixed-width div in that slot instead.
                if (userProvider.ProfileId != series.ProfileId)
                {
                    builder.OpenElement(20, "div");
                    builder.AddAttribute(21, "style", "text-align:end;");
                    builder.AddAttribute(22, "class", "fs-15 fw-600 color-primary");
                    builder.AddAttribute(23, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, ViewAllSeries));
                    builder.AddAttribute(24, CssScope);
                    builder.AddContent(25, Localizer["PodcastManagement.AllSeries"].Value);
                    builder.CloseElement();
                }
                else
                {
                    builder.AddMarkupContent(26, "<div style=\"width:44px;\" b-bjjm7ufek8></div>");
                }
                builder.CloseElement();

                builder.OpenElement(28, "div");
                builder.AddAttribute(29, "class", "post-caption-form-inner-container");
                builder.AddAttribute(30, CssScope);

                builder.OpenElement(31, "div");
                builder.AddAttribute(32, "class", "search");
                builder.AddAttribute(33, CssScope);
                builder.OpenElement(34, "input");
                builder.AddAttribute(35, "type", "text");
                builder.AddAttribute(36, "class", "form-control searchinput fs-15 fw-400");
                builder.AddAttribute(37, "placeholder", Localizer["PodcastManagement.SearchEpisodes"].Value);
                builder.AddAttribute(38, "spellcheck", "false");
                builder.AddAttribute(39, "autocomplete", "false");
                builder.AddAttribute(40, "autocorrect", "off");
                builder.AddAttribute(41, "autocapitalize", "none");
                // oninput runs the search on every keystroke, so the list narrows while typing
                // without waiting for a change event.
                builder.AddAttribute(42, "oninput", EventCallback.Factory.Create<ChangeEventArgs>(this, SearchEpisodesInput));
                builder.AddAttribute(43, "value", BindConverter.FormatValue(SearchText));
                // The onchange binder and SetUpdatesAttributeName follow the standard bind
                // pattern, so the renderer treats value as changed by the browser and does not
                // overwrite what the user is typing.
                builder.AddAttribute(44, "onchange", EventCallback.Factory.CreateBinder(this, value => SearchText = value, SearchText));
                builder.SetUpdatesAttributeName("value");
                builder.AddAttribute(45, CssScope);
                builder.CloseElement();
                builder.AddMarkupContent(46, "<img src=\"_content/Renvalin.Pages.Maui/images/icons/search.svg\" class=\"search-icon\" alt=\"search\" style=\"inset-inline-end:11px;\" b-bjjm7ufek8>");
                builder.CloseElement();

                builder.OpenElement(48, "div");
                builder.AddAttribute(49, "class", "select-series-for-container");
                // Tapping anywhere on the series card goes through ShowSeriesDetails, which
                // applies the unsaved-order check before opening details.
                builder.AddAttribute(50, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, ShowSeriesDetails));
                builder.AddAttribute(51, CssScope);
                builder.OpenElement(52, "div");
                builder.AddAttribute(53, "class", "episode-container");
                builder.AddAttribute(54, CssScope);
                builder.OpenElement(55, "div");
                builder.AddAttribute(56, "style", "position:relative;");
                builder.AddAttribute(57, CssScope);
                builder.OpenElement(58, "img");
                builder.AddAttribute(59, "class", "image-preview");
                builder.AddAttribute(60, "src", series.CoverPhotoUrl);
                builder.AddAttribute(61, CssScope);
                builder.CloseElement();
                builder.CloseElement();
                builder.OpenElement(63, "div");
                builder.AddAttribute(64, "style", "flex-grow: 1;overflow:hidden;");
                builder.AddAttribute(65, CssScope);
                builder.OpenElement(66, "div");
                builder.AddAttribute(67, "class", "fs-15 fw-600 lh-22");
                builder.AddAttribute(68, "style", "overflow:hidden;text-overflow:ellipsis;white-space:nowrap;margin-bottom:4px;");
                builder.AddAttribute(69, CssScope);
                builder.AddContent(70, series.Title);
                builder.CloseElement();
                builder.OpenElement(72, "div");
                builder.AddAttribute(73, "class", "fs-11 mid-gray lh-16");
                builder.AddAttribute(74, "style", "display: flex; gap: 4px;");
                builder.AddAttribute(75, CssScope);
                builder.OpenElement(76, "span");
                builder.AddAttribute(77, CssScope);
                // The format pattern comes from the localized resources and is applied with the
                // current UI culture, so both the layout and the month names follow the user's
                // language.
                builder.AddContent(78, series.CreatedDate.ToString(Localizer["Podcast.DateFormat"].Value, CultureInfo.CurrentUICulture));
                builder.CloseElement();
                builder.CloseElement();
                builder.CloseElement();
                builder.OpenElement(80, "div");
                builder.AddAttribute(81, CssScope);
                // The owner gets the options menu (edit, share, delete). Everyone else gets only a
                // share icon that calls ShareSeries directly.
                if (series.ProfileId == userProvider.ProfileId)
                {
                    builder.OpenElement(82, "img");
                    builder.AddAttribute(83, "src", "_content/Renvalin.Pages.Maui/images/icons/ellipsis-menu.svg");
                    builder.AddAttribute(84, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, ShowSeriesOptions));
                    // Propagation is stopped so tapping the menu icon does not also trigger the
                    // onclick on the container, which opens series details.
                    builder.AddEventStopPropagationAttribute(85, "onclick", true);
                    builder.AddAttribute(86, CssScope);
                    builder.CloseElement();
                }
                else
                {
                    builder.OpenElement(87, "svg");
                    builder.AddAttribute(88, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, ShareSeries));
                    builder.AddEventStopPropagationAttribute(89, "onclick", true);
                    builder.AddAttribute(90, "width", "40");
                    builder.AddAttribute(91, "height", "40");
                    builder.AddAttribute(92, "viewBox", "0 0 40 40");
                    builder.AddAttribute(93, "fill", "none");
                    builder.AddAttribute(94, "xmlns", "http://www.w3.org/2000/svg");
                    builder.AddAttribute(95, CssScope);
                    builder.AddMarkupContent(96, "<path d=\"M12 26.6663C12.896 22.2163 15.376 17.783 21.6 16.883V13.333L28 19.5497L21.6 25.783V22.133C17.152 22.133 14.224 23.5497 12 26.6663Z\" stroke=\"#03DBB4\" stroke-width=\"1.33333\" stroke-linejoin=\"round\" b-bjjm7ufek8></path>");
                    builder.CloseElement();
                }
                builder.CloseElement();
                builder.CloseElement();
                builder.OpenElement(98, "div");
                builder.AddAttribute(99, "class", "fs-13 lh-16 mid-gray-darker series-description");
                // When hashtags are shown, the description is clamped to two lines so the hashtag
                // line fits below it.
                builder.AddAttribute(100, "style", !string.IsNullOrEmpty(series.Hashtags) ? "-webkit-line-clamp:2 !important ;line-clamp:2 !important;" : "");
                builder.AddAttribute(101, CssScope);
                builder.AddContent(102, series.Description);
                builder.CloseElement();
                if (!string.IsNullOrEmpty(series.Hashtags))
                {
                    // StringSplitOptions.None keeps empty and space-padded pieces. For example,
                    // "#a,,#b" gives three spans with an empty middle one, and "#a, #b" gives "#a"
                    // and " #b".
                    string[] seriesHashtags = series.Hashtags.Split(",", StringSplitOptions.None);
                    builder.OpenElement(103, "div");
                    builder.AddAttribute(104, "class", "fs-13 fw-500 complementary");
                    builder.AddAttribute(105, "style", "line-height: 16px; pointer-events: auto; margin-top: 4px; overflow: hidden; text-overflow: ellipsis; white-space: nowrap;");
                    // Double clicks on the hashtag line are stopped here so they do not reach the
                    // surrounding row.
                    builder.AddEventStopPropagationAttribute(106, "ondblclick", true);
                    builder.AddAttribute(107, CssScope);
                    foreach (string hashtag in seriesHashtags)
                    {
                        builder.OpenElement(108, "span");
                        // A foreach loop variable is a fresh variable on each iteration, so every
                        // span's lambda searches its own hashtag.
                        builder.AddAttribute(109, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => SearchHashtag(hashtag)));
                        builder.AddAttribute(110, CssScope);
                        builder.AddContent(111, hashtag);
                        // A non-breaking space separates the tags, so the gap survives the nowrap,
                        // ellipsis styling.
                        builder.AddContent(112, "\u00A0");
                        builder.CloseElement();
                    }
                    builder.CloseElement();
                }
                builder.CloseElement();

                builder.OpenElement(114, "div");
                builder.AddAttribute(115, "class", "series-header");
                builder.AddAttribute(116, CssScope);
                builder.OpenElement(117, "div");
                builder.AddAttribute(118, "class", "fs-15 fw-600 lh-22");
                builder.AddAttribute(119, CssScope);
                // The count follows the filtered list. A search matching 2 of 5 episodes shows "2"
                // with the plural label.
                builder.AddContent(120, episodesToDisplay.Count);
                builder.AddContent(121, " ");
                // The singular label is used only for exactly one episode. Zero episodes use the
                // plural.
                builder.AddContent(122, (episodesToDisplay.Count == 1 ? Localizer["PodcastManagement.Episode"] : Localizer["PodcastManagement.Episodes"]).Value);
                builder.CloseElement();
                // Only the owner sees "New episode", which opens the upload menu to pick audio or
                // video.
                if (series.ProfileId == userProvider.ProfileId)
                {
                    builder.OpenElement(123, "div");
                    builder.AddAttribute(124, "class", "fw-600 fs-13 color-primary");
                    builder.AddAttribute(125, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, ShowUploadMenu));
                    builder.AddAttribute(126, CssScope);
                    builder.AddContent(127, Localizer["CreatePodcast.NewEpisode"].Value);
                    builder.CloseElement();
                }
                builder.CloseElement();

                builder.OpenElement(129, "div");
                builder.AddAttribute(130, "class", "series-list");
                builder.AddAttribute(131, CssScope);
                // The captured container is what OnAfterRenderAsync passes to the JS module's
                // initializeSort.
                builder.AddElementReferenceCapture(132, value => seriesList = value);
                for (int i = 0; i < episodesToDisplay.Count; i++)
                {
                    // index copies i because the click lambdas run later. Capturing the for-loop
                    // variable itself would give every row the final value of i, which is out of
                    // range.
                    int index = i;
                    PostDto episode = episodesToDisplay[index];

                    builder.OpenElement(133, "div");
                    builder.AddAttribute(134, CssScope);
                    builder.OpenElement(135, "div");
                    builder.AddAttribute(136, "class", "series-row");
                    builder.AddAttribute(137, CssScope);

                    // The lambdas read episodesToDisplay[index] when clicked, not the episode
                    // captured while rendering. A list replaced after render is therefore indexed
                    // by position at click time.
                    Action onCoverClick = series.ProfileId == userProvider.ProfileId
                        ? () => ViewEpisodeDetails(episodesToDisplay[index])
                        : () => NavigateToPodcast(episodesToDisplay[index].Id);
                    builder.OpenElement(138, "div");
                    builder.AddAttribute(139, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, onCoverClick));
                    builder.AddAttribute(140, CssScope);
                    builder.OpenElement(141, "img");
                    builder.AddAttribute(142, "src", episode.CoverPhotoUrl);
                    builder.AddAttribute(143, "class", "series-cover-photo");
                    builder.AddAttribute(144, CssScope);
                    builder.CloseElement();
                    builder.CloseElement();

                    builder.OpenElement(146, "div");
                    builder.AddAttribute(147, "style", "flex-grow: 1;overflow:hidden;");
                    builder.AddAttribute(148, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, (MouseEventArgs e) =>
                    {
                        Guid episodeId = episodesToDisplay[index].Id;
                        // This indexer throws if the id is missing. SearchEpisodes and LoadSeries
                        // rebuild expandedList from every episode in episodes, so any displayed
                        // row has an entry.
                        expandedList[episodeId] = !expandedList[episodeId];
                    }));
                    // The Bootstrap collapse attributes target the row-{id} element below on the
                    // same click that flips expandedList, so the CSS state and the collapse are
                    // toggled together.
                    builder.AddAttribute(149, "data-bs-toggle", "collapse");
                    builder.AddAttribute(150, "data-bs-target", "#row-" + episode.Id.ToString());
                    builder.AddAttribute(151, CssScope);
                    builder.OpenElement(152, "div");
                    // The "expanded" class only mirrors expandedList. The actual showing and
                    // hiding of the description is done by the collapse target on the matching row
                    // id.
                    builder.AddAttribute(153, "class", "series-list-series-name " + (expandedList[episode.Id] ? "expanded" : "") + " fs-13 lh-16 fw-600");
                    builder.AddAttribute(154, "style", "overflow:hidden;text-overflow:ellipsis;white-space:nowrap;margin-bottom:4px;");
                    builder.AddAttribute(155, CssScope);
                    builder.AddContent(156, episode.Title);
                    builder.CloseElement();
                    builder.OpenElement(158, "div");
                    builder.AddAttribute(159, "class", "fs-11 mid-gray lh-16");
                    builder.AddAttribute(160, "style", "display: flex; gap: 4px;");
                    builder.AddAttribute(161, CssScope);
                    builder.OpenElement(162, "span");
                    builder.AddAttribute(163, CssScope);
                    builder.AddContent(164, episode.CreatedDate.ToString(Localizer["Podcast.DateFormat"].Value, CultureInfo.CurrentUICulture));
                    builder.CloseElement();
                    builder.AddMarkupContent(165, "<span b-bjjm7ufek8>·</span>");
                    builder.OpenElement(166, "span");
                    builder.AddAttribute(167, CssScope);
                    // A missing duration is read as zero seconds. Humanize(1) keeps only the
                    // largest unit, so for example 3725 seconds shows as "1 hour".
                    builder.AddContent(168, TimeSpan.FromSeconds(episode.DurationInSeconds.GetValueOrDefault()).Humanize(1));
                    builder.CloseElement();
                    builder.CloseElement();
                    builder.CloseElement();

                    // The sort handle shows only when the owner views the unfiltered list. When a
                    // search narrows the list, row positions no longer match episodes indexes, so
                    // dragging is hidden.
                    if (episodesToDisplay.Count == episodes.Count && series.ProfileId == userProvider.ProfileId)
                    {
                        builder.AddMarkupContent(169, "<div class=\"sort-handle\" b-bjjm7ufek8><img src=\"_content/Renvalin.Pages.Maui/images/icons/sort.svg\" b-bjjm7ufek8></div>");
                    }
                    builder.CloseElement();

                    // The collapsible panel whose id matches data-bs-target above. It holds the
                    // full description and the episode's hashtags.
                    builder.OpenElement(171, "div");
                    builder.AddAttribute(172, "id", "row-" + episode.Id.ToString());
                    builder.AddAttribute(173, "class", "collapse fs-13 lh-16 mid-gray");
                    // pre-line keeps the line breaks typed into the description while still
                    // wrapping long lines.
                    builder.AddAttribute(174, "style", "white-space: pre-line;");
                    builder.AddAttribute(175, CssScope);
                    builder.AddContent(176, episode.Description);
                    if (!string.IsNullOrEmpty(episode.Hashtags))
                    {
                        string[] episodeHashtags = episode.Hashtags.Split(",", StringSplitOptions.None);
                        builder.OpenElement(177, "div");
                        builder.AddAttribute(178, "class", "fs-13 fw-500 complementary");
                        builder.AddAttribute(179, "style", "line-height: 16px; pointer-events: auto; margin-top: 4px; overflow: hidden; text-overflow: ellipsis; white-space: nowrap;");
                        builder.AddEventStopPropagationAttribute(180, "ondblclick", true);
                        builder.AddAttribute(181, CssScope);
                        foreach (string hashtag in episodeHashtags)
                        {
                            builder.OpenElement(182, "span");
                            builder.AddAttribute(183, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => SearchHashtag(hashtag)));
                            builder.AddAttribute(184, CssScope);
                            builder.AddContent(185, hashtag);
                            builder.AddContent(186, "\u00A0");
                            builder.CloseElement();
                        }
                        builder.CloseElement();
                    }
                    builder.CloseElement();
                    builder.CloseElement();
                }
                builder.CloseElement();
                builder.CloseElement();
                builder.CloseElement();

                // The upload menu and the series-options menu share BottomMenuCallback. Their
                // event names do not overlap, so a single switch can tell them apart.
                builder.OpenComponent<Renvalin.Components.BottomMenu.BottomMenu>(187);
                builder.AddAttribute(188, "Callback", EventCallback.Factory.Create<string>(this, BottomMenuCallback));
                builder.AddAttribute(189, "Colors", UploadColors);
                builder.AddAttribute(190, "Events", UploadEvents);
                builder.AddAttribute(191, "Icons", UploadIcons);
                builder.AddAttribute(192, "MenuOptionTexts", UploadMenuOptionTexts);
                // Passed so the menu can reset the navigation bar to the General colour when its
                // off-canvas panel hides.
                builder.AddAttribute(193, "OffCanvasHiddenNavigationBarColor", (NavigationBarColorUpdate?)NavigationBarColorUpdate.General);
                builder.AddComponentReferenceCapture(194, value => uploadBottomMenu = (Renvalin.Components.BottomMenu.BottomMenu)value);
                builder.CloseComponent();

                builder.OpenComponent<Renvalin.Components.BottomMenu.BottomMenu>(195);
                builder.AddAttribute(196, "Callback", EventCallback.Factory.Create<string>(this, BottomMenuCallback));
                builder.AddAttribute(197, "Colors", Colors);
                builder.AddAttribute(198, "Events", Events);
                builder.AddAttribute(199, "Icons", Icons);
                builder.AddAttribute(200, "MenuOptionTexts", MenuOptionTexts);
                builder.AddAttribute(201, "OffCanvasHiddenNavigationBarColor", (NavigationBarColorUpdate?)NavigationBarColorUpdate.General);
                builder.AddComponentReferenceCapture(202, value => bottomMenu = (Renvalin.Components.BottomMenu.BottomMenu)value);
                builder.CloseComponent();

                // The prompt is first mounted on the first drag. Before that, centralPrompt is
                // null and the ShowPrompt calls do nothing.
                if (showOrderChangedPrompt)
                {
                    builder.OpenComponent<Renvalin.Components.CentralPrompt.CentralPrompt>(203);
                    builder.AddAttribute(204, "Name", "orderchangedprompt");
                    builder.AddAttribute(205, "MenuOptionTexts", PromptMenuOptionTexts);
                    builder.AddAttribute(206, "MenuOptionSubTexts", PromptMenuSubOptionTexts);
                    builder.AddAttribute(207, "Callback", EventCallback.Factory.Create<string>(this, PromptMenuCallback));
                    builder.AddAttribute(208, "Colors", PromptColors);
                    builder.AddAttribute(209, "Events", PromptEvents);
                    // The colours the prompt goes back to when it closes: the normal status bar
                    // and the general navigation bar.
                    builder.AddAttribute(210, "OldStatusBarColor", StatusBarColorUpdate.Normal);
                    builder.AddAttribute(211, "OldNavigationBarColor", NavigationBarColorUpdate.General);
                    builder.AddComponentReferenceCapture(212, value => centralPrompt = (Renvalin.Components.CentralPrompt.CentralPrompt)value);
                    builder.CloseComponent();
                }

                // Delete runs DeleteSeries and Cancel runs HideDeleteSeriesPrompt. Both go through
                // EventCallbacks, so the page re-renders afterwards.
                if (showDeleteSeriesPrompt)
                {
                    builder.OpenElement(213, "div");
                    builder.AddAttribute(214, "class", "discard-prompt-container");
                    builder.AddAttribute(215, "style", "bottom: 51px;");
                    builder.AddAttribute(216, CssScope);
                    builder.OpenElement(217, "div");
                    builder.AddAttribute(218, "class", "discard-prompt-wrapper");
                    builder.AddAttribute(219, "style", "bottom: calc(50% - 127px) !important;");
                    builder.AddAttribute(220, CssScope);
                    builder.OpenElement(221, "div");
                    builder.AddAttribute(222, "class", "discard-prompt");
                    builder.AddAttribute(223, "style", "height: 190px;");
                    builder.AddAttribute(224, CssScope);
                    builder.OpenElement(225, "div");
                    builder.AddAttribute(226, "style", "height: 134px !important; flex-direction: column; gap: 17px; padding: 17px 50px; text-align: center;");
                    builder.AddAttribute(227, CssScope);
                    builder.OpenElement(228, "div");
                    builder.AddAttribute(229, "class", "fs-15 fw-600 lh-22");
                    builder.AddAttribute(230, CssScope);
                    builder.AddContent(231, Localizer["PodcastManagement.DeleteSeriesPrompt"].Value);
                    builder.CloseElement();
                    builder.OpenElement(233, "div");
                    builder.AddAttribute(234, "class", "fs-13 mid-gray lh-16");
                    builder.AddAttribute(235, CssScope);
                    builder.AddContent(236, Localizer["PodcastManagement.DeleteSeriesExplanation"].Value);
                    builder.CloseElement();
                    builder.CloseElement();
                    builder.OpenElement(238, "div");
                    builder.AddAttribute(239, "class", "fs-15 red");
                    builder.AddAttribute(240, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, DeleteSeries));
                    builder.AddAttribute(241, CssScope);
                    builder.AddContent(242, Localizer["PodcastManagement.Delete"].Value);
                    builder.CloseElement();
                    builder.CloseElement();
                    builder.OpenElement(244, "div");
                    builder.AddAttribute(245, "class", "fs-15 cancel-prompt");
                    builder.AddAttribute(246, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, HideDeleteSeriesPrompt));
                    builder.AddAttribute(247, CssScope);
                    builder.AddContent(248, Localizer["PodcastManagement.Cancel"].Value);
                    builder.CloseElement();
                    builder.CloseElement();
                    builder.CloseElement();
                }
            }
            else if (showSeriesDetails)
            {
                // The series details view replaces the whole page. It receives the series fields
                // as parameters and reports back through BackFromSeriesDetails with a
                // SeriesBackAction.
                builder.OpenComponent<SeriesDetails>(249);
                builder.AddAttribute(250, "SeriesId", (Guid?)series.Id);
                builder.AddAttribute(251, "CoverPhotoUrl", series.CoverPhotoUrl);
                builder.AddAttribute(252, "Title", series.Title);
                builder.AddAttribute(253, "Description", series.Description);
                builder.AddAttribute(254, "CreatedDate", series.CreatedDate);
                builder.AddAttribute(255, "OnBack", EventCallback.Factory.Create<SeriesBackAction>(this, BackFromSeriesDetails));
                builder.AddAttribute(256, "StraightToEdit", (object)straightToEdit);
                builder.AddAttribute(257, "ProfileId", (Guid?)series.ProfileId);
                builder.AddAttribute(258, "Hashtags", series.Hashtags);
                builder.CloseComponent();
            }
            else if (showEpisodeDetails)
            {
                // The episode details view replaces the page in the same way. It also gets the
                // parent series' title, cover and episode count, and closes through
                // BackFromEpisodeDetails.
                builder.OpenComponent<EpisodeDetails>(259);
                builder.AddAttribute(260, "PostId", (Guid?)episodeToView.Id);
                builder.AddAttribute(261, "CoverPhotoUrl", episodeToView.CoverPhotoUrl);
                builder.AddAttribute(262, "Title", episodeToView.Title);
                builder.AddAttribute(263, "Description", episodeToView.Description);
                builder.AddAttribute(264, "CreatedDate", episodeToView.CreatedDate);
                builder.AddAttribute(265, "OnBack", EventCallback.Factory.Create<bool>(this, BackFromEpisodeDetails));
                builder.AddAttribute(266, "StraightToEdit", (object)straightToEdit);
                // Only the first content item supplies ContentType and ContentURL. An episode with
                // no contents throws here.
                builder.AddAttribute(267, "ContentType", episodeToView.Contents[0].ContentType);
                builder.AddAttribute(268, "Order", episodeToView.Order);
                builder.AddAttribute(269, "DurationInSeconds", episodeToView.DurationInSeconds);
                builder.AddAttribute(270, "ContentURL", episodeToView.Contents[0].ContentURL);
                builder.AddAttribute(271, "NumberOfEpisodes", (int?)series.NumberOfEpisodes);
                builder.AddAttribute(272, "SeriesCoverPhoto", series.CoverPhotoUrl);
                builder.AddAttribute(273, "SeriesTitle", series.Title);
                builder.AddAttribute(274, "Status", episodeToView.Status);
                builder.AddAttribute(275, "Hashtags", episodeToView.Hashtags);
                builder.CloseComponent();
            }
        }

        /// <summary>
        /// Runs after every render, not just the first one, so the sorting check below is retried
        /// until the list element and module are both ready.
        /// </summary>
        protected override async Task OnAfterRenderAsync(bool firstRender)
        {
            if (firstRender)
            {
                // The module is imported on the first render only, because JS interop is not
                // available before the component has rendered.
                module = await JS.InvokeAsync<IJSObjectReference>("import", "./_content/Renvalin.Pages.Maui/Post/SeriesManagement.razor.js");
                objRef = DotNetObjectReference.Create(this);
                await module.InvokeVoidAsync("initializeDotNetHelper", objRef);
            }
            // Sorting is attached once, after the list element exists and the JS module is loaded,
            // and only for the owner. The detail views clear sortingInitialized when they close,
            // because the list element is rendered again and needs sorting attached anew.
            if (!sortingInitialized && episodes.Count > 0 && seriesList.HasValue && module != null)
            {
                // A non-owner never gets sorting attached. sortingInitialized stays false, so this
                // check simply repeats on each render.
                if (series?.ProfileId == userProvider.ProfileId)
                {
                    sortingInitialized = true;
                    await module.InvokeVoidAsync("initializeSort", seriesList);
                }
            }
        }

        /// <summary>
        /// Called from the JS sort script with positions as the script sees them. These match
        /// episodes only because the handle is shown just for the unfiltered list.
        /// </summary>
        [JSInvokable]
        public async void UpdateEpisodeIndex(int oldIndex, int newIndex)
        {
            try
            {
                // episodes[oldIndex] is read before RemoveAt, because removing first would shift
                // the element at that position.
                var episode = episodes[oldIndex];
                // RemoveAt followed by Insert at newIndex moves the element. For example, in
                // [A,B,C] moving 0 to 2 gives [B,C,A]. An out-of-range index throws and is
                // swallowed by the catch, so the list is left unchanged in that case.
                episodes.RemoveAt(oldIndex);
                episodes.Insert(newIndex, episode);

                orderChanged = true;
                // The prompt element is only rendered once per session of changes, which is why
                // StateHasChanged is called only on the first move. Later moves just keep
                // orderChanged set.
                if (!showOrderChangedPrompt)
                {
                    showOrderChangedPrompt = true;
                    StateHasChanged();
                }
            }
            catch (Exception err)
            {

            }
        }

        /// <summary>
        /// Receives the event string of the chosen prompt entry. "None", the question row, matches
        /// no case and does nothing.
        /// </summary>
        private async void PromptMenuCallback(string eventName)
        {
            switch (eventName)
            {
                case "Save":
                    await SaveOrder();
                    break;

                case "Discard":
                    await DiscardOrder();
                    break;
            }
        }

        private void ShowSeriesDetails()
        {
            // Each navigation path checks orderChanged first. If it is set, the path records
            // itself in saveOrderAction, and the prompt's Save or Discard replays it through
            // HandleEventAfterOrderChanged.
            if (orderChanged)
            {
                saveOrderAction = SaveOrderAction.ViewSeries;
                // centralPrompt exists only while showOrderChangedPrompt is true. Before any drag,
                // the call does nothing.
                centralPrompt?.ShowPrompt();
            }
            else
            {
                // The flag alone switches the next render to SeriesDetails. straightToEdit stays
                // false here, so the details open in view mode.
                showSeriesDetails = true;
            }
        }

        /// <summary>
        /// Runs once when the page opens. Bars and menus are set up first, then the series is
        /// loaded. Any render during the await happens with series still null, so nothing is drawn
        /// until LoadSeries finishes.
        /// </summary>
        protected override async Task OnInitializedAsync()
        {
            await ToggleNav.InvokeAsync("voting-nav-bar-none");
            // Broadcast through the messenger to whatever listener updates the native bars. It
            // restores the bar heights and uses dark status content on the normal colours.
            WeakReferenceMessenger.Default.Send(new UpdateStatusBarMessage(new StatusBarUpdate() { RestoreStatusBarHeight = true, StatusBarStyle = StatusBarStyleUpdate.Dark_Content, StatusBarColor = StatusBarColorUpdate.Normal, RestoreNavigationbarHeight = true, NavigationBarColor = NavigationBarColorUpdate.General }));

            // The insets are read once. headerTopPadding feeds the header's padding-top in
            // BuildRenderTree.
            headerTopPadding = statusBarService.GetSafeAreaTop();
            headerBottomPadding = statusBarService.GetSafeAreaBottom();

            // The menu texts are localized before any render can pass them to BottomMenu and
            // CentralPrompt.
            IntializeMenuTexts();

            await LoadSeries();
        }

        /// <summary>
        /// Each list is replaced with a new one, and the localized strings convert implicitly to
        /// their values. Each text must stay at the same position as its matching icon, event and
        /// colour.
        /// </summary>
        private void IntializeMenuTexts()
        {
            PromptMenuOptionTexts = new()
            {
                Localizer["PodcastManagement.OrderChangedPrompt"],
                Localizer["PodcastManagement.OrderChangedSave"],
                Localizer["PodcastManagement.OrderChangedDiscard"]
            };

            UploadMenuOptionTexts = new()
            {
                Localizer["UploadPostMenu.UploadAudioCast"],
                Localizer["UploadPostMenu.UploadVideoCast"],
            };

            MenuOptionTexts = new()
            {
                Localizer["PodcastManagement.EditSeries"],
                Localizer["PodcastManagement.ShareSeries"],
                Localizer["PodcastManagement.DeleteSeries"]
            };
        }

        /// <summary>
        /// Also called after a detail view reports a change. It replaces series, episodes,
        /// expandedList and episodesToDisplay together, so a reload also clears the search filter's
        /// effect on the list and collapses every row.
        /// </summary>
        private async Task LoadSeries()
        {
            await ToggleLoading.InvokeAsync(true);

            try
            {
                // SeriesId.Value throws if the route was entered without an id. The catch shows its
                // message, series stays null and the page renders nothing.
                var response = await fanAPI.GetSeriesByIdAsync(SeriesId.Value, false);

                // A response without IsSuccess changes nothing and shows no alert. On the first
                // load, series then stays null.
                if (response.IsSuccess)
                {
                    series = response.Result;
                    // For the owner, episodes is the same list object as series.Episodes, so later
                    // drags reorder both.
                    if (series.ProfileId == userProvider.ProfileId)
                    {
                        // The owner sees every episode whatever its status. Other users see only
                        // Active ones.
                        episodes = series.Episodes;
                    }
                    else
                    {
                        episodes = series.Episodes.Where(ep => ep.Status == PostStatus.Active).ToList();
                    }
                    // ToDictionary throws on duplicate ids. That throw is caught below, and series
                    // would already be set with the earlier episodes list.
                    expandedList = episodes.ToDictionary(a => a.Id, a => false);

                    // A copy, so filtering episodesToDisplay never changes episodes.
                    episodesToDisplay = episodes.ToList();
                }
            }
            catch (Exception err)
            {
                ShowAlert("", err.Message, Icon.PostVoteAlert);
            }
            finally
            {
                await ToggleLoading.InvokeAsync(false);
            }
        }

        /// <summary>
        /// A null input value is treated as an empty search, which shows every episode.
        /// </summary>
        private void SearchEpisodesInput(ChangeEventArgs args)
        {
            SearchText = args.Value != null ? args.Value.ToString() : "";
            SearchEpisodes();
        }

        /// <summary>
        /// Matching is a case-insensitive substring test. For example, "intro" matches the title
        /// "Intro to Mixing" and also a description containing "INTRODUCTION".
        /// </summary>
        private void SearchEpisodes()
        {
            if (!string.IsNullOrEmpty(SearchText))
            {
                // Title is expected to be non-null. Description may be null, and a null
                // Description counts as no match.
                episodesToDisplay = episodes.Where(episode => episode.Title.Contains(SearchText, StringComparison.InvariantCultureIgnoreCase) || (episode.Description?.Contains(SearchText, StringComparison.InvariantCultureIgnoreCase) ?? false)).ToList();
            }
            else
            {
                episodesToDisplay = episodes.ToList();
            }
            // Each new search collapses every row. The dictionary covers all episodes, not just
            // the matches, so rows that reappear later still have a key.
            expandedList = episodes.ToDictionary(a => a.Id, a => false);
        }

        /// <summary>
        /// Reached from the prompt's Save. It sends every episode's new position to the server,
        /// records those positions locally and then replays the pending action.
        /// </summary>
        private async Task SaveOrder()
        {
            // Clearing the displayed list and rendering once, then restoring it in the saved
            // order, makes the renderer rebuild every row instead of patching the rows the drag
            // script has already moved in the DOM. Without the empty render, the rows could end up
            // out of step with the episodes list.
            episodesToDisplay = new();
            StateHasChanged();

            episodesToDisplay = episodes.ToList();
            StateHasChanged();

            await ToggleLoading.InvokeAsync(true);

            try
            {
                List<EpisodeOrderDto> episodesOrder = new();
                for (int i = 0; i < episodes.Count; i++)
                {
                    // Orders are 1-based and follow the current position in episodes. For example,
                    // three episodes after a drag get orders 1, 2 and 3 in their new list order.
                    episodesOrder.Add(new(episodes[i].Id) { Order = i + 1 });
                }

                // The whole list is sent in one call, so the server receives the full order, not
                // only the rows that moved.
                await fanAPI.ReorderEpisodesAsync(SeriesId.Value, episodesOrder);
                // The saved positions become the order that a later DiscardOrder goes back to.
                for (int i = 0; i < episodes.Count; i++)
                {
                    episodes[i].Order = i + 1;
                }
                // orderChanged is cleared before the pending action runs, so
                // HandleEventAfterOrderChanged goes through the non-prompt branch of Back and the
                // navigation methods. If it stayed true, the prompt would reopen.
                orderChanged = false;
                // If ReorderEpisodesAsync throws, this line is skipped. orderChanged then stays
                // true and the pending action does not run.
                await HandleEventAfterOrderChanged();
            }
            catch (Exception err)
            {
            }
            finally
            {
                await ToggleLoading.InvokeAsync(false);
            }
        }

        /// <summary>
        /// Reached from the Delete button on the confirmation overlay. On success it leaves the
        /// page through Back.
        /// </summary>
        private async Task DeleteSeries()
        {
            await ToggleLoading.InvokeAsync(true);
            // The prompt is hidden and the bars restored before the API call, so a failed delete
            // leaves the user on the page with no prompt showing.
            await HideDeleteSeriesPrompt();
            try
            {
                var response = await fanAPI.DeleteSeriesByIdAsync(SeriesId.Value);

                if (response.IsSuccess)
                {
                    // orderChanged is cleared so that Back leaves directly instead of asking to
                    // save the order of a series that no longer exists.
                    orderChanged = false;
                    // The cached creator profile still lists this series, so it is marked to be
                    // fetched again on the next load.
                    creatorProfileCache.TriggerFetchOnNextLoad();
                    // Back reports hasMadeChanges to an embedding parent, or otherwise pops
                    // historyState.
                    await Back();
                }
            }
            catch (Exception err)
            {
            }
            finally
            {
                await ToggleLoading.InvokeAsync(false);
            }
        }

        /// <summary>
        /// Reached from the prompt's Discard. For example, episodes saved with orders 1, 2 and 3 as
        /// A, B and C and dragged to B, C, A are sorted back to A, B, C.
        /// </summary>
        private async Task DiscardOrder()
        {
            orderChanged = false;
            // The saved Order values give back the order from before the drag. The displayed list
            // is emptied and rebuilt so the renderer redraws every row the drag script moved.
            episodes = episodes.OrderBy(episode => episode.Order).ToList();
            episodesToDisplay = new();
            StateHasChanged();

            // SearchEpisodes rebuilds episodesToDisplay from the restored order, keeps any active
            // search filter and collapses every row.
            SearchEpisodes();
            StateHasChanged();
            // orderChanged was cleared at the start, so the replayed action takes its direct
            // branch instead of reopening the prompt.
            await HandleEventAfterOrderChanged();
        }

        /// <summary>
        /// Calls the same method that was interrupted, relying on orderChanged being false by now.
        /// NavigatePodcast and ViewEpisodeDetails read their stored targets, NavigateToPostId and
        /// episodeToView.
        /// </summary>
        private async Task HandleEventAfterOrderChanged()
        {
            switch (saveOrderAction)
            {
                case SaveOrderAction.Back:
                    await Back();
                    break;

                case SaveOrderAction.EditSeries:
                    StraightToEditSeries();
                    break;

                case SaveOrderAction.NavigateCreatePodcastAudio:
                    NavigateToCreatePodcast(true);
                    break;

                case SaveOrderAction.NavigateCreatePodcastVideo:
                    NavigateToCreatePodcast(false);
                    break;

                case SaveOrderAction.NavigatePodcast:
                    NavigateToPodcast(NavigateToPostId);
                    break;

                case SaveOrderAction.ViewEpisodeDetails:
                    ViewEpisodeDetails(episodeToView);
                    break;


                case SaveOrderAction.ViewSeries:
                    ShowSeriesDetails();
                    break;
            }
        }

        /// <summary>
        /// The Edit path. It opens SeriesDetails with StraightToEdit set, and BackFromSeriesDetails
        /// clears both flags afterwards.
        /// </summary>
        private void StraightToEditSeries()
        {
            if (orderChanged)
            {
                saveOrderAction = SaveOrderAction.EditSeries;
                centralPrompt?.ShowPrompt();
            }
            else
            {
                straightToEdit = true;
                showSeriesDetails = true;
            }
        }

        private void ShowUploadMenu()
        {
            // Opens the audio/video choice. The chosen entry comes back through
            // BottomMenuCallback.
            uploadBottomMenu?.ShowOffCanvas(false);
        }

        private void ShowSeriesOptions()
        {
            // Opens the owner's edit, share and delete menu, which also reports through
            // BottomMenuCallback.
            bottomMenu?.ShowOffCanvas(false);
        }

        /// <summary>
        /// The event strings come from the Events and UploadEvents lists. An unknown string matches
        /// no case and does nothing.
        /// </summary>
        private async void BottomMenuCallback(string eventName)
        {
            switch (eventName)
            {
                case "UploadAudioCast":
                    NavigateToCreatePodcast(true);
                    break;

                case "UploadVideoCast":
                    NavigateToCreatePodcast(false);
                    break;

                case "Edit":
                    StraightToEditSeries();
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
        /// Switches the status and navigation bars to dark while the overlay shows, then sets the
        /// flag that renders it.
        /// </summary>
        public async Task ShowDeleteSeriesPrompt()
        {
            WeakReferenceMessenger.Default.Send(new UpdateStatusBarMessage(new StatusBarUpdate() { StatusBarColor = StatusBarColorUpdate.Dark, NavigationBarColor = NavigationBarColorUpdate.Dark }));
            showDeleteSeriesPrompt = true;
        }

        /// <summary>
        /// Restores the normal status bar and general navigation bar and removes the overlay.
        /// DeleteSeries also calls it before its API call.
        /// </summary>
        public async Task HideDeleteSeriesPrompt()
        {
            WeakReferenceMessenger.Default.Send(new UpdateStatusBarMessage(new StatusBarUpdate() { StatusBarColor = StatusBarColorUpdate.Normal, NavigationBarColor = NavigationBarColorUpdate.General }));
            showDeleteSeriesPrompt = false;
        }

        /// <summary>
        /// isAudio picks both the pending action and the route. It is written into the path with
        /// bool formatting, for example /podcast-creation/True/{id} for audio.
        /// </summary>
        private async void NavigateToCreatePodcast(bool isAudio)
        {
            if (orderChanged)
            {
                saveOrderAction = isAudio ? SaveOrderAction.NavigateCreatePodcastAudio : SaveOrderAction.NavigateCreatePodcastVideo;
                centralPrompt?.ShowPrompt();
            }
            else
            {                
                // The current page is pushed on historyState before navigating, so a later Back
                // can pop it.
                historyState.PushPage(Navigation.ToBaseRelativePath(Navigation.Uri));
                Navigation.NavigateTo($"/podcast-creation/{isAudio}/{SeriesId}");
            }
        }

        /// <summary>
        /// The status check runs before the order check, so a non-active episode shows the alert
        /// without ever opening the save prompt.
        /// </summary>
        private async void NavigateToPodcast(Guid PostId)
        {

            // First throws if PostId is not in episodes. Episodes that are not Active show an
            // alert and are never opened, even after the order prompt.
            if (episodes.Where(post => post.Id == PostId).First().Status != PostStatus.Active)
            {
                ShowAlert("", Localizer["Profile.PostUnderReview"], Icon.PostVoteAlert);
                return;
            }
            if (orderChanged)
            {
                NavigateToPostId = PostId;
                saveOrderAction = SaveOrderAction.NavigatePodcast;
                centralPrompt?.ShowPrompt();
            }
            else
            {
                historyState.PushPage(Navigation.ToBaseRelativePath(Navigation.Uri));
                Navigation.NavigateTo($"/single-post-view/{PostId}");
            }
        }

        /// <summary>
        /// Has no orderChanged check. The link is rendered only for non-owners, and drag sorting is
        /// attached only for the owner.
        /// </summary>
        private async void ViewAllSeries()
        {
            historyState.PushPage(Navigation.ToBaseRelativePath(Navigation.Uri));
            Navigation.NavigateTo($"/all-podcasts/{series.ProfileId}");
        }

        /// <summary>
        /// Owners open the in-page EpisodeDetails view. Visitors are sent to the post page through
        /// NavigateToPodcast, which also checks the episode's status.
        /// </summary>
        private void ViewEpisodeDetails(PostDto post)
        {
            // episodeToView is set before the prompt check, so ViewEpisodeDetails can read it back
            // when replaying the action after Save or Discard.
            episodeToView = post;
            if (orderChanged)
            {
                saveOrderAction = SaveOrderAction.ViewEpisodeDetails;
                centralPrompt?.ShowPrompt();
            }
            else
            {
                if (series.ProfileId == userProvider.ProfileId)
                {
                    showEpisodeDetails = true;
                }
                else
                {                    
                    NavigateToPodcast(post.Id);
                }
            }
        }

        /// <summary>
        /// Called by SeriesDetails when it closes. DoNothing just returns to the list view,
        /// RefreshSeries reloads first, and RedirectBack leaves the page.
        /// </summary>
        private async void BackFromSeriesDetails(SeriesBackAction action)
        {
            // RedirectBack leaves the page without resetting the detail flags. RefreshSeries
            // reloads the series before the page returns to the list view.
            if (action == SeriesBackAction.RedirectBack)
            {
                // hasMadeChanges tells an embedding parent that something changed. Clearing
                // orderChanged lets Back leave without the prompt.
                hasMadeChanges = true;
                orderChanged = false;
                await Back();
                return;
            }
            else if (action == SeriesBackAction.RefreshSeries)
            {
                hasMadeChanges = true;
                await LoadSeries();
            }

            showSeriesDetails = false;
            straightToEdit = false;
            // The list element is rendered again when returning from the details view, so sorting
            // must be attached again on the next render.
            sortingInitialized = false;
            // Called explicitly so the list view returns after the awaited reload.
            StateHasChanged();
        }

        /// <summary>
        /// Called by EpisodeDetails when it closes. The flags are reset before any reload so the
        /// list view comes back, and toRefresh decides whether to fetch the series again.
        /// </summary>
        private async void BackFromEpisodeDetails(bool toRefresh)
        {
            showEpisodeDetails = false;
            sortingInitialized = false;
            episodeToView = null;
            if (toRefresh)
            {
                hasMadeChanges = true;
                await LoadSeries();
            }
        }

        /// <summary>
        /// The single exit point. While the order is unsaved, leaving is deferred to the prompt,
        /// and Save or Discard calls Back again through HandleEventAfterOrderChanged.
        /// </summary>
        private async Task Back()
        {
            if (orderChanged)
            {
                saveOrderAction = SaveOrderAction.Back;
                centralPrompt?.ShowPrompt();
            }
            else
            {
                // A parent that embeds this page handles going back and is told whether anything
                // changed. Otherwise the app pops its own history stack.
                if (OnBack.HasDelegate)
                {
                    await OnBack.InvokeAsync(hasMadeChanges);
                }
                else
                {
                    // Uses the overload with forceLoad false and replace true, so the popped page
                    // replaces the current history entry instead of adding a new one.
                    Navigation.NavigateTo(historyState.PopPage(), false, true);
                }
            }
        }

        /// <summary>
        /// Builds the Branch content object and link properties for the series and asks for a short
        /// link. The spinner stays on until a callback reports back.
        /// </summary>
        public async Task ShareSeries()
        {
            await ToggleLoading.InvokeAsync(true);
            BranchUniversalObject universalObject = new();
            // The series id is used both as the canonical identifier and as object_id in the
            // control parameters. When SeriesId is null, both are empty strings.
            universalObject.canonicalIdentifier = SeriesId.ToString();
            universalObject.title = "Series on Renvalin";
            universalObject.contentDescription = series.Title;
            universalObject.imageUrl = series.CoverPhotoUrl;
            universalObject.metadata.AddCustomMetadata("foo", "bar");

            BranchLinkProperties linkProperties = new();
            linkProperties.tags.Add("tag1");
            linkProperties.tags.Add("tag2");
            linkProperties.feature = "sharing";
            linkProperties.channel = "facebook";
            linkProperties.controlParams.Add("$android_passive_deepview", "false");
            linkProperties.controlParams.Add("$ios_passive_deepview", "false");
            // link_type and object_id tell the opening app what the link points to.
            // additional_data carries the sharing user's profile id.
            linkProperties.controlParams.Add("link_type", "series");
            linkProperties.controlParams.Add("object_id", SeriesId.ToString());
            linkProperties.controlParams.Add("additional_data", userProvider.ProfileId.ToString());
            try
            {
                // The link arrives asynchronously through ReceivedUrl or UrlRequestError, which
                // turn the spinner off. If this call throws, nothing turns the spinner off.
                Branch.GetInstance().GetShortURL(this, universalObject, linkProperties);
            }
            catch (Exception err)
            {
            }
        }
        /// <summary>
        /// Called by the Branch SDK, not by Blazor's event system, which is why StateHasChanged is
        /// called explicitly afterwards.
        /// </summary>
        public async void ReceivedUrl(string uri)
        {
            // This is the Branch success callback. It turns off the spinner that ShareSeries
            // turned on, then opens the share sheet with the short link.
            await ToggleLoading.InvokeAsync(false);
            await shareService.ShareTextAsync(uri, "Share Web Link", "Check out this series!");
            StateHasChanged();
        }

        /// <summary>
        /// The error details are not used. The spinner is turned off and the page stays as it was.
        /// </summary>
        public async void UrlRequestError(BranchError error)
        {
            await ToggleLoading.InvokeAsync(false);
            StateHasChanged();
        }
        /// <summary>
        /// Sends the alert as a message through the weak-reference messenger, and whichever
        /// recipient is registered displays it. Callers here pass an empty title.
        /// </summary>
        private void ShowAlert(String title, String message, Icon iconToShow)
        {
            WeakReferenceMessenger.Default.Send(new ShowAlertMessage(new AlertObject()
            {
                AlertMessage = message,
                AlertTitle = title,
                IconToShow = iconToShow
            }));
        }


        private async Task SearchHashtag(string hashtag)
        {

            // 2 selects the starting tab of the search page. The hashtag is escaped because it
            // goes into the query string.
            int StartingTab = 2;
            // The hashtag is passed exactly as it came from the split, including any leading
            // space. For example, "#news" is escaped to "%23news", so the "#" is not read as the
            // start of a URL fragment.
            Navigation.NavigateTo($"/search?StartingTabChoice={StartingTab}&StartingSearchText={Uri.EscapeDataString(hashtag)}");
        }
    }
}
