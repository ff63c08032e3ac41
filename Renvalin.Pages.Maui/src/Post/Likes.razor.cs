/*
 * Shows signed-in users who liked a post: a search box above a list of likers, each row with an
 * avatar, a username, a full name and, for anyone but the viewer, a follow control.
 * OnInitializedAsync fills LikeList from LikesCache and copies it into LikeListToDisplay, which
 * BuildRenderTree draws. Typing runs SearchLikes, which rebuilds LikeListToDisplay from LikeList
 * and leaves LikeList itself unchanged. Clicking a row goes through NavigateToProfile, which first
 * records the current page in HistoryState. Follow buttons call the fan API and then flip the
 * status on the shared list item.
 */
using System.Globalization;

using CommunityToolkit.Mvvm.Messaging;

using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Localization;
using Microsoft.JSInterop;

using Renvalin.Components.Alert;
using Renvalin.Domain.Shared;
using Renvalin.FanGateway.Contracts;
using Renvalin.Services.PostService.Application.Contracts.Responses;
using Renvalin.Shared;
using Renvalin.Shared.History;
using Renvalin.Shared.Resources;
using Renvalin.Shared.UserState.Likes;

using System.Linq;

using FollowStatus = Renvalin.Domain.Shared.FollowStatus;
namespace Renvalin.Pages.Maui.Post;

[Authorize]
[Route("/likes/{postId:guid}")]
public class Likes : ComponentBase
{
    /// <summary>
    /// Every rendered element gets this valueless attribute, so selectors scoped to it in the
    /// component's stylesheet match the markup.
    /// </summary>
    private const string CssScope = "b-rd20mic2mq";

    [Inject] private IMyDeviceInfo deviceInfo { get; set; }

    [Inject] private LikesCache likesCache { get; set; }
    [Inject] private IStringLocalizer<Texts> Localizer { get; set; }

    [Inject] private UserProvider userProvider { get; set; }
    [Inject] private IJSRuntime JS { get; set; }
    [Inject] private HistoryState historyState { get; set; }

    //for back button
    [Inject] private NavigationManager Navigation { get; set; }
    [Inject] private IFanAPI fanAPI { get; set; }

    /// <summary>
    /// LikeList holds everything loaded for the post. LikeListToDisplay is a separate list built
    /// from it, so filtering never drops entries from LikeList. Both lists hold the same item
    /// objects, so a status change made through one shows in the other.
    /// </summary>
    public List<PostLikeDto> LikeList { get; set; } = new();
    public List<PostLikeDto> LikeListToDisplay { get; set; } = new();

    /// <summary>
    /// This is assigned only after the first render, in OnAfterRenderAsync. OnFocusIn relies on it
    /// being set by the time the input can take focus.
    /// </summary>
    private IJSObjectReference module;
    [CascadingParameter]
    protected EventCallback<bool> ToggleLoading { get; set; }
    [CascadingParameter]
    protected Guid ProfileId { get; set; }
    [Parameter]
    public EventCallback OnViewProfile { get; set; }
    [Parameter]
    public Guid PostId { get; set; }
    [Parameter]
    public int NumberOfLikes { get; set; }

    /// <summary>
    /// SetPageDimensions writes these two fields when it is called from script.
    /// </summary>
    private int pageWidth;
    private int pageHeight;
    private ElementReference? elementRef;

    /// <summary>
    /// A DefaultThreadCurrentUICulture that is set takes precedence over CurrentUICulture. For
    /// example, a default of "ar-SA" gives "rtl", a null default with current "en-US" gives "ltr",
    /// and a default of "en-US" with current "ar" still gives "ltr".
    /// </summary>
    private string dir => CultureInfo.DefaultThreadCurrentUICulture is null && CultureInfo.CurrentUICulture.Name.StartsWith("ar") ||
CultureInfo.DefaultThreadCurrentUICulture?.Name.StartsWith("ar") == true ? "rtl" : "ltr";

    /// <summary>
    /// Sequence numbers are fixed per source position, and Blazor's diffing depends on that. Rows
    /// in the loop reuse the same numbers on every iteration, so each number stands for one place
    /// in the code rather than for one row.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "search");
        builder.AddAttribute(2, CssScope);
        builder.AddElementReferenceCapture(3, value => elementRef = value);

        builder.OpenElement(4, "form");
        // Pressing enter in the form and clicking the search icon both run the same filter that
        // typing runs.
        builder.AddAttribute(5, "onsubmit", EventCallback.Factory.Create<EventArgs>(this, SearchLikes));
        builder.AddAttribute(6, CssScope);

        builder.OpenElement(7, "input");
        builder.AddAttribute(8, "type", "text");
        builder.AddAttribute(9, "class", "form-control searchinput fs-15 fw-400");
        builder.AddAttribute(10, "placeholder", Localizer["Likes.Search"].Value);
        // oninput filters on every keystroke. The onchange binder below only stores the final text
        // when the input commits.
        builder.AddAttribute(11, "oninput", EventCallback.Factory.Create<ChangeEventArgs>(this, SearchLikesInput));
        builder.AddAttribute(12, "onfocusin", EventCallback.Factory.Create<FocusEventArgs>(this, OnFocusIn));
        builder.AddAttribute(13, "onfocusout", EventCallback.Factory.Create<FocusEventArgs>(this, OnFocusOut));
        builder.AddAttribute(14, "value", BindConverter.FormatValue(SearchText));
        builder.AddAttribute(15, "onchange", EventCallback.Factory.CreateBinder(this, value => SearchText = value, SearchText));
        // This tells the renderer that the browser itself changes "value", so a re-render doesn't
        // overwrite what the user is typing.
        builder.SetUpdatesAttributeName("value");
        builder.AddAttribute(16, CssScope);
        builder.CloseElement();

        builder.AddMarkupContent(17, " ");

        builder.OpenElement(18, "img");
        builder.AddAttribute(19, "src", "_content/Renvalin.Pages.Maui/images/icons/search.svg");
        builder.AddAttribute(20, "class", "search-icon");
        builder.AddAttribute(21, "alt", "search");
        builder.AddAttribute(22, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, SearchLikes));
        builder.AddAttribute(23, "style", dir == "ltr" ? "" : " transform: scaleX(-1)");
        builder.AddAttribute(24, CssScope);
        builder.CloseElement();

        builder.CloseElement();
        builder.CloseElement();

        if (LikeListToDisplay != null)
        {
            foreach (var item in LikeListToDisplay)
            {
                builder.OpenElement(25, "div");
                builder.AddAttribute(26, "class", "main-container");
                // A click anywhere on the row opens that liker's profile. The follow buttons stop
                // propagation so that pressing them doesn't also navigate.
                builder.AddAttribute(27, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, e => NavigateToProfile(item.IsCelebrity, item.ProfileId)));
                builder.AddAttribute(28, CssScope);

                builder.OpenElement(29, "div");
                builder.AddAttribute(30, "class", "avatar-container");
                builder.AddAttribute(31, CssScope);
                if (!string.IsNullOrEmpty(item.AvatarUrl))
                {
                    builder.OpenElement(32, "img");
                    builder.AddAttribute(33, "class", "avatar-image");
                    builder.AddAttribute(34, "src", item.AvatarUrl);
                    builder.AddAttribute(35, CssScope);
                    builder.CloseElement();
                }
                else
                {
                    // When AvatarUrl is null or empty, a placeholder image is written as raw
                    // markup instead of the img element used above.
                    builder.AddMarkupContent(36, $"<div class=\"profile-photo-default\" {CssScope}><img class=\"avatar-image\" src=\"_content/Renvalin.Pages.Maui/images/icons/default-user-image.svg\" alt=\"default-user-image\" {CssScope}></div>");
                }
                builder.CloseElement();

                builder.AddMarkupContent(37, " ");

                builder.OpenElement(38, "div");
                builder.AddAttribute(39, "class", "like-container");
                builder.AddAttribute(40, CssScope);

                builder.OpenElement(41, "div");
                builder.AddAttribute(42, "class", "like-name");
                builder.AddAttribute(43, CssScope);

                builder.OpenElement(44, "div");
                builder.AddAttribute(45, "class", "like-username");
                builder.AddAttribute(46, CssScope);
                builder.OpenElement(47, "div");
                builder.AddAttribute(48, "class", "fs-13 fw-600");
                builder.AddAttribute(49, CssScope);
                builder.AddContent(50, item.Username);
                builder.CloseElement();
                builder.CloseElement();

                builder.AddMarkupContent(51, " ");

                builder.OpenElement(52, "div");
                builder.AddAttribute(53, "class", "fs-12 contrast-medium");
                builder.AddAttribute(54, CssScope);
                builder.AddContent(55, item.FullName);
                builder.CloseElement();

                builder.CloseElement();
                builder.CloseElement();

                // ProfileId is the cascaded viewer id. The viewer's own row gets no follow
                // control.
                if (item.ProfileId != ProfileId)
                {
                    builder.OpenElement(56, "div");
                    builder.AddAttribute(57, "class", "buttons-container");
                    builder.AddAttribute(58, CssScope);
                    // NotFollowing and Following render buttons. Requested renders plain text, so
                    // it can't be toggled from this page. Any other status renders an empty
                    // container.
                    if (item.FollowStatus == FollowStatus.NotFollowing)
                    {
                        builder.OpenElement(59, "button");
                        builder.AddAttribute(60, "class", "btn btn-primary fs-13");
                        builder.AddAttribute(61, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, e => FollowOrUnfollow(item.ProfileId)));
                        builder.AddEventStopPropagationAttribute(62, "onclick", true);
                        builder.AddAttribute(63, CssScope);
                        builder.AddContent(64, Localizer["Likes.Follow"].Value);
                        builder.CloseElement();
                    }
                    else if (item.FollowStatus == FollowStatus.Requested)
                    {
                        builder.OpenElement(65, "div");
                        builder.AddAttribute(66, "class", "fs-13 fw-600");
                        builder.AddAttribute(67, CssScope);
                        builder.AddContent(68, Localizer["Likes.Requested"].Value);
                        builder.CloseElement();
                    }
                    else if (item.FollowStatus == FollowStatus.Following)
                    {
                        builder.OpenElement(69, "button");
                        builder.AddAttribute(70, "class", "btn btn-gray fs-13");
                        builder.AddAttribute(71, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, e => FollowOrUnfollow(item.ProfileId)));
                        builder.AddEventStopPropagationAttribute(72, "onclick", true);
                        builder.AddAttribute(73, CssScope);
                        builder.AddContent(74, Localizer["Likes.Following"].Value);
                        builder.CloseElement();
                    }
                    builder.CloseElement();
                }

                builder.CloseElement();
            }
        }
    }

    [JSInvokable]
    public void SetPageDimensions(int width, int height)
    {
        pageWidth = width;
        pageHeight = height;
        // Storing the new size triggers a re-render.
        StateHasChanged();
    }

    protected override async Task OnAfterRenderAsync(bool firstRender)
    {
        if (firstRender)
        {
            // The script module is imported once, on the first render only.
            module = await JS.InvokeAsync<IJSObjectReference>("import", "./_content/Renvalin.Pages.Maui/Post/Likes.razor.js");
        }
    }

    protected override async Task OnInitializedAsync()
    {
        // The loading indicator is shown before any fetch. The finally block hides it again
        // whether loading succeeds or fails.
        await ToggleLoading.InvokeAsync(true);

        try
        {

            // The cached list is rendered first so something appears right away.
            LikeList = await likesCache.GetPostLikes(userProvider.ProfileId, PostId);
            LikeListToDisplay = LikeList.ToList();
            StateHasChanged();
            // A count that differs from the NumberOfLikes parameter means the cache is stale. For
            // example, with NumberOfLikes 5 and 3 cached entries, FetchPostLikes is called and the
            // list is drawn again.
            if (NumberOfLikes != LikeList.Count)
            {
                LikeList = await likesCache.FetchPostLikes(userProvider.ProfileId, PostId);
                LikeListToDisplay = LikeList.ToList();
                StateHasChanged();
            }

        }
        catch (Exception ex)
        {
            // On any failure, an alert is broadcast to whichever listener shows alerts. LikeList
            // keeps whatever it last held.
            WeakReferenceMessenger.Default.Send(new ShowAlertMessage(new()
            {
                AlertMessage = Localizer["Alert.LikesCouldntBeLoaded"],
                IconToShow = Icon.EXCLAMATION,
                IsRedBackground = true
            }));
        }
        finally
        {
            await ToggleLoading.InvokeAsync(false);
        }
        // The null-conditional copy means a null LikeList leaves LikeListToDisplay null, and
        // BuildRenderTree checks for that.
        LikeListToDisplay = LikeList?.ToList();
    }
    private string SearchText = "";
    private void SearchLikesInput(ChangeEventArgs args)
    {
        // A null input value becomes an empty string, which SearchLikes treats as showing
        // everything.
        SearchText = args.Value != null ? args.Value.ToString() : "";
        SearchLikes();
    }
    private async Task OnFocusIn(FocusEventArgs args)
    {
        if (deviceInfo.IsAndroid)
        {
            // On Android, the script module is called with the offcanvas element's id before the
            // full-screen message is sent, and that call is awaited first. Its returned height
            // isn't used here.
            await module.InvokeAsync<double>("getElementHeight", "offcanvasBottomLikes");
            WeakReferenceMessenger.Default.Send(new FullScreenMessage(false, true));
        }
    }

    private void OnFocusOut(FocusEventArgs args)
    {
        if (deviceInfo.IsAndroid)
        {
            // This reverses the flags sent on focus, again on Android only.
            WeakReferenceMessenger.Default.Send(new FullScreenMessage(true, true));
        }
    }

    private void SearchLikes()
    {
        // The match is case-insensitive on either FullName or Username. For example, "ann" matches
        // the full name "Joanna" and the username "ANNA".
        if (!string.IsNullOrEmpty(SearchText))
        {
            LikeListToDisplay = LikeList.Where(following => following.FullName.Contains(SearchText, StringComparison.InvariantCultureIgnoreCase) || following.Username.Contains(SearchText, StringComparison.InvariantCultureIgnoreCase)).ToList();
        }
        else
        {
            // An empty search shows a fresh copy of the full list.
            LikeListToDisplay = LikeList.ToList();
        }
    }
    private async void NavigateToProfile(bool IsCelebrity, Guid Id)
    {
        // The current page is pushed so that GoBack can later pop it and return here.
        historyState.PushPage(Navigation.ToBaseRelativePath(Navigation.Uri));
        // Parent components are notified before navigation starts.
        await OnViewProfile.InvokeAsync();
        // The viewer's own row goes to the id-less profile route, chosen by the viewer's own
        // celebrity flag. Every other row uses the liker's IsCelebrity with its id in the path.
        if (Id == ProfileId)
        {
            if (userProvider.IsCelebrity)
                Navigation.NavigateTo("/creator-profile", false, false);
            else
                Navigation.NavigateTo("/fan-profile-new", false, false);

        }
        else if (IsCelebrity)
        {
            Navigation.NavigateTo($"creator-profile/{Id}", false, false);
        }
        else
        {
            Navigation.NavigateTo($"fan-profile-new/{Id}", false, false);
        }
    }
    private async void FollowOrUnfollow(Guid ProfileIdToFollow)
    {
        try
        {
            // If the API call fails, the method returns with the local status unchanged.
            await fanAPI.FollowUnFollowAsync(ProfileIdToFollow);
        }
        catch (Exception)
        {
            return;
        }
        var LikeItem = LikeList.Where(a => a.ProfileId == ProfileIdToFollow).FirstOrDefault();
        // The status is flipped locally rather than reloaded. Only NotFollowing becomes Following,
        // and every other status becomes NotFollowing. The render tree gives a button only to
        // NotFollowing and Following rows, so in practice this flips between those two.
        if (LikeItem.FollowStatus == FollowStatus.NotFollowing)
        {
            LikeItem.FollowStatus = FollowStatus.Following;
        }
        else
        {
            LikeItem.FollowStatus = FollowStatus.NotFollowing;
        }
        // The change is made on an item that LikeListToDisplay shares, so re-rendering shows the
        // new button without filtering again.
        StateHasChanged();

    }

    private void GoBack()
    {
        // Navigates to the most recent path in HistoryState, such as the one NavigateToProfile
        // pushed.
        Navigation.NavigateTo(historyState.PopPage(), false, false);
    }
}
