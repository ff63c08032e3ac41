/*
 * Renders the app's bottom navigation bar for the MAUI Blazor shell, and the bottom sheet that its
 * upload button opens. Creators get an upload menu, shown only while their profile is Approved;
 * other users get a "become a creator" sheet. Every nav click goes through a C# handler that first
 * closes any open bottom sheet through a JS module and then navigates. The JS module is imported
 * after the first render and gets a DotNetObjectReference, so it can call the JSInvokable reset
 * methods that restore the status bar and the sheet flags. Localization messages, the native back
 * button and location-changing events feed into the same state, and DisposeAsync detaches all of
 * them.
 */
using Renvalin.Components.BottomMenu;
using Microsoft.AspNetCore.Components;
using System.Threading.Tasks;
using CommunityToolkit.Mvvm.Messaging;
using Microsoft.JSInterop;
using System.Collections.Generic;
using Microsoft.Extensions.Logging;
using System;
using Renvalin.Shared;
using Microsoft.Extensions.Localization;
using Renvalin.Shared.Resources;
using Microsoft.AspNetCore.Components.Authorization;
using Renvalin.Services.ProfileService.Domain.Shared;
using Renvalin.Components.Alert;
using Renvalin.Shared.History;
using System.Linq;
using System.Runtime.InteropServices;
using Renvalin.Post.Shared;
using Microsoft.AspNetCore.Components.Routing;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using System.Globalization;

namespace Renvalin.Pages.Maui.Shared;
/// <summary>
/// Holds UI state in private flags (showBottomMenu, showWallet, showFanProfile, showCreatorProfile)
/// that decide nav styling and what the back button and CheckAndHideBottomMenu close.
/// </summary>
public class VotingNavBar : ComponentBase, IAsyncDisposable
{
    [CascadingParameter]
    protected EventCallback OnLogout { get; set; }

    [CascadingParameter]
    protected EventCallback<string> ToggleNav { get; set; }

    [Inject]
    private AuthenticationStateProvider AuthState { get; set; }

    [Inject]
    private IDeviceStatusBarService statusBarService { get; set; }

    [Inject]
    private IStringLocalizer<Texts> Localizer { get; set; }

    [Inject]
    private IJSRuntime JS { get; set; }

    [Inject]
    private UserProvider userProvider { get; set; }

    [Inject]
    private NavigationManager Navigation { get; set; }

    [Inject]
    private HistoryState historyState { get; set; }

    private DotNetObjectReference<VotingNavBar> objRef;
    private IJSObjectReference module;

    [Parameter]
    public string VotingNavMenuClass { get; set; } = "";

    private bool showBottomMenu;
    private bool showFanProfile;
    private bool showWallet;
    private bool showCreatorProfile;
    private Guid? CreatorProfileId;

    /// <summary>
    /// Sequence numbers are fixed per source position, so the renderer's diff can match frames
    /// across renders; the two branches of the role checks use separate numbers so they never
    /// collide.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "nav");
        builder.AddAttribute(1, "class", VotingNavMenuClass);
        // Raises the bar above other layers while the fan profile or wallet sheet is open.
        builder.AddAttribute(2, "style", showFanProfile || showWallet ? "z-index:10000" : "");

        if (userProvider.IsCelebrity)
        {
            AddNavItem(builder, 3, NavigateToContent, "nav-link voting-content voting", "main-feed", Localizer["NavigationBar.Content"]);
            AddNavItem(builder, 4, NavigateToProfile, "nav-link voting-profile voting", "creator-profile", Localizer["NavigationBar.Profile"], matchAll: true);
        }
        else
        {
            // For a non-creator with voting enabled, the Content link's href is "vote", so NavLink
            // highlights it on the vote page even though the click goes to /main-feed.
            AddNavItem(builder, 5, NavigateToContent, "nav-link voting-content voting", userProvider.VotingActivated ? "vote" : "main-feed", Localizer["NavigationBar.Content"]);
            AddNavItem(builder, 6, NavigateToFanProfile, profileNavCss, "fan-profile-new", Localizer["NavigationBar.Profile"], matchAll: true);
        }

        // Passing null text makes AddNavItem add no ChildContent, so this link has no text label.
        AddNavItem(builder, 7, ShowUploadPrompt, "nav-link voting-post-creation voting", "voting-post-creation", null);
        AddNavItem(builder, 8, NavigateToSearch, "nav-link search voting", "search", Localizer["NavigationBar.Search"], style: "width:60px;");

        if (userProvider.WalletActivated)
        {
            AddNavItem(builder, 9, ShowWallet, walletNavCss, "wallet", Localizer["NavigationBar.Wallet"]);
        }

        builder.CloseElement();

        // Non-creators get a hidden Bootstrap toggle button and the offcanvas it targets by id;
        // creators get the BottomMenu component instead.
        if (!userProvider.IsCelebrity)
        {
            builder.OpenElement(10, "button");
            builder.AddAttribute(11, "style", "display:none;");
            builder.AddAttribute(12, "id", "btnshowbecomecreatoroffcanvas");
            builder.AddAttribute(13, "data-bs-toggle", "offcanvas");
            builder.AddAttribute(14, "data-bs-target", "#offCanvasNavBecomeCreator");
            builder.AddAttribute(15, "aria-controls", "offCanvasNavBecomeCreator");
            // upgradeCloseButton is handed to the JS module the first time ShowUploadPrompt opens
            // this sheet.
            builder.AddElementReferenceCapture(16, value => upgradeCloseButton = value);
            builder.CloseElement();

            builder.OpenElement(17, "div");
            builder.AddAttribute(18, "class", "offcanvas offcanvas-bottom");
            builder.AddAttribute(19, "data-bs-backdrop", "true");
            builder.AddAttribute(20, "tabindex", "-1");
            builder.AddAttribute(21, "id", "offCanvasNavBecomeCreator");
            builder.AddAttribute(22, "aria-labelledby", "offcanvasBottomLabel");

            builder.OpenElement(23, "div");
            builder.AddAttribute(24, "class", "offcanvas-header");
            builder.OpenElement(25, "div");
            builder.AddAttribute(26, "class", "bottom-menu-header");
            builder.OpenElement(27, "div");
            builder.OpenElement(28, "button");
            builder.AddAttribute(29, "class", "bottom-menu-close-button");
            builder.AddAttribute(30, "data-bs-dismiss", "offcanvas");
            builder.AddAttribute(31, "aria-label", "Close");
            builder.AddAttribute(32, "id", "btnclosebecomecreatoroffcanvas");
            builder.AddElementReferenceCapture(33, value => fanCloseButton = value);
            builder.AddMarkupContent(34, "<img src=\"_content/Renvalin.Pages.Maui/images/icons/sheet-button-white.svg\" class=\"svg_icon\" alt=\"sheet-button-white\">");
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();

            builder.OpenElement(35, "div");
            builder.AddAttribute(36, "class", "offcanvas-body");
            // A Rejected profile sees the rejection text, and its button gets no click handler, so
            // it only dismisses the sheet.
            if (userProvider.ProfileStatus != ProfileStatus.Rejected)
            {
                AddBecomeCreatorContent(builder, 37, Localizer["UpgradeToCreator.AreYouCreatorQuestion"], Localizer["UpgradeToCreator.AreYouCreatorText"], Localizer["UpgradeToCreator.ApplyNow"], ApplyNow);
            }
            else
            {
                AddBecomeCreatorContent(builder, 38, Localizer["UpgradeToCreator.BetterLuckNextTime"], Localizer["UpgradeToCreator.RejectionInfo"], Localizer["UpgradeToCreator.RejectionButton"], null);
            }
            builder.CloseElement();

            builder.CloseElement();
        }
        else
        {
            builder.OpenComponent<BottomMenu>(39);
            // The BottomMenu reports the chosen option's event name back as a string, which
            // BottomMenuCallback dispatches on.
            builder.AddAttribute(40, "Callback", EventCallback.Factory.Create<string>(this, BottomMenuCallback));
            builder.AddAttribute(41, "Colors", UploadColors);
            builder.AddAttribute(42, "Events", UploadEvents);
            builder.AddAttribute(43, "Icons", UploadIcons);
            builder.AddAttribute(44, "MenuOptionTexts", UploadMenuOptionTexts);
            // The captured reference is what ShowUploadPrompt uses to open the menu; it stays null
            // until this component has rendered.
            builder.AddComponentReferenceCapture(45, value => uploadBottomMenu = (BottomMenu)value);
            builder.CloseComponent();
        }
    }

    /// <summary>
    /// OpenRegion gives the item its own sequence space, so the inner numbers 0 to 11 can be reused
    /// for every item without clashing with the caller's numbers.
    /// </summary>
    private void AddNavItem(RenderTreeBuilder builder, int sequence, Action onClick, string linkClass, string href, string text, bool matchAll = false, string style = null)
    {
        builder.OpenRegion(sequence);
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "nav-item");
        if (style != null)
        {
            builder.AddAttribute(2, "style", style);
        }
        // With preventDefault set, the NavLink's own href does not navigate; onClick does the
        // navigation, and href and ActiveClass only drive the highlight.
        builder.AddAttribute(3, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, onClick));
        builder.AddEventPreventDefaultAttribute(4, "onclick", true);

        builder.OpenComponent<NavLink>(5);
        builder.AddAttribute(6, "class", linkClass);
        builder.AddAttribute(7, "href", href);
        if (matchAll)
        {
            // NavLinkMatch.All highlights the link only when the whole URL matches, not when it is
            // a prefix of the current path.
            builder.AddAttribute(8, "Match", NavLinkMatch.All);
        }
        // Read at render time, so ShowFanProfile blanking activeCssClass removes the highlight
        // from every item.
        builder.AddAttribute(9, "ActiveClass", activeCssClass);
        if (text != null)
        {
            builder.AddAttribute(10, "ChildContent", (RenderFragment)(content => content.AddContent(11, text)));
        }
        builder.CloseComponent();

        builder.CloseElement();
        builder.CloseRegion();
    }

    /// <summary>
    /// Uses its own region for the same reason as AddNavItem, which lets both calls in
    /// BuildRenderTree share inner numbers.
    /// </summary>
    private void AddBecomeCreatorContent(RenderTreeBuilder builder, int sequence, string title, string text, string buttonText, Action onClick)
    {
        builder.OpenRegion(sequence);
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "become-creator-container");

        builder.OpenElement(2, "div");
        builder.AddAttribute(3, "class", "fw-600 fs-20 lh-24");
        builder.AddAttribute(4, "style", "margin-bottom:6px;");
        builder.AddContent(5, title);
        builder.CloseElement();

        builder.OpenElement(6, "div");
        builder.AddAttribute(7, "class", "fs-15 lh-22");
        builder.AddContent(8, text);
        builder.CloseElement();

        builder.OpenElement(9, "button");
        builder.AddAttribute(10, "class", "btn btn-primary fs-15");
        if (onClick != null)
        {
            builder.AddAttribute(11, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, onClick));
        }
        // The button always dismisses the offcanvas, whether or not a click handler was attached.
        builder.AddAttribute(12, "data-bs-dismiss", "offcanvas");
        builder.AddContent(13, buttonText);
        builder.CloseElement();

        builder.CloseElement();
        builder.CloseRegion();
    }

    /// <summary>
    /// Element references and JS interop are only usable after the first render, which is why the
    /// module import, the close-event wiring and the location handler are set up here.
    /// </summary>
    protected override async Task OnAfterRenderAsync(bool firstRender)
    {
        if (firstRender)
        {
            module = await JS.InvokeAsync<IJSObjectReference>("import", "./_content/Renvalin.Pages.Maui/Shared/VotingNavBar.razor.js");
            objRef = DotNetObjectReference.Create(this);
            // The JS side gets objRef here so it can later call ResetBottomMenu and the other
            // JSInvokable methods.
            await module.InvokeVoidAsync("initializeCloseEvent", objRef, walletCloseButton, creatorCloseButton);
            // The returned registration is disposed in DisposeAsync to detach the handler.
            navigationRegistration = Navigation.RegisterLocationChangingHandler(OnLocationChanging);
        }
    }

    protected override async Task OnInitializedAsync()
    {
        // WeakReferenceMessenger holds this recipient weakly; the matching Unregister is in
        // DisposeAsync.
        WeakReferenceMessenger.Default.Register<UpdateLocalizationMessage>(this, HandleLocalizationUpdate);

        historyState.BackButtonPressed += HandleNativeBack;

        InitializeMenuTexts();
    }

    /// <summary>
    /// Rebuilds the four upload lists from scratch on each call, so a second call after a language
    /// change does not duplicate entries. The lists are index-aligned: position i in texts, icons,
    /// events and colors describes the same menu option. With ShowPodcastCreation each list holds 4
    /// entries, otherwise 2.
    /// </summary>
    private void InitializeMenuTexts()
    {
        UploadMenuOptionTexts = new List<string>
        {
            Localizer["UploadPostMenu.UploadPhoto"],
            Localizer["UploadPostMenu.UploadVideo"]
        };
        UploadIcons = new List<string> { "upload-photo", "upload-video" };
        UploadEvents = new List<string> { "UploadPhoto", "UploadVideo" };
        UploadColors = new List<string> { "mid-green", "mid-green" };

        if (userProvider.ShowPodcastCreation)
        {
            UploadMenuOptionTexts.AddRange(new List<string>
            {
                Localizer["UploadPostMenu.UploadAudioCast"],
                Localizer["UploadPostMenu.UploadVideoCast"]
            });
            UploadIcons.AddRange(new List<string>
            {
                "upload-audio-cast",
                "upload-video-cast"
            });
            UploadEvents.AddRange(new List<string>
            {
                "UploadAudioCast",
                "UploadVideoCast"
            });
            UploadColors.AddRange(new List<string>
            {
                "mid-green",
                "mid-green"
            });
        }
    }

    private void HandleLocalizationUpdate(object recipient, UpdateLocalizationMessage updateLocalizationMessage)
    {
        // The menu texts are rebuilt with the new culture before re-rendering, so the upload menu
        // shows the new language. The message may come from another thread than the renderer's.
        InitializeMenuTexts();
        InvokeAsync(StateHasChanged);
    }

    private async void NavigateToCreatePost(bool isPhoto)
    {
        await CheckAndHideBottomMenu();

        if (userProvider.IsCelebrity)
        {
            // Records the current base-relative path in historyState before leaving, so the app's
            // back handling can return here.
            historyState.PushPage(Navigation.ToBaseRelativePath(Navigation.Uri));
            // A bool interpolates as "True" or "False", so a photo upload navigates to
            // /post-creation/True.
            Navigation.NavigateTo($"/post-creation/{isPhoto}");
        }
    }

    private async void NavigateToCreatePodcast(bool isAudio)
    {
        await CheckAndHideBottomMenu();
        if (userProvider.IsCelebrity)
        {
            historyState.PushPage(Navigation.ToBaseRelativePath(Navigation.Uri));
            Navigation.NavigateTo($"/podcast-creation/{isAudio}");
        }
    }

    private async void NavigateToSearch()
    {
        await CheckAndHideBottomMenu();
        Navigation.NavigateTo($"/search");
    }

    private async void NavigateToContent()
    {
        await CheckAndHideBottomMenu();
        Navigation.NavigateTo($"/main-feed");
    }

    private async void NavigateToProfile()
    {
        await CheckAndHideBottomMenu();
        // The cast requires the registered AuthenticationStateProvider to be a
        // MyAuthStateProvider; any other type throws InvalidCastException here.
        var profileNavigation = ((MyAuthStateProvider)AuthState).GetCreatorProfileNavigation();
        Navigation.NavigateTo(profileNavigation);
    }

    private async void NavigateToFanProfile()
    {
        await CheckAndHideBottomMenu();
        Navigation.NavigateTo($"/fan-profile-new");
    }

    private void ShowWallet()
    {
        Navigation.NavigateTo($"/wallet");
    }

    /// <summary>
    /// Set to "" while the fan profile sheet is open, so no NavLink shows as active, and restored
    /// to "active" by ResetBottomMenu.
    /// </summary>
    private string activeCssClass = "active";

    private string walletNavCss = "nav-link voting-wallet voting";
    private string profileNavCss = "nav-link voting-profile voting";

    private async void ShowFanProfile()
    {
        WeakReferenceMessenger.Default.Send(new PlayPauseVideoMessage(true));

        // The current colour is saved first so ResetBottomMenu can restore it after the white
        // sheet colour is applied.
        OldStatusBarColor = statusBarService.GetCurrentStatusBarColor();

        WeakReferenceMessenger.Default.Send(new UpdateStatusBarMessage(new StatusBarUpdate
        {
            StatusBarColor = StatusBarColorUpdate.White,
            MaintainFullScreenStatus = true
        }));

        showBottomMenu = true;
        showWallet = false;
        showFanProfile = true;
        walletNavCss = "nav-link voting-wallet voting";
        profileNavCss = "nav-link voting-profile voting active";
        activeCssClass = "";

        await module.InvokeVoidAsync("initializeFanProfileCloseEvent", fanCloseButton);
    }
    /// <summary>
    /// Closes at most one sheet, checking in this order: wallet, fan profile, creator profile. It
    /// does nothing unless showBottomMenu is set. The flags themselves are cleared later by the
    /// reset methods, not here.
    /// </summary>
    private async Task CheckAndHideBottomMenu()
    {
        if (showBottomMenu)
        {
            if (showWallet)
            {
                await module.InvokeVoidAsync("closeWalletOffcanvas");
            }
            else if (showFanProfile)
            {
                await module.InvokeVoidAsync("closeProfileOffcanvas");
            }
            else if (showCreatorProfile)
            {
                await module.InvokeVoidAsync("closeCreatorProfileOffcanvas");
            }
        }
    }

    /// <summary>
    /// Callable from the JS module through objRef. It resumes video, restores the saved status bar
    /// colour, clears the sheet flags and nav classes, then re-renders.
    /// </summary>
    [JSInvokable]
    public async Task ResetBottomMenu()
    {
        WeakReferenceMessenger.Default.Send(new PlayPauseVideoMessage(false));

        WeakReferenceMessenger.Default.Send(new UpdateStatusBarMessage(new StatusBarUpdate
        {
            StatusBarColor = OldStatusBarColor,
            MaintainFullScreenStatus = true
        }));

        showFanProfile = false;
        showWallet = false;
        showBottomMenu = false;
        activeCssClass = "active";
        walletNavCss = "nav-link voting-wallet voting";
        profileNavCss = "nav-link voting-profile voting";
        StateHasChanged();
    }

    /// <summary>
    /// Like ResetBottomMenu, but for the creator profile sheet; it also asks for the navigation bar
    /// height to be restored and clears CreatorProfileId.
    /// </summary>
    [JSInvokable]
    public async Task ResetCreatorBottomMenu()
    {
        WeakReferenceMessenger.Default.Send(new PlayPauseVideoMessage(false));

        WeakReferenceMessenger.Default.Send(new UpdateStatusBarMessage(new StatusBarUpdate
        {
            StatusBarColor = OldStatusBarColor,
            RestoreNavigationbarHeight = true,
            MaintainFullScreenStatus = true
        }));

        showBottomMenu = false;
        showCreatorProfile = false;
        CreatorProfileId = null;
        StateHasChanged();
    }

    /// <summary>
    /// Restores both colours saved by ShowUploadPrompt; no flags change, so no re-render is
    /// requested.
    /// </summary>
    [JSInvokable]
    public async Task ResetUpgradeMenu()
    {
        WeakReferenceMessenger.Default.Send(new PlayPauseVideoMessage(false));
        WeakReferenceMessenger.Default.Send(new UpdateStatusBarMessage(new StatusBarUpdate
        {
            StatusBarColor = OldStatusBarColor,
            NavigationBarColor = OldNavigationBarColor,
            MaintainFullScreenStatus = true
        }));
    }

    /// <summary>
    /// fanCloseButton and upgradeCloseButton are assigned by reference captures in BuildRenderTree.
    /// Each of the four is passed to the JS module; being nullable, each is null until something
    /// assigns it.
    /// </summary>
    private ElementReference? fanCloseButton, walletCloseButton, creatorCloseButton, upgradeCloseButton;

    //Bottom Menu
    private List<string> UploadMenuOptionTexts = new List<string>();
    /// <summary>
    /// These initial values are replaced by InitializeMenuTexts during OnInitializedAsync, before
    /// the first render.
    /// </summary>
    private List<string> UploadIcons = new List<string> { "upload-photo", "upload-video" };
    private List<string> UploadEvents = new List<string> { "UploadPhoto", "UploadVideo" };
    private List<string> UploadColors = new List<string> { "mid-green", "mid-green" };

    private BottomMenu uploadBottomMenu;

    /// <summary>
    /// Filled just before a sheet changes the bars, and read back by the reset methods.
    /// </summary>
    private StatusBarColorUpdate OldStatusBarColor;
    private NavigationBarColorUpdate OldNavigationBarColor;

    private string language = System.Globalization.CultureInfo.DefaultThreadCurrentUICulture == null && System.Globalization.CultureInfo.CurrentUICulture.Name.StartsWith("ar") ||
        System.Globalization.CultureInfo.DefaultThreadCurrentUICulture != null && System.Globalization.CultureInfo.DefaultThreadCurrentUICulture.Name.StartsWith("ar") ? "ar" : "en";

    /// <summary>
    /// Names not in the switch are ignored. The called navigation methods are async void, so this
    /// method returns before they finish.
    /// </summary>
    private async void BottomMenuCallback(string eventName)
    {
        switch (eventName)
        {
            case "UploadPhoto":
                NavigateToCreatePost(true);
                break;
            case "UploadVideo":
                NavigateToCreatePost(false);
                break;
            case "UploadAudioCast":
                NavigateToCreatePodcast(true);
                break;
            case "UploadVideoCast":
                NavigateToCreatePodcast(false);
                break;
        }
    }

    private async void ShowUploadPrompt()
    {
        // Creators see the upload menu only while their profile status is Approved. Every other
        // status shows an alert.
        if (userProvider.IsCelebrity)
        {
            if (CheckProfileStatus())
            {
                uploadBottomMenu.ShowOffCanvas(false);
            }
        }
        else
        {
            // Pauses video and saves both bar colours before overriding them, so ResetUpgradeMenu
            // can put them back.
            WeakReferenceMessenger.Default.Send(new PlayPauseVideoMessage(true));

            OldStatusBarColor = statusBarService.GetCurrentStatusBarColor();
            OldNavigationBarColor = statusBarService.GetCurrentNavigationBarColor();

            WeakReferenceMessenger.Default.Send(new UpdateStatusBarMessage(new StatusBarUpdate
            {
                StatusBarColor = StatusBarColorUpdate.White,
                NavigationBarColor = NavigationBarColorUpdate.MaterialUI,
                MaintainFullScreenStatus = true
            }));

            await module.InvokeVoidAsync("showBecomeCreatorOffcanvas");

            // Close-event wiring for the upgrade sheet is done only on the first open; later opens
            // skip it through this flag.
            if(!initializedUpgradeMenuCloseEvent)
            {
                await module.InvokeVoidAsync("initializeUpgradeCloseEvent", upgradeCloseButton);

                initializedUpgradeMenuCloseEvent = true;
            }
        }
    }

    private bool initializedUpgradeMenuCloseEvent;

    private bool CheckProfileStatus()
    {
        // Blocked shows the locked-account alert. Any other status except Approved shows the
        // wait-for-validation alert.
        if (userProvider.ProfileStatus != ProfileStatus.Approved)
        {
            (LocalizedString message, Icon icon) = userProvider.ProfileStatus switch
            {
                ProfileStatus.Blocked => (Localizer["Alert.PostAccountLocked"], Icon.StopIcon),
                _ => (Localizer["Alert.WaitAccountValidation"], Icon.InfoIcon)
            };

            // The alert goes out over the messenger, and returning false stops the caller from
            // opening the upload menu. For example, a Pending status shows the wait-for-validation
            // text with the info icon.
            WeakReferenceMessenger.Default.Send(new ShowAlertMessage(new AlertObject()
            {
                AlertMessage = message,
                IconToShow = icon
            }));

            return false;
        }

        return true;
    }

    private void ApplyNow()
    {
        // Pushes the current page first, so the upgrade page can navigate back here.
        historyState.PushPage(Navigation.ToBaseRelativePath(Navigation.Uri));
        Navigation.NavigateTo($"/upgrade-to-creator");
    }

    private IDisposable navigationRegistration;

    /// <summary>
    /// Handles the native back button only when a sheet is open and no other subscriber has claimed
    /// the press. It then marks the press as handled, so later subscribers skip it, and closes the
    /// sheet instead of navigating.
    /// </summary>
    public async void HandleNativeBack(object sender, BackButtonEventArgs e)
    {
        if (showBottomMenu && !e.ButtonPressHandled)
        {
            e.ButtonPressHandled = true;
            await CheckAndHideBottomMenu();
        }
    }

    /// <summary>
    /// Blocks navigation to the page already shown, unless the target contains "main-feed". The
    /// current base-relative path is compared with and without a leading slash: if the URI is at
    /// "search", targets "search" and "/search" are both prevented.
    /// </summary>
    private ValueTask OnLocationChanging(LocationChangingContext context)
    {
        if (!context.TargetLocation.Contains("main-feed"))
        {
            if (context.TargetLocation == "/" + Navigation.ToBaseRelativePath(Navigation.Uri) || context.TargetLocation == Navigation.ToBaseRelativePath(Navigation.Uri))
            {
                context.PreventNavigation();
            }
        }

        return ValueTask.CompletedTask;
    }

    /// <summary>
    /// Detaches the messenger, the back-button event and the location handler before releasing
    /// objRef and the JS module; module is null if the first render never completed.
    /// </summary>
    public async ValueTask DisposeAsync()
    {
        WeakReferenceMessenger.Default.Unregister<UpdateLocalizationMessage>(this);
        historyState.BackButtonPressed -= HandleNativeBack;
        navigationRegistration?.Dispose();
        objRef?.Dispose();
        if (module != null)
        {
            await module.DisposeAsync();
        }
    }
}
