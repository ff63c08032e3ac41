/*
 * Builds the settings screen directly with a RenderTreeBuilder: a header with a back control, four
 * sections of tappable rows, and an about prompt shown in the middle of the screen. Rows that stay
 * inside the app first push the current relative path onto the shared HistoryState, so GoBack can
 * pop it later. Help and policy rows go to external addresses, and the policy addresses include
 * the UI-culture language. On initialization the component hides the navigation bar through a
 * cascaded callback, sends a status bar update and fills the prompt's lists. Inviting friends
 * opens an invite page during a date window and otherwise shares a link fetched from the fan API.
 */
using System.Globalization;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Renvalin.Components.Alert;
using Renvalin.Components.BackButton;
using Renvalin.Shared.History;
using Renvalin.Shared.Resources;
using Renvalin.FanGateway.Contracts;
using Microsoft.Extensions.Localization;
using Renvalin.Shared;
using CommunityToolkit.Mvvm.Messaging;
using Renvalin.Components.CentralPrompt;

namespace Renvalin.Pages.Maui.Profile;

[Authorize]
[Route("/settings")]
public class Settings : ComponentBase
{
    /// <summary>
    /// Added as a valueless attribute to every element this component emits, so that CSS selectors
    /// scoped with this attribute match them. The BackButton and CentralPrompt components are not
    /// given it here.
    /// </summary>
    private const string ScopeAttribute = "b-76xjt0fmfm";
    private const string ChevronIcon = "_content/Renvalin.Pages.Maui/images/icons/right-chevron-gray-large.svg";

    // Injected Dependencies
    [Inject]
    IShareService shareService { get; set; }

    [Inject]
    IFanAPI fanAPI { get; set; }

    [Inject]
    UserProvider userProvider { get; set; }

    [Inject] 
    private HistoryState historyState { get; set; } = default!;

    [Inject]
    IStringLocalizer<Texts> Localizer { get; set; }

    [Inject]
    NavigationManager Navigation { get; set; }

    // Prompt
    List<string> AboutPromptMenuOptionTexts = new();
    List<string> AboutPromptMenuSubOptionTexts = new();
    List<string> AboutPromptEvents = new();
    List<string> AboutPromptColors = new();

    CentralPrompt aboutPrompt;

    /// <summary>
    /// Computed once per instance. If no default thread UI culture is set, the current UI culture
    /// decides; otherwise the default culture decides. For example, "ar-EG" gives "ar", and "fr-FR"
    /// or an invariant culture gives "en".
    /// </summary>
    private string language = ((CultureInfo.DefaultThreadCurrentUICulture == null && CultureInfo.CurrentUICulture.Name.StartsWith("ar")) ||
        (CultureInfo.DefaultThreadCurrentUICulture != null && CultureInfo.DefaultThreadCurrentUICulture.Name.StartsWith("ar"))) ?
        "ar" : "en";

    // Cascading Parameters
    [CascadingParameter]
    protected EventCallback<string> ToggleNav { get; set; }

    /// <summary>
    /// Raised with true before the invite link request and with false after it ends.
    /// </summary>
    [CascadingParameter]
    protected EventCallback<bool> ToggleLoading { get; set; }

    // Layout
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // Outer container that holds the header and all four sections. The about prompt is
        // rendered after it closes, as a sibling.
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "settings-container");
        builder.AddAttribute(2, ScopeAttribute);

        builder.OpenElement(3, "div");
        builder.AddAttribute(4, "class", "header");
        builder.AddAttribute(5, ScopeAttribute);
        builder.OpenElement(6, "div");
        // The click is on the wrapping div, not on BackButton, which is rendered with IsButton
        // false.
        builder.AddAttribute(7, "onclick", Clicked(GoBack));
        builder.AddAttribute(8, ScopeAttribute);
        builder.OpenComponent<BackButton>(9);
        builder.AddAttribute(10, "IconName", "chevron");
        builder.AddAttribute(11, "IconColor", "black");
        builder.AddAttribute(12, "IsButton", false);
        builder.CloseComponent();
        builder.CloseElement();
        builder.OpenElement(13, "div");
        builder.AddAttribute(14, "class", "fs-15 fw-600");
        builder.AddAttribute(15, ScopeAttribute);
        builder.AddContent(16, (string)Localizer["Settings.PageTitle"]);
        builder.CloseElement();
        // An empty fixed-width block placed after the title inside the header row.
        builder.AddMarkupContent(17, "<div style=\"width:40px;\" " + ScopeAttribute + "></div>");
        builder.CloseElement();

        // Each section gets its own outer sequence number, 20 to 23. Inside each region the
        // numbering restarts, so the sections can reuse the same inner numbers without clashing.
        RenderSection(builder, 20, "Settings.SupportTitle",
            ("Settings.Help", Clicked(ViewHelpDesk)),
            ("Settings.Language", Clicked(ViewLanguages)),
            ("Settings.About", Clicked(ShowAboutPrompt)));

        RenderSection(builder, 21, "Settings.InteractionsTitle",
            ("Settings.InviteFriends", Clicked(InviteFriends)));

        RenderSection(builder, 22, "Settings.TermsAndPoliciesTitle",
            ("Settings.Terms", Clicked(ViewTerms)),
            ("Settings.DMCA", Clicked(ViewDMCA)),
            ("Settings.Privacy", Clicked(ViewPrivacy)),
            ("Settings.USPrivacy", Clicked(ViewUSTerms)),
            ("Settings.CreatorAgreemnt", Clicked(ViewCreatorBonusAgreement)));

        RenderSection(builder, 23, "Settings.AccountSettingsTitle",
            ("Settings.DeleteAccount", Clicked(ViewDeleteAccount)));

        builder.CloseElement();

        // The Name, lists and callback here define the prompt's content. Nothing appears until
        // ShowPrompt is called on the captured reference.
        builder.OpenComponent<CentralPrompt>(30);
        builder.AddAttribute(31, "Name", "about");
        builder.AddAttribute(32, "MenuOptionTexts", AboutPromptMenuOptionTexts);
        builder.AddAttribute(33, "MenuOptionSubTexts", AboutPromptMenuSubOptionTexts);
        // Prompt selections are routed back to PromptMenuCallback as a string.
        builder.AddAttribute(34, "Callback", EventCallback.Factory.Create<string>(this, PromptMenuCallback));
        builder.AddAttribute(35, "Colors", AboutPromptColors);
        builder.AddAttribute(36, "Events", AboutPromptEvents);
        builder.AddAttribute(37, "OldStatusBarColor", StatusBarColorUpdate.Light);
        builder.AddAttribute(38, "OldNavigationBarColor", NavigationBarColorUpdate.Light);
        // Fills aboutPrompt after the first render, which ShowAboutPrompt depends on.
        builder.AddComponentReferenceCapture(39, value => aboutPrompt = (CentralPrompt)value);
        builder.CloseComponent();
    }

    /// <summary>
    /// Emits one titled section with one row per tuple, in the order the tuples are given. Each row
    /// shows its localized text key and a chevron, and its click runs the tuple's handler.
    /// </summary>
    private void RenderSection(RenderTreeBuilder builder, int sequence, string titleKey, params (string TextKey, EventCallback<MouseEventArgs> Handler)[] options)
    {
        // Opening a region makes the numbers 0 to 18 below local to this call.
        builder.OpenRegion(sequence);
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "settings-section");
        builder.AddAttribute(2, ScopeAttribute);

        builder.OpenElement(3, "div");
        builder.AddAttribute(4, "class", "title-container mid-gray fs-13 fw-600 lh-16");
        builder.AddAttribute(5, ScopeAttribute);
        builder.AddContent(6, (string)Localizer[titleKey]);
        builder.CloseElement();

        // Every row reuses sequence numbers 7 to 18 and has no key, so rows are matched by
        // position. This works because each call passes a fixed set of options.
        foreach (var option in options)
        {
            builder.OpenElement(7, "div");
            builder.AddAttribute(8, "class", "setting-option");
            builder.AddAttribute(9, "onclick", option.Handler);
            builder.AddAttribute(10, ScopeAttribute);
            builder.OpenElement(11, "div");
            builder.AddAttribute(12, "class", "fs-15 lh-22");
            builder.AddAttribute(13, ScopeAttribute);
            builder.AddContent(14, (string)Localizer[option.TextKey]);
            builder.CloseElement();
            builder.OpenElement(15, "img");
            // For Arabic, the chevron gets the flip class. Otherwise the class is set to an empty
            // string.
            builder.AddAttribute(16, "class", language == "ar" ? "flip" : "");
            builder.AddAttribute(17, "src", ChevronIcon);
            builder.AddAttribute(18, ScopeAttribute);
            builder.CloseElement();
            builder.CloseElement();
        }

        builder.CloseElement();
        builder.CloseRegion();
    }

    /// <summary>
    /// Creating the callback with this as the receiver makes the component re-render after the
    /// handler finishes. One overload takes synchronous handlers and the other takes handlers that
    /// return a Task.
    /// </summary>
    private EventCallback<MouseEventArgs> Clicked(Action handler)
    {
        return EventCallback.Factory.Create<MouseEventArgs>(this, handler);
    }

    private EventCallback<MouseEventArgs> Clicked(Func<Task> handler)
    {
        return EventCallback.Factory.Create<MouseEventArgs>(this, handler);
    }

    // Lifecycle Methods
    protected override async Task OnInitializedAsync()
    {
        // The bars are set up before the prompt lists are filled. Because that step is awaited,
        // the first render can happen while the lists are still empty, and the completed lists are
        // passed on the next render.
        await InitializeStatusAndNavBars();
        InitializeMenuTexts();
    }

    // Initialization Methods
    private async Task InitializeStatusAndNavBars()
    {
        // Awaited so the layout handles the nav change before the status bar message goes out.
        await ToggleNav.InvokeAsync("voting-nav-bar-none");
        // Sent through the default messenger to any recipient registered for this message type.
        // The current page is not involved.
        WeakReferenceMessenger.Default.Send(new UpdateStatusBarMessage(new StatusBarUpdate
        {
            StatusBarColor = StatusBarColorUpdate.Light,
            StatusBarStyle = StatusBarStyleUpdate.Dark,
            RestoreNavigationbarHeight = true,
            RestoreStatusBarHeight = true,
            NavigationBarColor = NavigationBarColorUpdate.Light
        }));
    }

    private void InitializeMenuTexts()
    {
        // The four lists are parallel by index. Entry 0 is the version row with event "None", and
        // entry 1 is the close row. Any new option needs a matching entry in all four lists.
        AboutPromptMenuOptionTexts = new List<string>
        {
            "v1.0.80",
            "Close"
        };
        AboutPromptMenuSubOptionTexts = new List<string>
        {
            "",
            ""
        };
        AboutPromptEvents = new List<string>
        {
            "None",
            "Close"
        };
        AboutPromptColors = new List<string>
        {
            "contrast fw-600",
            "contrast fw-400"
        };
    }


    // Navigation Methods
    private void ViewLanguages()
    {
        // Pushing the current path first lets GoBack on the language page return here.
        historyState.PushPage(Navigation.ToBaseRelativePath(Navigation.Uri));
        this.Navigation.NavigateTo("/language", false, false);
    }

    private void ViewHelpDesk()
    {
        string url = "https://support.fanhub.example/hc/en-gb";
        this.Navigation.NavigateTo(url, false, false);
    }

    private void ViewTerms()
    {
        // The language segment is either "ar" or "en", taken from the field computed at
        // construction.
        string url = "https://fanhub.example/" + language + "/terms-and-conditions/";
        this.Navigation.NavigateTo(url, false, false);
    }

    private void ViewUSTerms()
    {
        string url = "https://fanhub.example/" + language + "/u-s-privacy-policy/";
        this.Navigation.NavigateTo(url, false, false);
    }

    private void ViewDMCA()
    {
        string url = "https://fanhub.example/" + language + "/dmca-notice-and-takedown-policy/";
        this.Navigation.NavigateTo(url, false, false);
    }

    private void ViewPrivacy()
    {
        string url = "https://fanhub.example/" + language + "/privacy-policy/";
        this.Navigation.NavigateTo(url, false, false);
    }

    private void ViewCreatorBonusAgreement()
    {
        string url = "https://fanhub.example/" + language + "/content-creator-bonus-agreement/";
        this.Navigation.NavigateTo(url, false, false);
    }

    private void ViewDeleteAccount()
    {
        historyState.PushPage(Navigation.ToBaseRelativePath(Navigation.Uri));
        this.Navigation.NavigateTo("/delete-account", false, false);
    }

    // About Prompt Methods
    private void ShowAboutPrompt()
    {
        // Throws a null reference exception if called before the first render has captured the
        // reference.
        aboutPrompt.ShowPrompt();
    }

    // Methods for Invite Friends and Sharing
    private async Task InviteFriends()
    {
        // Both bounds are strict. If the window runs from Monday to Friday, a tap on Wednesday
        // opens the invite page, while a tap exactly at the start or at any time after the end
        // shares the link instead.
        if (DateTime.Now > this.userProvider.InviteStartDate && this.userProvider.InviteEndDate > DateTime.Now)
        {
            historyState.PushPage(Navigation.ToBaseRelativePath(Navigation.Uri));
            this.Navigation.NavigateTo("/invite-friends", false, false);
        }
        else
        {
            await ShareInviteLink();
        }
    }


    private async Task ShareInviteLink()
    {
        // Loading is switched on before the request. The finally block clears it on success, on a
        // non-success result and on an exception.
        await ToggleLoading.InvokeAsync(true);
        try
        {
            var userLink = await this.fanAPI.GetInvitationLinkAsync();
            // A non-success result ends without sharing and without an alert. Only a thrown
            // exception shows the alert.
            if (userLink.IsSuccess)
            {
                await this.shareService.ShareTextAsync(userLink.Result, "Share Web Link", this.Localizer["InviteFriends.SharedLinkText"]);
            }
        }
        catch (Exception)
        {
            // Any exception from the fetch or from the share call ends up here and shows a red
            // warning alert.
            WeakReferenceMessenger.Default.Send(new ShowAlertMessage(new ()
            {
                AlertMessage = Localizer["Alert.ShareLinkError"],
                IconToShow = Icon.Warning,
                IsRedBackground = true
            }));
        }
        finally
        {
            await ToggleLoading.InvokeAsync(false);
        }
    }




    // Event Handling Methods
    async void PromptMenuCallback(string eventName)
    {
    }

    private async Task GoBack()
    {
        // The popped path is the one pushed by the page that navigated here. Passing true for
        // replace swaps out the current history entry instead of adding a new one.
        Navigation.NavigateTo(historyState.PopPage(), false, true);
    }
}
