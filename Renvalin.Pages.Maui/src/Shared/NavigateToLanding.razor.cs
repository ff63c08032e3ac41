/*
 * Logs whether the authentication state parameter carries a user, an identity and an authenticated
 * identity, then always redirects to /landing and replaces the current history entry.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.Extensions.Logging;

namespace Renvalin.Pages.Maui.Shared
{
        public class NavigateToLanding : ComponentBase
        {
            /// <summary>
            /// This must be set; the first log line reads context.User without a null check and
            /// would throw on a null context.
            /// </summary>
            [Parameter] public AuthenticationState context { get; set; }

            protected override async Task OnInitializedAsync()
            {
            logger.LogInformation("Reached NavigateToLanding");
            logger.LogInformation($"context.User == null: {context.User == null}");
            logger.LogInformation($"context.User?.Identity == null: {context.User?.Identity == null}");
            logger.LogInformation($"context.User?.Identity?.IsAuthenticated == false: {context.User?.Identity?.IsAuthenticated == false}");

            // Runs whatever the logged values are, so the checks above only record state and never
            // change the target.
            Navigation.NavigateTo("/landing", false, true);
            }

            [Inject] private ILogger<NavigateToLanding> logger { get; set; }
            [Inject] NavigationManager Navigation { get; set; }
        }
}
