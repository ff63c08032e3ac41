/*
 * Renders the account-recovery screen as a hand-built render tree: a localized title, two message
 * lines, a recover button and a log-out link. On initialization it sends a status bar update
 * message and reads the device's top safe-area inset, which the render uses as top padding. The
 * recover button turns on the cascaded loading indicator and asks the fan API to recover the
 * account. On success it refreshes the token through the authentication state provider and
 * navigates to the page that provider resolves. Log-out is passed to the cascaded callback.
 */
using System.Globalization;
using CommunityToolkit.Mvvm.Messaging;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Localization;
using Renvalin.Shared;
using Renvalin.Shared.Resources;
using Renvalin.FanGateway.Contracts;

namespace Renvalin.Pages.Maui.UserMessages;

[Route("/recover-account")]
public class AccountRecovery : ComponentBase
{
    /// <summary>
    /// Added as a valueless attribute to every element, so one stylesheet scope matches all of
    /// them.
    /// </summary>
    private const string CssScope = "b-03qbmsy670";

    [CascadingParameter] protected EventCallback OnLogout { get; set; }
    [CascadingParameter] protected EventCallback<bool> ToggleLoading { get; set; }
    
    [Inject] private IStringLocalizer<Texts> Localizer { get; set; }
    [Inject] private IDeviceStatusBarService statusBarService { get; set; }
    [Inject] private IFanAPI fanAPI { get; set; }
    [Inject] private AuthenticationStateProvider AuthState { get; set; }
    [Inject] private NavigationManager Navigation { get; set; }
    
    private double headerTopPadding;

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // Invariant culture keeps a dot as the decimal separator in the CSS value, so 47.5 becomes
        // "47.5px" and never "47,5px".
        var topPadding = headerTopPadding.ToString(CultureInfo.InvariantCulture);

        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "recover-container");
        builder.AddAttribute(2, "style", "padding-top:" + topPadding + "px;");
        builder.AddAttribute(3, CssScope);
        builder.AddMarkupContent(4, "<div " + CssScope + "></div>\r\n\r\n    ");

        // Title and explanation
        builder.OpenElement(5, "div");
        builder.AddAttribute(6, "class", "description");
        builder.AddAttribute(7, CssScope);

        builder.OpenElement(8, "div");
        builder.AddAttribute(9, "class", "fs-20 lh-24");
        builder.AddAttribute(10, "style", "margin-bottom: 36px;");
        builder.AddAttribute(11, CssScope);
        builder.AddContent(12, Localizer["RecoverAccount.Title"].Value);
        builder.CloseElement();
        builder.AddMarkupContent(13, "\r\n\r\n        ");

        builder.OpenElement(14, "div");
        builder.AddAttribute(15, "class", "fs-13 lh-16");
        builder.AddAttribute(16, CssScope);
        // AddTextLine takes sequence numbers 17 to 19, so the next free one is 20; likewise 21 to
        // 23 for the second line, then 24.
        AddTextLine(builder, 17, "RecoverAccount.MessageL1");
        builder.AddMarkupContent(20, "\r\n            ");
        AddTextLine(builder, 21, "RecoverAccount.MessageL2");
        builder.CloseElement();

        builder.CloseElement();
        builder.AddMarkupContent(24, "\r\n\r\n    ");

        // Actions
        builder.OpenElement(25, "div");
        builder.AddAttribute(26, "class", "button-container");
        builder.AddAttribute(27, CssScope);

        builder.OpenElement(28, "button");
        builder.AddAttribute(29, "class", "fs-15 fw-600 btn btn-primary button");
        builder.AddAttribute(30, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, RecoverAccount));
        builder.AddAttribute(31, CssScope);
        builder.AddContent(32, Localizer["RecoverAccount.ButtonText"].Value);
        builder.CloseElement();
        builder.AddMarkupContent(33, "\r\n\r\n        ");

        builder.OpenElement(34, "div");
        builder.AddAttribute(35, "class", "text-button");
        builder.AddAttribute(36, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, Logout));
        builder.AddAttribute(37, CssScope);
        builder.AddContent(38, Localizer["RecoverAccount.LogOut"].Value);
        builder.CloseElement();

        builder.CloseElement();
        builder.CloseElement();
    }

    /// <summary>
    /// Writes one localized line as a div using sequence, sequence + 1 and sequence + 2, so callers
    /// must leave those three numbers unused.
    /// </summary>
    private void AddTextLine(RenderTreeBuilder builder, int sequence, string textKey)
    {
        builder.OpenElement(sequence, "div");
        builder.AddAttribute(sequence + 1, CssScope);
        builder.AddContent(sequence + 2, Localizer[textKey].Value);
        builder.CloseElement();
    }
    
    protected override async Task OnInitializedAsync()
    {
        WeakReferenceMessenger.Default.Send(new UpdateStatusBarMessage(new StatusBarUpdate()
        {
            StatusBarStyle = StatusBarStyleUpdate.Default,
            RestoreNavigationbarHeight = true,
            NavigationBarColor= NavigationBarColorUpdate.White,
            StatusBarColor= StatusBarColorUpdate.White,
            StatusBarHeight = 0
        }));
        
        // The method never awaits, so it completes before the first render and the padding is
        // already set when the tree is built.
        headerTopPadding = statusBarService.GetSafeAreaTop();
    }

    private async Task RecoverAccount()
    {
        // The loading indicator is switched off again in the finally block, whether the call
        // succeeds, fails or throws.
        await ToggleLoading.InvokeAsync(true);

        try
        {
            var response = await fanAPI.RecoverAccount();

            // On an unsuccessful response nothing else happens and the screen stays as it is.
            if (response.IsSuccess) {
                // If the injected provider is another type this cast throws, and the empty catch
                // leaves the user on this screen.
                var state = (MyAuthStateProvider) AuthState;
                await state.TryRefreshToken();
                var navigationPage = state.ResolveNavigation(false);

                // Navigates without a forced reload and replaces the current history entry, so
                // going back does not return to this screen.
                Navigation.NavigateTo(navigationPage, false, true);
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

    private async Task Logout()
    {
        // Log-out is handled entirely by the cascading parent through this callback.
        await OnLogout.InvokeAsync();
    }
}
