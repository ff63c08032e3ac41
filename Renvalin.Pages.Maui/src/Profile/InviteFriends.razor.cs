/*
 * Renders the invite-friends page as a hand-built render tree: a header with a back control, then
 * the invite reward, remaining invite time, friend registration deadline, terms link and a share
 * button. All values shown are read from the injected user provider at render time and formatted
 * through localized resource strings. On initialization, the page hides the navigation bar through
 * a cascading callback and broadcasts a status bar update. The share button fetches an invitation
 * link from the fan API and hands it to the share service. Loading is on while this runs. A
 * failure raises an alert message. The back control pops the page history and navigates there,
 * replacing the current entry.
 */
using System.Globalization;
using CommunityToolkit.Mvvm.Messaging;
using Renvalin.Components.Alert;
using Renvalin.Domain.Shared.APIService;
using Renvalin.FanGateway.Contracts;
using Renvalin.Shared;
using Renvalin.Shared.History;
using Renvalin.Shared.Resources;
using Humanizer;
using Humanizer.Localisation;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Localization;

namespace Renvalin.Pages.Maui.Profile;

/// <summary>
/// The InviteFriends component.
/// </summary>
[Authorize]
[Route("/invite-friends")]
public class InviteFriends : ComponentBase
{
    /// <summary>
    /// Scope attribute used by the component's isolated styles.
    /// </summary>
    private const string ScopeId = "b-6hy59ve1b4";

    /// <summary>
    /// Cascading callback that receives a navigation bar mode token; the page sends a token that
    /// switches the bar off while it is shown.
    /// </summary>
    [CascadingParameter]
    protected EventCallback<string> ToggleNav { get; set; }

    /// <summary>
    /// Gets or sets the cascading parameter for toggling loading state.
    /// </summary>
    [CascadingParameter]
    protected EventCallback<bool> ToggleLoading { get; set; }

    /// <summary>
    /// Gets or sets the share service for sharing content.
    /// </summary>
    [Inject] private IShareService shareService { get; set; }

    /// <summary>
    /// Gets or sets the user provider.
    /// </summary>
    [Inject] private UserProvider userProvider { get; set; }

    /// <summary>
    /// Gets or sets the history state.
    /// </summary>
    [Inject] private HistoryState historyState { get; set; }

    /// <summary>
    /// Gets or sets the string localizer for texts.
    /// </summary>
    [Inject] private IStringLocalizer<Texts> Localizer { get; set; }

    /// <summary>
    /// Gets or sets the interface for fan API.
    /// </summary>
    [Inject] private IFanAPI fanAPI { get; set; }

    /// <summary>
    /// Used by GoBack to navigate to the page popped from historyState.
    /// </summary>
    [Inject] private NavigationManager Navigation { get; set; }

    /// <summary>
    /// Language to be used in share text
    /// </summary>
    private string language =
        ((CultureInfo.DefaultThreadCurrentUICulture ?? CultureInfo.CurrentUICulture).Name.StartsWith("ar"))
        ? "ar"
        : "en";

    /// <summary>
    /// Renders the page layout.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // Header with back button and title
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "header");
        // Each element gets the scope attribute so the component's isolated CSS selectors match
        // it. Sequence numbers are fixed literals so the renderer can diff frames by position
        // across renders.
        builder.AddAttribute(2, ScopeId);

        builder.OpenElement(3, "div");
        // The click is handled on this wrapping div rather than by the back button component,
        // which is rendered with IsButton set to false.
        builder.AddAttribute(4, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, new Func<Task>(GoBack)));
        builder.AddAttribute(5, ScopeId);
        builder.OpenComponent<Renvalin.Components.BackButton.BackButton>(6);
        builder.AddAttribute(7, "IconName", "chevron");
        builder.AddAttribute(8, "IconColor", "black");
        builder.AddAttribute(9, "IsButton", false);
        builder.CloseComponent();
        builder.CloseElement();

        builder.OpenElement(10, "div");
        builder.AddAttribute(11, "class", "fs-15 fw-600");
        builder.AddAttribute(12, ScopeId);
        builder.AddContent(13, Localizer["InviteFriends.PageTitle"].Value);
        builder.CloseElement();

        builder.AddMarkupContent(14, "<div style=\"width:40px;\" " + ScopeId + "></div>");
        builder.CloseElement();

        // Page content
        builder.OpenElement(15, "div");
        builder.AddAttribute(16, "class", "invite-friends-container");
        builder.AddAttribute(17, ScopeId);

        // Main title with remaining invite time
        builder.OpenElement(18, "div");
        builder.AddAttribute(19, "class", "main-title-container");
        builder.AddAttribute(20, ScopeId);

        builder.OpenElement(21, "div");
        builder.AddAttribute(22, "class", "fs-22 fw-600 lh-28");
        builder.AddAttribute(23, ScopeId);
        // The localized header line is a format string whose {0} placeholder receives the invite
        // reward amount. The same amount is formatted again in the reward section below.
        builder.AddContent(24, string.Format(Localizer["InviteFriends.HeaderL1"].Value, userProvider.InviteRewardMilz));
        builder.AddMarkupContent(25, " <br " + ScopeId + ">");
        builder.AddContent(26, Localizer["InviteFriends.HeaderL2"].Value);
        builder.CloseElement();

        builder.OpenElement(27, "div");
        builder.AddAttribute(28, "style", "display:flex; justify-content:start; align-items:center; gap: 8px;margin-top:17px;");
        builder.AddAttribute(29, ScopeId);
        builder.AddMarkupContent(30, "<img src=\"_content/Renvalin.Pages.Maui/images/icons/mingcute_time-line.svg\" " + ScopeId + ">");
        builder.OpenElement(31, "div");
        builder.AddAttribute(32, "class", "fs-13 fw-600 lh-16");
        builder.AddAttribute(33, ScopeId);
        // Only the whole-day part of the difference is kept. An end time 2 days and 20 hours from
        // now gives TimeSpan.FromDays(2), which Humanize renders as two days in the current
        // culture, capped at days as the largest unit. The difference uses local DateTime.Now, so
        // it depends on what kind of time InviteEndDate holds.
        var remainingDays = TimeSpan.FromDays((userProvider.InviteEndDate - DateTime.Now).Days);
        builder.AddContent(34, string.Format(Localizer["InviteFriends.InviteTimeLeft"].Value,
            remainingDays.Humanize(maxUnit: TimeUnit.Day)));
        builder.CloseElement();
        builder.CloseElement();

        builder.CloseElement();

        // Banner
        builder.AddMarkupContent(35, "<div class=\"banner-photo\" " + ScopeId + "><img src=\"_content/Renvalin.Pages.Maui/images/InviteFriends.png\" " + ScopeId + "></div>");

        // Friend benefit
        builder.OpenElement(36, "div");
        builder.AddAttribute(37, "class", "main-benefit-container");
        builder.AddAttribute(38, ScopeId);

        builder.OpenElement(39, "div");
        builder.AddAttribute(40, "class", "fs-15 fw-600 lh-22");
        builder.AddAttribute(41, "style", "margin-bottom: 6px;");
        builder.AddAttribute(42, ScopeId);
        var registrationEndDate = userProvider.InviteRegistrationEndDate;
        // The "MMMM d" pattern gives the full month name and the day without a leading zero,
        // spelled in the same culture choice used for language.
        builder.AddContent(43, string.Format(Localizer["InviteFriends.FriendJoinTimeRemaining"].Value,
            registrationEndDate.ToString("MMMM d", CultureInfo.DefaultThreadCurrentUICulture ?? CultureInfo.CurrentUICulture)));
        builder.CloseElement();

        builder.OpenElement(44, "div");
        builder.AddAttribute(45, "class", "benefit-container");
        builder.AddAttribute(46, ScopeId);
        builder.AddMarkupContent(47, "<img src=\"_content/Renvalin.Pages.Maui/images/icons/url-straight.svg\" " + ScopeId + ">");
        builder.OpenElement(48, "div");
        builder.AddAttribute(49, ScopeId);
        builder.OpenElement(50, "div");
        builder.AddAttribute(51, "class", "fs-13 fw-600 lh-16");
        builder.AddAttribute(52, ScopeId);
        builder.AddContent(53, Localizer["InviteFriends.RegisterUsingLink"].Value);
        builder.CloseElement();
        builder.OpenElement(54, "div");
        builder.AddAttribute(55, "class", "fs-13 lh-16");
        builder.AddAttribute(56, ScopeId);
        builder.AddContent(57, Localizer["InviteFriends.SignUpUsingLink"].Value);
        builder.CloseElement();
        builder.CloseElement();
        builder.CloseElement();

        builder.CloseElement();

        // Inviter reward
        builder.OpenElement(58, "div");
        builder.AddAttribute(59, "class", "main-benefit-container");
        builder.AddAttribute(60, ScopeId);

        builder.OpenElement(61, "div");
        builder.AddAttribute(62, "class", "fs-15 fw-600 lh-22");
        builder.AddAttribute(63, "style", "margin-bottom: 6px;");
        builder.AddAttribute(64, ScopeId);
        builder.AddContent(65, Localizer["InviteFriends.YourReward"].Value);
        builder.CloseElement();

        builder.OpenElement(66, "div");
        builder.AddAttribute(67, "class", "benefit-container");
        builder.AddAttribute(68, ScopeId);
        builder.AddMarkupContent(69, "<img src=\"_content/Renvalin.Pages.Maui/images/icons/coins.svg\" " + ScopeId + ">");
        builder.OpenElement(70, "div");
        builder.AddAttribute(71, ScopeId);
        builder.OpenElement(72, "div");
        builder.AddAttribute(73, "class", "fs-13 fw-600 lh-16");
        builder.AddAttribute(74, ScopeId);
        // Same reward amount as in the page header, inserted into the inviter reward line.
        builder.AddContent(75, string.Format(Localizer["InviteFriends.MilzReward"].Value, userProvider.InviteRewardMilz));
        builder.CloseElement();
        builder.OpenElement(76, "div");
        builder.AddAttribute(77, "class", "fs-13 lh-16");
        builder.AddAttribute(78, ScopeId);
        builder.AddContent(79, Localizer["InviteFriends.RewardReceivedCondition"].Value);
        builder.CloseElement();
        builder.OpenElement(80, "div");
        builder.AddAttribute(81, "class", "fs-13 lh-16");
        builder.AddAttribute(82, ScopeId);
        // InviteMaximumRewards fills the {0} placeholder of the localized limit text.
        builder.AddContent(83, string.Format(Localizer["InviteFriends.MaximumRewards"].Value, userProvider.InviteMaximumRewards));
        builder.CloseElement();
        builder.CloseElement();
        builder.CloseElement();

        builder.CloseElement();

        // Terms and conditions
        builder.OpenElement(84, "div");
        builder.AddAttribute(85, "class", "invite-terms mid-gray fs-13 lh-16");
        builder.AddAttribute(86, ScopeId);
        builder.AddContent(87, Localizer["InviteFriends.TermsAndConditionsText"].Value);
        builder.AddContent(88, " ");
        builder.OpenElement(89, "a");
        builder.AddAttribute(90, "style", "color: #00BAFF;");
        // The link path is built from the language field, so only the "ar" and "en" variants are
        // ever requested.
        builder.AddAttribute(91, "href", "https://vendor.example/" + language + "/terms-and-conditions/");
        builder.AddAttribute(92, ScopeId);
        builder.AddContent(93, Localizer["InviteFriends.TermsAndConditions"].Value);
        builder.CloseElement();
        // Raw markup keeps the trailing period directly after the anchor without extra whitespace.
        builder.AddMarkupContent(94, ".");
        builder.CloseElement();

        // Share button
        builder.OpenElement(95, "div");
        builder.AddAttribute(96, "class", "button-container");
        builder.AddAttribute(97, ScopeId);
        builder.OpenElement(98, "button");
        builder.AddAttribute(99, "class", "btn btn-primary fs-15");
        // Every click starts a new ShareLink call; the component itself does not block repeated
        // clicks while one is running.
        builder.AddAttribute(100, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, new Func<Task>(ShareLink)));
        builder.AddAttribute(101, ScopeId);
        builder.AddContent(102, Localizer["InviteFriends.ShareLink"].Value);
        builder.CloseElement();
        builder.CloseElement();

        builder.CloseElement();
    }

    /// <summary>
    /// Initializes the component asynchronously.
    /// </summary>
    protected override async Task OnInitializedAsync()
    {
        // Runs once per component instance, before the first render completes.
        await InitializeStatusAndNavBars();
    }

    /// <summary>
    /// Initializes the status and navigation bars.
    /// </summary>
    private async Task InitializeStatusAndNavBars()
    {
        // The nav bar token is awaited before the status bar message is sent, so the bar is hidden
        // first.
        await ToggleNav.InvokeAsync("voting-nav-bar-none");

        // WeakReferenceMessenger delivers the message synchronously to any recipients currently
        // registered for UpdateStatusBarMessage. If none are registered, nothing happens. The
        // custom colors and light content style are applied by whoever handles the message.
        WeakReferenceMessenger.Default.Send(
            new UpdateStatusBarMessage(new StatusBarUpdate
            {
                RestoreNavigationbarHeight = true,
                RestoreStatusBarHeight = true,
                StatusBarColor = StatusBarColorUpdate.Custom,
                StatusBarStyle = StatusBarStyleUpdate.LightContent,
                NavigationBarColor = NavigationBarColorUpdate.Custom,
            }));

    }

    private async Task ShareLink()
    {
        // The loading indicator is turned on before the network call, and the finally block always
        // turns it off again.
        await ToggleLoading.InvokeAsync(true);
        try
        {
            // The response carries an IsSuccess flag and the link in Result.
            var response = await fanAPI.GetInvitationLinkAsync();

            // An unsuccessful response that does not throw shows nothing: no share sheet and no
            // alert.
            if (response.IsSuccess)
            {
                // The link text is the shared content, "Share Web Link" is passed as the share
                // title, and the localized SharedLinkText is passed as the third argument.
                await shareService.ShareTextAsync(response.Result, "Share Web Link",
                            Localizer["InviteFriends.SharedLinkText"]);
            }
        }
        catch (Exception)
        {
            // Any exception from the API call or the share service ends here and is turned into a
            // red error alert broadcast to message recipients. The exception itself is discarded.
            WeakReferenceMessenger.Default.Send(new ShowAlertMessage(new()
            {
                AlertMessage = Localizer["Alert.ShareLinkError"],
                IconToShow = Icon.ErrorNotInCircle,
                IsRedBackground = true
            }));
        }
        finally
        {
            // Runs on success, on an unsuccessful response and after the alert, so loading never
            // stays on.
            await ToggleLoading.InvokeAsync(false);
        }
    }

    /// <summary>
    /// Bound to the header div's click; it completes synchronously since it contains no awaits.
    /// </summary>
    private async Task GoBack()
    {
        // PopPage supplies the target URI. forceLoad false keeps the navigation inside the app,
        // and replace true overwrites the current history entry instead of adding a new one.
        Navigation.NavigateTo(historyState.PopPage(), false, true);
    }
}
