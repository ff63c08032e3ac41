/*
 * Shows an app-update prompt at /update-available/{requiredUpdate}, where true makes the update
 * mandatory. On initialization it hides the nav bar, broadcasts a white status bar setup, reads
 * the safe-area top inset for padding, turns off the device's back/forward swipe gesture and
 * subscribes to native back presses. Dispose undoes the gesture setting and the subscription. For
 * a required update, native back presses are consumed and the Later option is replaced by an empty
 * placeholder, leaving only the store button.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.Extensions.Localization;
using Microsoft.AspNetCore.Components.Authorization; 

//Renvalin
using Renvalin.FanGateway.Contracts;
using Renvalin.Shared.Resources;
using Renvalin.Shared;
using CommunityToolkit.Mvvm.Messaging;
using Microsoft.AspNetCore.Components.Web;
using Renvalin.Shared.History;
using System.Globalization;

namespace Renvalin.Pages.Maui.UserMessages;
/// <summary>
/// The :bool constraint lets only values that parse as bool match, such as true or false. The
/// segment binds to RequiredUpdate by case-insensitive name.
/// </summary>
[Route("/update-available/{requiredUpdate:bool}")]
public class UpdateAvailable : ComponentBase, IDisposable
{
    private const string CssScope = "b-yud49rkg3f";

    [Inject]
    private HistoryState historyState { get; set; } = null!;
    
    [Inject]
    private IMyDeviceInfo deviceInfo { get; set; } = null!;
    
    [CascadingParameter]
    protected EventCallback OnLogout { get; set; }

    [Inject]
    private IStringLocalizer<Texts> Localizer { get; set; } = null!;
    
    [Inject]
    private IDeviceStatusBarService statusBarService { get; set; } = null!;

    [Inject]
    private IFanAPI fanAPI { get; set; } = null!;
    
    [Inject]
    private AuthenticationStateProvider AuthState { get; set; } = null!;

    [Parameter]
    public bool RequiredUpdate { get; set; }

    [CascadingParameter]
    protected EventCallback<bool> ToggleLoading { get; set; }

    [CascadingParameter]
    protected EventCallback<string> ToggleNav { get; set; }

    [Inject]
    private NavigationManager Navigation { get; set; } = null!;

    /// <summary>
    /// Safe-area top inset, read once during initialization and used as the container's top
    /// padding. It is not refreshed afterwards.
    /// </summary>
    private double headerTopPadding;

    protected override async Task OnInitializedAsync()
    {
        await ToggleNav.InvokeAsync("voting-nav-bar-none");
        Renvalin.Shared.UpdateStatusBarMessage message = new Renvalin.Shared.UpdateStatusBarMessage(new StatusBarUpdate
        {
            StatusBarStyle = StatusBarStyleUpdate.DarkStatus,
            RestoreNavigationbarHeight = true,
            NavigationBarColor = NavigationBarColorUpdate.White,
            StatusBarColor = StatusBarColorUpdate.White,
            StatusBarHeight = 0.0
        });
        WeakReferenceMessenger.Default.Send(message);

        this.headerTopPadding = this.statusBarService.GetSafeAreaTop();
        this.deviceInfo.SetAllowBackwardForwardNavigationGesture(false);
       
        // Pairs with the unsubscribe in Dispose. Without that, HistoryState would keep calling
        // this page's handler after the page is gone.
        this.historyState.BackButtonPressed += this.HandleNativeBack;
    }

    private async Task UpdateNow()
    {
        await this.deviceInfo.LaunchStore();
    }

    private void BackToFeed()
    {
        Navigation.NavigateTo("/main-feed", false, true);
    }

    public void HandleNativeBack(object? sender, BackButtonEventArgs e)
    {
        // Only an unhandled press during a required update is consumed. On an optional update, or
        // when another handler has already consumed the press, the event passes through unchanged.
        if (e.ButtonPressHandled == false && RequiredUpdate == true)
        {
            e.ButtonPressHandled = true; // Consume the event
        }
    }

    public void Dispose()
    {
        this.historyState.BackButtonPressed -= this.HandleNativeBack;
        // Turns back on the gesture that OnInitializedAsync switched off, so it does not stay
        // disabled after this page is gone.
        this.deviceInfo.SetAllowBackwardForwardNavigationGesture(true);
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "recover-container");
        // InvariantCulture keeps a decimal point in the CSS value; for example, 24.5 renders as
        // padding-top:24.5px; even under a culture that writes 24,5.
        builder.AddAttribute(2, "style", "padding-top:" + this.headerTopPadding.ToString(CultureInfo.InvariantCulture) + "px;");
        builder.AddAttribute(3, CssScope);
        builder.AddMarkupContent(4, $"<div {CssScope}></div>");

        builder.OpenElement(5, "div");
        builder.AddAttribute(6, "class", "description");
        builder.AddAttribute(7, CssScope);
        // The branches use distinct sequence numbers (8–16 and 17–25), so the diff treats the
        // required and optional texts as different content.
        if (RequiredUpdate)
        {
            builder.OpenElement(8, "div");
            builder.AddAttribute(9, "class", "fs-20 lh-24 gradient-text");
            builder.AddAttribute(10, "style", "margin-bottom: 36px;");
            builder.AddAttribute(11, CssScope);
            builder.AddContent(12, Localizer["UpdateAvailable.TimeToUpdate"].Value);
            builder.CloseElement();
            builder.OpenElement(13, "div");
            builder.AddAttribute(14, "class", "fs-13 lh-16");
            builder.AddAttribute(15, CssScope);
            builder.AddContent(16, Localizer["UpdateAvailable.RequiredUpdateText"].Value);
            builder.CloseElement();
        }
        else
        {
            builder.OpenElement(17, "div");
            builder.AddAttribute(18, "class", "fs-20 lh-24 gradient-text");
            builder.AddAttribute(19, "style", "margin-bottom: 36px;");
            builder.AddAttribute(20, CssScope);
            builder.AddContent(21, Localizer["UpdateAvailable.NewUpdateAvailable"].Value);
            builder.CloseElement();
            builder.OpenElement(22, "div");
            builder.AddAttribute(23, "class", "fs-13 lh-16");
            builder.AddAttribute(24, CssScope);
            builder.AddContent(25, Localizer["UpdateAvailable.NewUpdateText"].Value);
            builder.CloseElement();
        }
        builder.CloseElement();

        builder.AddMarkupContent(26, "\r\n\r\n    ");
        builder.OpenElement(27, "div");
        builder.AddAttribute(28, "class", "button-container");
        builder.AddAttribute(29, CssScope);
        builder.OpenElement(30, "button");
        builder.AddAttribute(31, "class", "fs-15 fw-600 btn btn-primary button");
        builder.AddAttribute(32, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, UpdateNow));
        builder.AddAttribute(33, CssScope);
        builder.AddContent(34, Localizer["UpdateAvailable.UpdateNow"].Value);
        builder.CloseElement();
        // The optional case offers Later, which replaces the current history entry with
        // /main-feed. The required case emits an empty text-button div instead, so the button
        // container has two children either way.
        if (!RequiredUpdate)
        {
            builder.OpenElement(35, "div");
            builder.AddAttribute(36, "class", "text-button");
            builder.AddAttribute(37, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, BackToFeed));
            builder.AddAttribute(38, CssScope);
            builder.AddContent(39, Localizer["UpdateAvailable.Later"].Value);
            builder.CloseElement();
        }
        else
        {
            builder.AddMarkupContent(40, $"<div class=\"text-button\" {CssScope}></div>");
        }
        builder.CloseElement();

        builder.CloseElement();
    }

}
