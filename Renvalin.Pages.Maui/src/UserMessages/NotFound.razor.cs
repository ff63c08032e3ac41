/*
 * Shows a fixed not-found screen at /not-found. On initialization it broadcasts a white status and
 * navigation bar setup with dark status icons and restored bar heights, then renders an image, a
 * hardcoded English message and a localized button that returns to /main-feed.
 */
using Microsoft.Extensions.Localization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

//Renvalin
using Renvalin.Shared;
using CommunityToolkit.Mvvm.Messaging;
using Renvalin.Shared.Resources;
using Microsoft.AspNetCore.Components.Web;

namespace Renvalin.Pages.Maui.UserMessages;

[Route("/not-found")]
public class NotFound : ComponentBase
{
    /// <summary>
    /// Bare attribute added to every element emitted here, including inside the raw markup strings,
    /// so this component's scoped styles match them.
    /// </summary>
    private const string CssScope = "b-j1kvtugbj8";

    [Inject]
    private IStringLocalizer<Texts> Localizer { get; set; } = null!;
    
    [Inject]
    private NavigationManager Navigation { get; set; } = null!;
    
    protected override async Task OnInitializedAsync()
    {
        // Sent through the shared default messenger; recipients registered for
        // UpdateStatusBarMessage apply it, and with none registered the send does nothing.
        WeakReferenceMessenger.Default.Send(new UpdateStatusBarMessage(
            new StatusBarUpdate
            {
                StatusBarColor = StatusBarColorUpdate.White,
                StatusBarStyle = StatusBarStyleUpdate.DarkStatus,
                RestoreNavigationbarHeight = true,
                RestoreStatusBarHeight = true,
                NavigationBarColor = NavigationBarColorUpdate.White
            }));
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "not-found-container");
        builder.AddAttribute(2, CssScope);
        // The static part is one raw HTML fragment, so the scope attribute has to be written into
        // each tag by hand. Its text is not localized, unlike the button label.
        builder.AddMarkupContent(3,
            $"<div class=\"svg-wrapper\" {CssScope}>" +
            $"<img src=\"_content/Renvalin.Pages.Maui/images/icons/ooops.svg\" class=\"svg_icon\" alt=\"ooops\" {CssScope}>" +
            $"<div class=\"description\" {CssScope}>We could not find what<br {CssScope}> you’re looking for.</div>" +
            "</div>");

        builder.OpenElement(4, "button");
        builder.AddAttribute(5, "class", "fs-15 fw-600 btn btn-primary button");
        // Navigation uses forceLoad false and replace true, so /main-feed replaces this page's
        // history entry instead of being pushed after it.
        builder.AddAttribute(6, "onclick",
            EventCallback.Factory.Create<MouseEventArgs>(this, () => Navigation.NavigateTo("/main-feed", false, true)));
        builder.AddAttribute(7, CssScope);
        builder.AddContent(8, Localizer["NotFound.Back"].Value);
        builder.CloseElement();

        builder.CloseElement();
    }
}
