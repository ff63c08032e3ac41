/*
 * Confirms a subscription at /subscribed-successfully/{username}/{ProfileId} and can then show
 * that profile's welcome post in place. Initialization hides the nav bar, broadcasts a white
 * status bar setup, and then fetches the welcome post through IFanAPI, with the cascaded loading
 * toggle around the call. Both the confirmation panel and the post container are always rendered,
 * and showWelcomePost only swaps which one is displayed. The OK button either reveals the post,
 * when one with a non-empty Id was loaded, or pops back through HistoryState. The second button
 * opens the user's own profile page, chosen by userProvider.IsCelebrity.
 */
using Microsoft.Extensions.Localization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;

using Renvalin.Services.PostService.Application.Contracts.Responses;

using Renvalin.Shared;
using CommunityToolkit.Mvvm.Messaging;
using Renvalin.Shared.Resources;
using Renvalin.Shared.History;

using Renvalin.FanGateway.Contracts;
using Renvalin.Pages.Maui.Post;

namespace Renvalin.Pages.Maui.UserMessages;

/// <summary>
/// The :guid constraint means a last segment that is not a GUID does not match this route. Route
/// values bind to parameters by case-insensitive name, so {username} fills UserName.
/// </summary>
[Route("/subscribed-successfully/{username}/{ProfileId:guid}")]
public class SubscribedSuccessfully : ComponentBase
{    
    private const string CssScope = "b-zndv4jz823";

    [CascadingParameter]
    protected EventCallback<string> ToggleNav { get; set; }
    
    [CascadingParameter]
    protected EventCallback<bool> ToggleLoading { get; set; }
    
    [Parameter]
    public string UserName { get; set; } = "";

    [Parameter]
    public Guid? ProfileId { get; set; }
    
    /// <summary>
    /// Starts false and is set true only in NavigateToOrigin. No path here sets it back.
    /// </summary>
    private bool showWelcomePost = false;
    /// <summary>
    /// Stays null unless the request succeeds; a failed or throwing request leaves it null, and the
    /// page then behaves as if no post exists.
    /// </summary>
    private PostDto? welcomePost = null;

    [Inject]
    private IStringLocalizer<Texts> Localizer { get; set; } = null!;
    
    [Inject]
    private NavigationManager Navigation { get; set; } = null!;
    
    [Inject]
    private UserProvider userProvider { get; set; } = null!;
    
    [Inject]
    private HistoryState historyState { get; set; } = null!;
    
    [Inject]
    private IFanAPI fanAPI { get; set; } = null!;
    
    
    protected override async Task OnInitializedAsync()
    {
        // Not awaited, so the first render can happen before the bar changes and the welcome-post
        // request have finished.
        InitializeStatusAndNavBars();
    }
    
    private async void InitializeStatusAndNavBars()
    {
        await ToggleNav.InvokeAsync("voting-nav-bar-none");
        WeakReferenceMessenger.Default.Send(new UpdateStatusBarMessage(
            new StatusBarUpdate()
            {
                StatusBarHeight = 0.0,
                StatusBarStyle = StatusBarStyleUpdate.LightStatus,
                StatusBarColor = StatusBarColorUpdate.White,
                MaintainFullScreenStatus = true,
            }));
        // Runs only after the nav toggle and the status bar message, so the loading indicator
        // comes on after the bars change.
        await LoadWelcomePost();
    }
    
    
    private async Task LoadWelcomePost()
    {
        // Loading is switched on before the ProfileId check, so it is shown and cleared even when
        // no request is made.
        await ToggleLoading.InvokeAsync(true);
        try
        {
            // With no ProfileId, no request is sent and welcomePost stays null.
            if (ProfileId.HasValue)
            {
                var response = await fanAPI.GetWelcomePostAsync(new()
                {
                    ProfileId = ProfileId.Value
                });
                if (response.IsSuccess)
                {
                    // A successful Result can still be null or carry an empty Id. NavigateToOrigin
                    // checks both before revealing the post.
                    welcomePost = response.Result;
                }
            }
        }
        catch (Exception)
        {
        }
        finally
        {
            // Runs on success, failure and exception alike, so the loading indicator is always
            // switched off again.
            await ToggleLoading.InvokeAsync(false);
        }
    }
    
    private async void NavigateToOrigin()
    {
        // A post whose Id is Guid.Empty counts as no post. For example, a successful response
        // holding a default-constructed post falls through to the history pop.
        if (welcomePost != null && welcomePost.Id != Guid.Empty)
        {
            await ToggleNav.InvokeAsync("voting-nav-bar");
            // Setting the flag swaps the display style of both containers on the next render: the
            // confirmation panel gets display:none and the post container display:block. The nav
            // bar is restored first.
            showWelcomePost = true;
        }
        else 
        {
            Navigation.NavigateTo(historyState.PopPage(), false, true);
        }
    }
    
    /// <summary>
    /// Passed to the post view as its Back callback. Unlike NavigateToOrigin, it always pops
    /// history, even while the post is shown.
    /// </summary>
    private void BackPressed()
    { 
        Navigation.NavigateTo(historyState.PopPage(), false, true);
    }
    
    private void NavigateToMyProfile()
    {
        // Creators go to creator-profile and everyone else to fan-profile-new, both with the same
        // query flags. The early return ensures only one navigation runs.
        if (userProvider.IsCelebrity)
        {
            Navigation.NavigateTo("creator-profile?showFollowing=true&autoViewSubscribers=true", false, true);
            return;
        }
        Navigation.NavigateTo("fan-profile-new?showFollowing=true&autoViewSubscribers=true", false, true);
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        // Both containers stay in the render tree and only their display style changes. The post
        // view is therefore built as soon as welcomePost has content, before OK is pressed.
        builder.AddAttribute(1, "style", showWelcomePost ? "display:none;" : "display:block;");
        builder.AddAttribute(2, CssScope);

        builder.OpenElement(3, "div");
        builder.AddAttribute(4, "class", "main-container");
        builder.AddAttribute(5, CssScope);

        builder.OpenElement(6, "div");
        builder.AddAttribute(7, "class", "success-wrapper");
        builder.AddAttribute(8, CssScope);
        builder.AddMarkupContent(9,
            $"<div class=\"svg-wrapper\" {CssScope}>" +
            $"<img src=\"_content/Renvalin.Pages.Maui/images/icons/yess.svg\" class=\"svg_icon\" alt=\"yess\" {CssScope}>" +
            "</div>");
        builder.OpenElement(10, "div");
        builder.AddAttribute(11, "class", "description");
        builder.AddAttribute(12, CssScope);
        builder.AddContent(13, Localizer["Subscription.YouSubscribed"].Value);
        builder.AddMarkupContent(14, $"<br {CssScope}>");
        builder.AddContent(15, Localizer["Subscription.To"].Value);
        builder.AddContent(16, " ");
        builder.AddContent(17, UserName);
        builder.CloseElement();
        builder.CloseElement();

        builder.AddMarkupContent(18, "\r\n\r\n        ");
        builder.OpenElement(19, "div");
        builder.AddAttribute(20, "class", "fs-13");
        builder.AddAttribute(21, CssScope);
        builder.AddContent(22, Localizer["Subscription.YouWillReceive"].Value);
        builder.CloseElement();

        builder.AddMarkupContent(23, "\r\n\r\n        ");
        builder.OpenElement(24, "div");
        builder.AddAttribute(25, "style", "width:100%;");
        builder.AddAttribute(26, CssScope);

        builder.OpenElement(27, "div");
        builder.AddAttribute(28, CssScope);
        builder.OpenElement(29, "button");
        builder.AddAttribute(30, "class", "fs-15 fw-600 btn btn-primary button");
        builder.AddAttribute(31, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, NavigateToOrigin));
        builder.AddAttribute(32, CssScope);
        builder.AddContent(33, Localizer["Subscription.Ok"].Value);
        builder.CloseElement();
        builder.CloseElement();

        builder.AddMarkupContent(34, "\r\n            ");
        builder.OpenElement(35, "div");
        builder.AddAttribute(36, CssScope);
        builder.OpenElement(37, "button");
        builder.AddAttribute(38, "class", "btn btn-link fw-600 fs-15 button");
        builder.AddAttribute(39, "type", "button");
        builder.AddAttribute(40, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, NavigateToMyProfile));
        builder.AddAttribute(41, CssScope);
        builder.AddContent(42, Localizer["Subscription.Manage"].Value);
        builder.CloseElement();
        builder.CloseElement();

        builder.CloseElement();
        builder.CloseElement();
        builder.CloseElement();

        builder.AddMarkupContent(43, "\r\n\r\n");
        builder.OpenElement(44, "div");
        // Height stays at the viewport minus 50px whether the container is shown or hidden; only
        // the display part toggles.
        builder.AddAttribute(45, "style", (showWelcomePost ? "display:block;" : "display:none;") + "height:calc(100vh - 50px);");
        builder.AddAttribute(46, CssScope);
        // Only null and Contents are checked here. A post with an empty Id but with content is
        // still built, even though the OK button never reveals it.
        if (welcomePost != null && welcomePost.Contents.Any())
        {
            // Only the first content item is shown. A post whose Contents list is empty is not
            // rendered.
            var firstContent = welcomePost.Contents[0];
            // The cover photo is used when non-empty; otherwise ThumbnailUrl is passed, which may
            // itself be empty or null.
            var thumbnail = !string.IsNullOrEmpty(welcomePost.CoverPhotoUrl)
                ? welcomePost.CoverPhotoUrl
                : welcomePost.ThumbnailUrl;

            // Attribute names are matched as strings to VotingPostView parameters, so a name with
            // no matching parameter fails when rendering rather than when compiling.
            builder.OpenComponent<VotingPostView>(47);
            builder.AddAttribute(48, "PostId", welcomePost.Id);
            builder.AddAttribute(49, "ContentId", firstContent.Id);
            builder.AddAttribute(50, "ContentType", firstContent.ContentType);
            builder.AddAttribute(51, "ContentURL", firstContent.ContentURL);
            builder.AddAttribute(52, "Back", EventCallback.Factory.Create<bool>(this, BackPressed));
            builder.AddAttribute(53, "CreatedDate", welcomePost.CreatedDate);
            builder.AddAttribute(54, "Description", welcomePost.Description);
            builder.AddAttribute(55, "ProfilePicture", welcomePost.ProfilePicture);
            builder.AddAttribute(56, "Username", welcomePost.Username);
            builder.AddAttribute(57, "ProfileId", welcomePost.ProfileId);
            // Only the back button is requested. Interactions, lazy loading and the subscribe
            // button are switched off for this welcome view.
            builder.AddAttribute(58, "ButtonsToShow", VotingPostView.PostButtons.BackButton);
            builder.AddAttribute(59, "IsLazyLoading", false);
            builder.AddAttribute(60, "ShowPostInteractions", false);
            builder.AddAttribute(61, "ShowSubscribeButton", false);
            builder.AddAttribute(62, "IsWelcomePost", true);
            builder.AddAttribute(63, "IsLocked", firstContent.IsLocked);
            builder.AddAttribute(64, "AccessType", firstContent.AccessType);
            builder.AddAttribute(65, "ThumbnailURL", thumbnail);
            builder.AddAttribute(66, "AutoPlay", true);
            builder.AddAttribute(67, "Height", firstContent.Height);
            builder.AddAttribute(68, "Width", firstContent.Width);
            builder.CloseComponent();
        }
        builder.CloseElement();
    }
}
