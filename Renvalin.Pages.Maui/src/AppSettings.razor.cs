using System.Text.Json;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Renvalin.FanGateway.Contracts.Profile.Responses;
using Renvalin.Shared;
using Renvalin.Shared.History;

namespace Renvalin.Pages.Maui;

/// <summary>
/// Shows the app settings (feature switches and values) that SettingsProvider last stored, next
/// to the logs page in the creator's menu.
/// </summary>
[Authorize]
[Route("/app-settings")]
public partial class AppSettings : ComponentBase
{
    [Inject] private IMySecureStorage secureStorage { get; set; }
    [Inject] private HistoryState historyState { get; set; }
    [Inject] private NavigationManager Navigation { get; set; }

    private string settingsText;

    protected override async Task OnInitializedAsync()
    {
        var storedSettings = await secureStorage.GetAsync("user-settings");
        var settings = string.IsNullOrEmpty(storedSettings) ? null : JsonSerializer.Deserialize<ProfileSettingsDto>(storedSettings);
        settingsText = JsonSerializer.Serialize(settings?.AppSettings, new JsonSerializerOptions { WriteIndented = true });
    }

    private void GoBack() => Navigation.NavigateTo(historyState.PopPage());
}
