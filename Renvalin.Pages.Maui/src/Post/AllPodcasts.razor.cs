/*
 * A routed Blazor page that requires authorization and lists a profile's podcast series, with text
 * search, date sorting, and switches into series-management or series-creation views. On
 * initialization it hides the nav bar and sends a status bar update. It then reads the safe-area
 * insets and loads all series for the route's profile, or for the signed-in user's profile when
 * the route has none, in a single request. Two lists are kept: `series` holds the full loaded set,
 * and `seriesToDisplay` holds the filtered set that rendering reads. Search rebuilds the display
 * list from the full one, and sorting reorders both. Boolean flags decide what BuildRenderTree
 * draws, and the child views' back callbacks clear those flags and optionally reload.
 */
using CommunityToolkit.Mvvm.Messaging;
using FanGateway.Contracts.Post;
using Humanizer;
using Humanizer.Localisation;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Localization;
using Microsoft.JSInterop;
using Renvalin.Domain.Shared;
using Renvalin.Domain.Shared.Base;
using Renvalin.FanGateway.Contracts;
using Renvalin.FanGateway.Contracts.Post.Requests;
using Renvalin.FanGateway.Contracts.Post.Responses;
using Renvalin.Services.PostService.Application.Contracts.Responses;
using Renvalin.Shared;
using Renvalin.Shared.History;
using Renvalin.Shared.Resources;
using Renvalin.Shared.UserState.CreatorProfile;
using System.Globalization;

namespace Renvalin.Pages.Maui.Post
{
    [Authorize]
    [Route("/all-podcasts/{ProfileId:guid?}")]
    public class AllPodcasts : ComponentBase
    {
        /// <summary>
        /// Attribute name added to each element so the component's scoped CSS rules match. The same
        /// name is also written inline in the raw markup strings below, so a change here must be
        /// repeated there.
        /// </summary>
        private const string CssScope = "b-gzrbuics79";

        /// <summary>
        /// Raw SVG paths inserted with AddMarkupContent. They carry the scope attribute inline
        /// because markup strings get no attributes from the builder.
        /// </summary>
        private const string SortIconPaths =
            "<path d=\"M9 13L9 1\" stroke=\"#001431\" stroke-width=\"1.5\" stroke-linecap=\"round\" stroke-linejoin=\"round\" b-gzrbuics79></path>" +
            "<path d=\"M9 13L13 8.76488\" stroke=\"#001431\" stroke-width=\"1.5\" stroke-linecap=\"round\" stroke-linejoin=\"round\" b-gzrbuics79></path>" +
            "<path d=\"M5 1L5 13\" stroke=\"#001431\" stroke-width=\"1.5\" stroke-linecap=\"round\" stroke-linejoin=\"round\" b-gzrbuics79></path>" +
            "<path d=\"M5 1L1 5.23512\" stroke=\"#001431\" stroke-width=\"1.5\" stroke-linecap=\"round\" stroke-linejoin=\"round\" b-gzrbuics79></path>";

        /// <summary>
        /// Full result of the last successful load, kept in the current sort order. Search always
        /// filters from this list.
        /// </summary>
        private List<SeriesDto> series = new();
        /// <summary>
        /// Subset actually rendered. Both the row list and the count in the series header read this
        /// list, not the full one.
        /// </summary>
        private List<SeriesDto> seriesToDisplay = new();
        /// <summary>
        /// Bound to the search input. An empty string means no filter is applied.
        /// </summary>
        private string SearchText = "";
        /// <summary>
        /// True means descending by CreatedDate, the same order LoadSeries produces.
        /// </summary>
        private bool sortByNewest = true;

        private IJSObjectReference module;
        [Inject] private UserProvider userProvider { get; set; }
        [Inject] private HistoryState historyState { get; set; }
        [Inject] private IDeviceStatusBarService statusBarService { get; set; }
        [Inject] private IJSRuntime JS { get; set; }
        [Inject] private IFanAPI fanAPI { get; set; }
        [Inject] private IStringLocalizer<Texts> Localizer { get; set; }
        [Inject] private NavigationManager Navigation { get; set; }
        [Inject] private CreatorProfileCache creatorProfileCache { get; set; }
        /// <summary>
        /// Cascaded from an ancestor to show or hide a loading indicator. LoadSeries brackets its
        /// request with true and false.
        /// </summary>
        [CascadingParameter] protected EventCallback<bool> ToggleLoading { get; set; }
        [CascadingParameter] protected EventCallback<string> ToggleNav { get; set; }

        /// <summary>
        /// When a parent supplies a handler, Back invokes it instead of navigating through the
        /// history state.
        /// </summary>
        [Parameter]
        public EventCallback OnBack { get; set; }

        /// <summary>
        /// Optional route segment. When it is null or equals the signed-in user's ProfileId, the
        /// page treats the profile as the user's own.
        /// </summary>
        [Parameter]
        public Guid? ProfileId { get; set; }

        /// <summary>
        /// Sequence numbers are fixed per source position so the renderer's diff can match elements
        /// across renders. Each new element or attribute needs its own unique constant.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // The management view is checked first, so it wins if both flags are set. The early
            // return means none of the list markup is rendered.
            if (showSeriesManagement)
            {
                builder.OpenComponent<SeriesManagement>(200);
                // Passes the id that ViewSeriesDetails stored when a row was clicked.
                builder.AddAttribute(201, "SeriesId", (Guid?)seriesToViewId);
                builder.AddAttribute(202, "OnBack", EventCallback.Factory.Create<bool>(this, BackFromSeriesManagement));
                builder.CloseComponent();
                return;
            }

            if (showSeriesCreation)
            {
                builder.OpenComponent<SeriesCreation>(210);
                builder.AddAttribute(211, "OnBack", EventCallback.Factory.Create<bool>(this, BackFromSeriesCreation));
                builder.CloseComponent();
                return;
            }

            // Example: with the route /all-podcasts and no id, this is true. With another
            // profile's id it is false, which changes the title, hides the new-series link, and
            // shows descriptions under each row.
            bool isOwnProfile = !ProfileId.HasValue || ProfileId.Value == userProvider.ProfileId;

            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "post-caption-form-container");
            builder.AddAttribute(2, CssScope);

            // Header
            builder.OpenElement(10, "div");
            builder.AddAttribute(11, "class", "header");
            // The inset is formatted with the invariant culture so a value like 24.5 renders as
            // "24.5" rather than "24,5", which CSS would not accept.
            builder.AddAttribute(12, "style", "padding-top:" + headerTopPadding.ToString(CultureInfo.InvariantCulture) + "px");
            builder.AddAttribute(13, CssScope);

            builder.OpenComponent<Renvalin.Components.BackButton.BackButton>(14);
            builder.AddAttribute(15, "IconName", "chevron");
            builder.AddAttribute(16, "IconColor", "black");
            builder.AddAttribute(17, "IsButton", false);
            builder.AddAttribute(18, "OnBackClick", EventCallback.Factory.Create(this, Back));
            builder.CloseComponent();

            builder.OpenElement(19, "div");
            builder.AddAttribute(20, "class", "fw-600 fs-15");
            builder.AddAttribute(21, CssScope);
            builder.AddContent(22, isOwnProfile
                ? Localizer["PodcastManagement.Podcast"].Value
                : Localizer["PodcastManagement.AllSeries"].Value);
            builder.CloseElement();

            // An empty block 44px wide, placed after the title on the side opposite the back
            // button.
            builder.AddMarkupContent(23, "<div style=\"width:44px;\" b-gzrbuics79></div>");
            builder.CloseElement();

            // Content
            builder.OpenElement(30, "div");
            builder.AddAttribute(31, "class", "post-caption-form-inner-container");
            builder.AddAttribute(32, CssScope);

            // Search box
            builder.OpenElement(40, "div");
            builder.AddAttribute(41, "class", "search");
            builder.AddAttribute(42, CssScope);

            builder.OpenElement(43, "input");
            builder.AddAttribute(44, "type", "text");
            builder.AddAttribute(45, "class", "form-control searchinput fs-15 fw-400");
            builder.AddAttribute(46, "placeholder", Localizer["CreatePodcast.SearchSeries"].Value);
            builder.AddAttribute(47, "spellcheck", "false");
            builder.AddAttribute(48, "autocomplete", "false");
            builder.AddAttribute(49, "autocorrect", "off");
            builder.AddAttribute(50, "autocapitalize", "none");
            // oninput re-filters on every keystroke. The onchange binder below also writes
            // SearchText when the field commits, so both paths update the same field.
            builder.AddAttribute(51, "oninput", EventCallback.Factory.Create<ChangeEventArgs>(this, SearchSeriesInput));
            builder.AddAttribute(52, "value", BindConverter.FormatValue(SearchText, (CultureInfo)null));
            builder.AddAttribute(53, "onchange", EventCallback.Factory.CreateBinder(this, value => SearchText = value, SearchText, (CultureInfo)null));
            // Tells the renderer that the value attribute is the one kept in sync by the onchange
            // binder.
            builder.SetUpdatesAttributeName("value");
            builder.AddAttribute(54, CssScope);
            builder.CloseElement();

            builder.AddMarkupContent(55, "<img src=\"_content/Renvalin.Pages.Maui/images/icons/search.svg\" class=\"search-icon\" alt=\"search\" style=\"inset-inline-end:11px;\" b-gzrbuics79>");
            builder.CloseElement();

            // Series header with sorting and creation
            builder.OpenElement(60, "div");
            builder.AddAttribute(61, "class", "series-header");
            builder.AddAttribute(62, CssScope);

            builder.OpenElement(63, "div");
            builder.AddAttribute(64, "style", "display:flex;gap:4px;align-items:center;");
            // A click anywhere on the count and order area toggles the sort direction.
            builder.AddAttribute(65, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, SwitchSorting));
            builder.AddAttribute(66, CssScope);

            builder.OpenElement(67, "div");
            builder.AddAttribute(68, "class", "fs-15 fw-600 lh-22");
            builder.AddAttribute(69, "style", "display:flex;align-items:center;");
            builder.AddAttribute(70, CssScope);

            builder.OpenElement(71, "svg");
            // The class switches between sort-newest and sort-oldest styling on the same icon.
            builder.AddAttribute(72, "class", sortByNewest ? "sort-newest" : "sort-oldest");
            builder.AddAttribute(73, "xmlns", "http://www.w3.org/2000/svg");
            builder.AddAttribute(74, "width", "14");
            builder.AddAttribute(75, "height", "14");
            builder.AddAttribute(76, "viewBox", "0 0 14 14");
            builder.AddAttribute(77, "fill", "none");
            builder.AddAttribute(78, "style", "margin-inline-end:6px;");
            builder.AddAttribute(79, CssScope);
            builder.AddMarkupContent(80, SortIconPaths);
            builder.CloseElement();

            builder.OpenElement(81, "div");
            builder.AddAttribute(82, CssScope);
            // The count follows the filtered list. For example, with 5 loaded series and a search
            // matching 2, it shows "2" with the plural label; only exactly 1 uses the singular
            // label.
            builder.AddContent(83, seriesToDisplay.Count);
            builder.AddContent(84, " ");
            builder.AddContent(85, seriesToDisplay.Count == 1
                ? Localizer["CreatePodcast.SeriesSingular"].Value
                : Localizer["CreatePodcast.SeriesPlural"].Value);
            builder.CloseElement();
            builder.CloseElement();

            builder.AddMarkupContent(86, "<span class=\"fs-13 fw-600 mid-gray\" b-gzrbuics79>·</span>");

            builder.OpenElement(87, "span");
            builder.AddAttribute(88, "class", "fs-13 fw-600 mid-gray");
            builder.AddAttribute(89, CssScope);
            builder.AddContent(90, sortByNewest
                ? Localizer["PodcastManagement.Newest"].Value
                : Localizer["PodcastManagement.Oldest"].Value);
            builder.CloseElement();
            builder.CloseElement();

            if (isOwnProfile)
            {
                builder.OpenElement(91, "div");
                builder.AddAttribute(92, "class", "fw-600 fs-13 color-primary");
                // This only sets the flag. The re-render after the event switches the whole page
                // to SeriesCreation.
                builder.AddAttribute(93, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, e => showSeriesCreation = true));
                builder.AddAttribute(94, CssScope);
                builder.AddContent(95, Localizer["CreatePodcast.NewSeries"].Value);
                builder.CloseElement();
            }
            builder.CloseElement();

            // Series list
            builder.OpenElement(100, "div");
            builder.AddAttribute(101, "class", "series-list");
            builder.AddAttribute(102, CssScope);
            // Captures the list element into seriesList after each render.
            builder.AddElementReferenceCapture(103, value => seriesList = value);

            for (int i = 0; i < seriesToDisplay.Count; i++)
            {
                // A copy of the loop variable, so each row's click lambda captures its own index
                // rather than the shared i. The lambda reads seriesToDisplay at click time, so it
                // sees the list as it is then.
                int index = i;
                var serie = seriesToDisplay[index];

                builder.OpenElement(110, "div");
                builder.AddAttribute(111, CssScope);

                builder.OpenElement(112, "div");
                builder.AddAttribute(113, "class", "series-row");
                builder.AddAttribute(114, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, e => ViewSeriesDetails(seriesToDisplay[index].Id)));
                builder.AddAttribute(115, CssScope);

                builder.OpenElement(116, "div");
                builder.AddAttribute(117, CssScope);
                builder.OpenElement(118, "img");
                builder.AddAttribute(119, "src", serie.CoverPhotoUrl);
                builder.AddAttribute(120, "class", "series-cover-photo");
                builder.AddAttribute(121, CssScope);
                builder.CloseElement();
                builder.CloseElement();

                builder.OpenElement(122, "div");
                builder.AddAttribute(123, "style", "flex-grow: 1;overflow:hidden;");
                builder.AddAttribute(124, CssScope);

                builder.OpenElement(125, "div");
                builder.AddAttribute(126, "class", "series-list-series-name fs-13 lh-16 fw-600");
                builder.AddAttribute(127, "style", "overflow:hidden;text-overflow:ellipsis;white-space:nowrap;margin-bottom:4px;");
                builder.AddAttribute(128, CssScope);
                builder.AddContent(129, serie.Title);
                builder.CloseElement();

                builder.OpenElement(130, "div");
                builder.AddAttribute(131, "class", "fs-11 mid-gray lh-16");
                builder.AddAttribute(132, "style", "display: flex; gap: 4px;");
                builder.AddAttribute(133, CssScope);

                builder.OpenElement(134, "span");
                builder.AddAttribute(135, CssScope);
                // The date pattern comes from the localized resources and is formatted with the
                // current UI culture.
                builder.AddContent(136, serie.CreatedDate.ToString(Localizer["Podcast.DateFormat"].Value, CultureInfo.CurrentUICulture));
                builder.CloseElement();

                builder.AddMarkupContent(137, "<span b-gzrbuics79>·</span>");

                builder.OpenElement(138, "span");
                builder.AddAttribute(139, CssScope);
                builder.AddContent(140, serie.NumberOfEpisodes);
                builder.AddContent(141, " ");
                // The singular label is used only for exactly 1 episode; 0 gets the plural label.
                builder.AddContent(142, serie.NumberOfEpisodes == 1
                    ? Localizer["CreatePodcast.episode"].Value
                    : Localizer["CreatePodcast.episodes"].Value);
                builder.CloseElement();

                builder.CloseElement();
                builder.CloseElement();
                builder.CloseElement();

                // Descriptions appear only when browsing another profile's series.
                if (!isOwnProfile)
                {
                    builder.OpenElement(150, "div");
                    builder.AddAttribute(151, "class", "fs-13 lh-16 mid-gray");
                    builder.AddAttribute(152, CssScope);
                    builder.AddContent(153, serie.Description);
                    builder.CloseElement();
                }

                builder.CloseElement();
            }

            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
        }

        /// <summary>
        /// Imports the page's JavaScript module once, after the first render, and stores the
        /// reference in module.
        /// </summary>
        protected override async Task OnAfterRenderAsync(bool firstRender)
        {
            if (firstRender)
            {
                module = await JS.InvokeAsync<IJSObjectReference>("import", $"./_content/Renvalin.Pages.Maui/Post/AllPodcasts.razor.js");
            }
        }

        protected override async Task OnInitializedAsync()
        {
            // Sends a nav bar mode string through the cascaded callback before the page content
            // loads.
            await ToggleNav.InvokeAsync("voting-nav-bar-none");
            // Broadcast through the weak-reference messenger to whatever recipient handles status
            // bar updates; this page does not wait for a reply.
            WeakReferenceMessenger.Default.Send(new UpdateStatusBarMessage(new StatusBarUpdate
            {
                RestoreStatusBarHeight = true,
                StatusBarStyle = StatusBarStyleUpdate.Dark,
                StatusBarColor = StatusBarColorUpdate.White,
                RestoreNavigationbarHeight = true,
                NavigationBarColor = NavigationBarColorUpdate.White
            }));
            // The top inset becomes the header's top padding in BuildRenderTree.
            headerTopPadding = statusBarService.GetSafeAreaTop();
            headerBottomPadding = statusBarService.GetSafeAreaBottom();
            await LoadSeries();

        }

        

        /// <summary>
        /// Requests page 1 with int.MaxValue as the page size so every series arrives in one
        /// response. On success it replaces both lists and sorts them by CreatedDate descending.
        /// </summary>
        private async Task LoadSeries()
        {
            await ToggleLoading.InvokeAsync(true);
            try
            {
                var response = await fanAPI.GetAllSeriesByProfileAsync(new SeriesListInputDto
                {
                    PageNumber = 1,
                    PageSize = int.MaxValue,
                    ProfileId = ProfileId ?? userProvider.ProfileId
                });
                // If the call does not succeed, both lists keep their previous contents.
                if (response.IsSuccess)
                {
                    series = response.Result.Items.OrderByDescending(a => a.CreatedDate).ToList();
                    // A separate copy, so reassigning or filtering the display list never touches
                    // the full list.
                    seriesToDisplay = series.ToList();
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                // Runs in finally so the loading indicator is hidden even when the request throws.
                await ToggleLoading.InvokeAsync(false);
            }
        }

        private void SearchSeriesInput(ChangeEventArgs args)
        {
            // A null value becomes an empty string, which clears the filter.
            SearchText = args.Value != null ? args.Value.ToString() : "";
            SearchSeries();
        }

        private void SearchSeries()
        {
            if (!string.IsNullOrEmpty(SearchText))
            {
                // Case-insensitive substring match against either Title or Description. For
                // example, "jazz" matches a title like "Late Night Jazz". Because series is
                // already sorted, the results keep the current order.
                seriesToDisplay = series.Where(serie => serie.Title.Contains(SearchText, StringComparison.InvariantCultureIgnoreCase) ||
                serie.Description.Contains(SearchText, StringComparison.InvariantCultureIgnoreCase))
                    .ToList();
            }
            else
            {
                seriesToDisplay = series.ToList();
            }
        }

        /// <summary>
        /// Stores the id before raising the flag; BuildRenderTree reads both on the next render.
        /// </summary>
        private void ViewSeriesDetails(Guid SeriesId)
        {
            seriesToViewId = SeriesId;
            showSeriesManagement = true;
        }

        /// <summary>
        /// Optionally reloads, then hides management. StateHasChanged asks for a re-render once the
        /// awaited reload has finished.
        /// </summary>
        private async void BackFromSeriesManagement(bool toRefresh)
        {
            if (toRefresh)
            {
                await LoadSeries();
            }
            showSeriesManagement = false;
            straightToEdit = false;
            this.StateHasChanged();
        }

        /// <summary>
        /// Hides creation at once. A reload and an explicit re-render happen only when the child
        /// reports a change.
        /// </summary>
        private async void BackFromSeriesCreation(bool toRefresh)
        {
            showSeriesCreation = false;
            if (toRefresh)
            {
                await LoadSeries();
                StateHasChanged();
            }
        }


        /// <summary>
        /// Reorders both lists so the current search results and any later filter share the same
        /// direction. OrderBy is stable, so series with equal dates keep their relative order.
        /// </summary>
        private void SwitchSorting()
        {
            sortByNewest = !sortByNewest;
            if (sortByNewest)
            {
                series = series.OrderByDescending(a => a.CreatedDate).ToList();
                seriesToDisplay = seriesToDisplay.OrderByDescending(a => a.CreatedDate).ToList();
            }
            else
            {
                series = series.OrderBy(a => a.CreatedDate).ToList();
                seriesToDisplay = seriesToDisplay.OrderBy(a => a.CreatedDate).ToList();
            }
        }

        private double headerTopPadding;
        private double headerBottomPadding;

        private async Task Back()
        {
            if (OnBack.HasDelegate)
            {
                await OnBack.InvokeAsync();
            }
            else
            {
                // PopPage supplies the URL to return to. NavigateTo is called without a forced
                // reload and replaces the current history entry.
                Navigation.NavigateTo(historyState.PopPage(), false, true);
            }
        }

        #region seriesManagement
        private ElementReference? seriesList;
        /// <summary>
        /// Id of the series opened in the management view, set by ViewSeriesDetails.
        /// </summary>
        private Guid seriesToViewId;
        private bool showSeriesManagement;
        private bool straightToEdit;
        #endregion
        #region SeriesCreation
        private bool showSeriesCreation;
        #endregion

        #region EpisodeView
        private PostDto episodeToView;
        #endregion



    }
}
