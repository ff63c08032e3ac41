using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.Extensions.Localization;
using Renvalin.Shared;
using Renvalin.Shared.Resources;

namespace Renvalin.Pages.Maui.Landing;

/// <summary>
/// The page for a signed-out user: sign in, or go to registration.
/// </summary>
[Route("/landing")]
public partial class Landing : ComponentBase
{
    [Inject] private AuthenticationStateProvider AuthState { get; set; }
    [Inject] private IStringLocalizer<Texts> Localizer { get; set; }
    [Inject] private NavigationManager Navigation { get; set; }
    [Inject] private ISettingsProvider SettingsProvider { get; set; }

    private async Task SignIn()
    {
        var authState = (MyAuthStateProvider)AuthState;
        await authState.LogInAsync();

        // A failed or cancelled sign-in leaves the user signed out, on this page. The user's
        // settings decide the feed (voting mode), so they load before the page is named.
        if (authState.IsAuthenticated)
        {
            await SettingsProvider.LoadUserSettings();
            Navigation.NavigateTo(authState.ResolveNavigation(false), false, true);
        }
    }

    private void Register() => Navigation.NavigateTo("/register");
}
