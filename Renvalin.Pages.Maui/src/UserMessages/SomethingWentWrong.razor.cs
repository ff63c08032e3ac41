/*
 * Renders an error screen at /something-went-wrong with an optional Message route segment. On
 * initialization it asks the cascaded ToggleNav callback to hide the nav bar, then broadcasts a
 * dark-gray status bar with light icons and zero height. The body shows an image, two localized
 * lines, and either the route message or a default transaction-failure text. Its OK button takes
 * its target from HistoryState.PopPage and navigates there, replacing the current history entry.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.Extensions.Localization;

//Renvalin
using Renvalin.Shared;
using CommunityToolkit.Mvvm.Messaging;
using Renvalin.Shared.Resources;
using Microsoft.AspNetCore.Components.Web;
using Renvalin.Shared.History;

namespace Renvalin.Pages.Maui.UserMessages;

/// <summary>
/// The trailing ? makes the segment optional, so /something-went-wrong alone leaves Message null.
/// </summary>
[Route("/something-went-wrong/{Message?}")]
public class SomethingWentWrong : ComponentBase
{
    private const string CssScope = "b-gfdnthdssm";

    [CascadingParameter]
    protected EventCallback<string> ToggleNav { get; set; }

    [Inject]
    private IStringLocalizer<Texts> Localizer { get; set; } = null!;

    [Parameter]
    public string? Message { get; set; }
    
    [Inject]
    private HistoryState historyState { get; set; } = null!;
    
    [Inject]
    private NavigationManager Navigation { get; set; } = null!;
    
    protected override async Task OnInitializedAsync()
    {
        // The call is not awaited, so initialization can finish and the first render can happen
        // before the nav toggle and the status bar message have run.
        InitializeStatusAndNavBars();
    }
    
    private async void InitializeStatusAndNavBars()
    {
        // The status bar message is sent only after the toggle completes. An unset cascading
        // EventCallback has no delegate and completes at once.
        await ToggleNav.InvokeAsync("voting-nav-bar-none");
        WeakReferenceMessenger.Default.Send(new UpdateStatusBarMessage(
            new StatusBarUpdate()
            {
                StatusBarHeight = 0.0,
                StatusBarStyle = StatusBarStyleUpdate.LightStatus,
                StatusBarColor = StatusBarColorUpdate.DarkGray,
                NavigationBarColor = NavigationBarColorUpdate.White
            }));
    }
    
    private void NavigateBack()
    { 
        // replace true swaps this error page's history entry for the popped page instead of adding
        // a new one.
        Navigation.NavigateTo(historyState.PopPage(), false, true);
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "main-container");
        builder.AddAttribute(2, CssScope);

        builder.OpenElement(3, "div");
        builder.AddAttribute(4, "class", "fail-wrapper");
        builder.AddAttribute(5, CssScope);
        builder.AddMarkupContent(6,
            $"<div class=\"svg-wrapper\" {CssScope}>" +
            $"<img src=\"_content/Renvalin.Pages.Maui/images/icons/ooops.svg\" class=\"svg_icon\" alt=\"ooops\" {CssScope}>" +
            "</div>");
        builder.OpenElement(7, "div");
        builder.AddAttribute(8, "class", "description");
        builder.AddAttribute(9, CssScope);
        builder.AddContent(10, Localizer["Error.SomethingWentWrong"].Value);
        builder.AddMarkupContent(11, $" <br {CssScope}>");
        builder.AddContent(12, Localizer["Error.TryAgainLater"].Value);
        builder.CloseElement();
        builder.CloseElement();

        builder.AddMarkupContent(13, "\r\n\r\n    ");
        builder.OpenElement(14, "div");
        builder.AddAttribute(15, "class", "fs-13");
        builder.AddAttribute(16, CssScope);
        // Null and empty both fall back to the localized default. The branches use different
        // sequence numbers (17 and 18), so the renderer's diff can tell which one was emitted.
        if (string.IsNullOrEmpty(Message))
        {
            builder.AddContent(17, Localizer["Error.YourTransactionFailed"].Value);
        }
        else
        {
            // Added as text content, so any markup in the route value is shown escaped rather than
            // parsed.
            builder.AddContent(18, Message);
        }
        builder.CloseElement();

        builder.AddMarkupContent(19, "\r\n\r\n    ");
        builder.OpenElement(20, "div");
        builder.AddAttribute(21, "style", "width:100%;");
        builder.AddAttribute(22, CssScope);
        builder.OpenElement(23, "div");
        builder.AddAttribute(24, CssScope);
        builder.OpenElement(25, "button");
        builder.AddAttribute(26, "class", "fs-15 fw-600 btn btn-primary button");
        builder.AddAttribute(27, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, NavigateBack));
        builder.AddAttribute(28, CssScope);
        builder.AddContent(29, Localizer["Error.Ok"].Value);
        builder.CloseElement();
        builder.CloseElement();
        builder.CloseElement();

        builder.CloseElement();
    }
}
