/*
 * Keeps the signed-in user for Blazor components. Tokens from an OIDC login or refresh are saved
 * in secure storage under "tokens" and copied into the shared TokenProvider, and the ID token's
 * claims become the current principal. Each time a principal is set, LoadUserProvider copies its
 * claims into the shared UserProvider and listeners are told of the new authentication state. At
 * start-up LoadStateAsync restores stored tokens, refreshing them when expired; a failed refresh
 * clears everything and starts a new login. ResolveNavigation and the other route helpers then
 * read UserProvider to pick the page to open.
 */
using System.Security.Claims;
using System.Text.Json;
using IdentityModel.Client;
using IdentityModel.OidcClient;
using IdentityModel.OidcClient.Browser;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.Extensions.Logging;
using Renvalin.Services.ProfileService.Domain.Shared;
using Renvalin.Shared;
using Renvalin.Shared.Subscriptions;

namespace Renvalin.Pages.Maui;

public class MyAuthStateProvider : AuthenticationStateProvider
{
    private readonly OidcClient _oidcClient;
    private IMySecureStorage secureStorage;
    /// <summary>
    /// Starts as an identity with no authentication type, so IsAuthenticated is false until a
    /// login, a refresh or a restored token replaces it.
    /// </summary>
    private ClaimsPrincipal currentUser = new(new ClaimsIdentity());
    /// <summary>
    /// Injected instance whose fields are overwritten in place, so other holders of the same
    /// instance see the current tokens.
    /// </summary>
    private TokenProvider tokenProvider;
    private UserProvider userProvider;
    private readonly ILogger<MyAuthStateProvider> _logger;
    private readonly IMyDeviceInfo _deviceInfo;
    private readonly SubscriptionState subscriptionState;

    public MyAuthStateProvider(TokenProvider tokenProvider, OidcClient oidcClient, UserProvider userProvider,
        IMySecureStorage secureStorage, ILogger<MyAuthStateProvider> logger, IMyDeviceInfo deviceInfo,
        SubscriptionState subscriptionState)
    {
        this.tokenProvider = tokenProvider;
        _oidcClient = oidcClient;
        this.userProvider = userProvider;
        this.secureStorage = secureStorage;
        this._logger = logger;
        _deviceInfo = deviceInfo;
        this.subscriptionState = subscriptionState;
    }

    public ClaimsPrincipal CurrentUser => currentUser;
    public bool IsAuthenticated => currentUser?.Identity?.IsAuthenticated ?? false;
    /// <summary>
    /// Reads the "sub" claim as a Guid, giving Guid.Empty when there is no user or no such claim;
    /// Guid.Parse throws if the claim is present but not in Guid form.
    /// </summary>
    public Guid ProfileId => Guid.Parse(currentUser?.Claims?.FirstOrDefault(x => x.Type == "sub")?.Value ?? Guid.Empty.ToString());

    /// <summary>
    /// Returns the principal held at the time of the call; later changes reach components through
    /// NotifyAuthenticationStateChanged.
    /// </summary>
    public override Task<AuthenticationState>
        GetAuthenticationStateAsync() => Task.FromResult(new AuthenticationState(currentUser));

    /// <summary>
    /// Restores a session from secure storage. Returns false when nothing is stored or a needed
    /// refresh fails, and true when the stored access token is still valid or a refresh succeeds.
    /// </summary>
    public async Task<bool>
        LoadStateAsync()
    {
        _logger.LogInformation("Loading state");

        var state = await secureStorage.GetAsync("tokens");

        if (state == null)
        {
            _logger.LogInformation("No token state found");
            return false;
        }

        // Deserialized into a separate object and copied field by field, so the injected
        // TokenProvider stays the instance other services hold.
        var encryptedToken = JsonSerializer.Deserialize<TokenProvider>(state);


        tokenProvider.AccessToken = encryptedToken.AccessToken;
        tokenProvider.RefreshToken = encryptedToken.RefreshToken;
        tokenProvider.IdToken = encryptedToken.IdToken;
        tokenProvider.AccessTokenExpiration = encryptedToken.AccessTokenExpiration;


        // Example: a stored expiration of 10:00 UTC read at 10:05 UTC takes the refresh path; an
        // expiration still ahead keeps the stored tokens.
        if (tokenProvider.AccessTokenExpiration < DateTime.UtcNow)
        {
            _logger.LogInformation("Token expired. Refreshing...");
            var result = await TryRefreshToken();
            _logger.LogInformation($"Token refresh success: {result}");

            return result;
        }
        else
        {
            _logger.LogInformation("Token still valid.");
            // ReadJwtToken only parses the ID token; no signature or lifetime check is made here.
            // The "none" authentication type makes the identity count as authenticated, and "name"
            // and "role" choose which claims supply Name and roles.
            var handler = new System.IdentityModel.Tokens.Jwt.JwtSecurityTokenHandler();
            var token = handler.ReadJwtToken(tokenProvider.IdToken);
            currentUser = new ClaimsPrincipal(new ClaimsIdentity(token.Claims, "none", "name", "role"));
            LoadUserProvider();
            NotifyAuthenticationStateChanged(
                Task.FromResult(new AuthenticationState(currentUser)));


            return true;
        }
    }

    /// <summary>
    /// Runs the OIDC login in hidden browser display mode, sending the UI culture, the device id
    /// and, when given, an external provider name as extra front-channel parameters.
    /// </summary>
    public async Task
        LogInAsync(string? externalProvider = null)
    {
        var extraHeaders = new Dictionary<string, string>
        {
            { "ui_locales", System.Globalization.CultureInfo.DefaultThreadCurrentUICulture?.Name ?? System.Globalization.CultureInfo.CurrentUICulture.Name }
        };
        // Add device ID header
        extraHeaders.Add("deviceId", _deviceInfo.DeviceId);

        if (!string.IsNullOrEmpty(externalProvider))
            extraHeaders.Add("provider", externalProvider);

        var loginRequest = new LoginRequest
        {
            BrowserDisplayMode = DisplayMode.Hidden,
            FrontChannelExtraParameters = new Parameters(extraHeaders)
        };
        var loginResult = await _oidcClient.LoginAsync(loginRequest);

        // On a login error nothing changes: no tokens are stored, the user stays as before and no
        // exception is raised.
        if (!loginResult.IsError)
        {
            tokenProvider.RefreshToken = loginResult.RefreshToken;
            tokenProvider.AccessToken = loginResult.AccessToken;
            tokenProvider.IdToken = loginResult.IdentityToken;
            tokenProvider.AccessTokenExpiration = loginResult.AccessTokenExpiration;

            // Tokens are persisted before the principal is set, so the next start can restore them
            // through LoadStateAsync.
            await secureStorage.SetAsync("tokens", JsonSerializer.Serialize(tokenProvider));
            currentUser = loginResult.User;
            LoadUserProvider();
            NotifyAuthenticationStateChanged(
                Task.FromResult(new AuthenticationState(currentUser)));
        }
    }

    /// <summary>
    /// Ends the session at the identity provider with the current ID token as hint, then clears
    /// local tokens and user data.
    /// </summary>
    public async Task
        LogoutAsync()
    {
        var idToken = tokenProvider.IdToken;
        var request = new LogoutRequest { BrowserDisplayMode = DisplayMode.Hidden, IdTokenHint = idToken };
        await _oidcClient.LogoutAsync(request);
        ClearUser();
    }

    /// <summary>
    /// Exchanges the stored refresh token for new tokens. On success it replaces all four token
    /// fields, rebuilds the principal from the new ID token, notifies listeners, persists the
    /// tokens and returns true.
    /// </summary>
    public async Task<bool>
        TryRefreshToken()
    {
        try
        {
            _logger.LogInformation("Refreshing token");
            var result = await _oidcClient.RefreshTokenAsync(
                tokenProvider
                    .RefreshToken);


            if (!result.IsError)
            {
                tokenProvider.AccessTokenExpiration = result.AccessTokenExpiration.DateTime;
                tokenProvider.AccessToken = result.AccessToken;
                tokenProvider.RefreshToken = result.RefreshToken;
                tokenProvider.IdToken = result.IdentityToken;
                var handler = new System.IdentityModel.Tokens.Jwt.JwtSecurityTokenHandler();
                var token = handler.ReadJwtToken(tokenProvider.IdToken);
                currentUser = new ClaimsPrincipal(new ClaimsIdentity(token.Claims, "none", "name", "role"));
                LoadUserProvider();
                NotifyAuthenticationStateChanged(
                    Task.FromResult(new AuthenticationState(currentUser)));

                await secureStorage.SetAsync("tokens", JsonSerializer.Serialize(tokenProvider));
            }
            else
            {
                _logger.LogError("Error refreshing token: {error}", result.Error);
                //Clear out the stale refresh token
                _logger.LogError("Clearing user");
                ClearUser();
                _logger.LogInformation("User Cleared. Prompting login...");

                //Prompt login
                await LogInAsync();


                // The result is false whatever the follow-up login does; a login that succeeded
                // has already set the new user and notified listeners.
                return false;
            }

            return !result.IsError;
        }
        catch (Exception e)
        {
            // Any exception, including one thrown by the follow-up login, is logged and reported
            // as false.
            _logger.LogError(e, "Error refreshing token");
            return false;
        }
    }

    /// <summary>
    /// Changes only the in-memory access token; storage and the expiration keep their previous
    /// values.
    /// </summary>
    public void UpdateAccessToken(string accessToken) => tokenProvider.AccessToken = accessToken;

    /// <summary>
    /// Sets the expiration to now plus expiresIn seconds (3600 gives one hour from the call) and
    /// persists the tokens; the principal and UserProvider are left unchanged.
    /// </summary>
    public async Task UpdateTokens(string accessToken, int expiresIn, string refreshToken)
    {
        tokenProvider.IdToken = accessToken;
        tokenProvider.AccessToken = accessToken;
        tokenProvider.AccessTokenExpiration = DateTime.UtcNow.AddSeconds(expiresIn);
        tokenProvider.RefreshToken = refreshToken;
        await secureStorage.SetAsync("tokens", JsonSerializer.Serialize(tokenProvider));
    }

    public void UpdateUsername(string username) => userProvider.Username = username;

    /// <summary>
    /// Checks in a fixed order: first launch, then sign-in, then a blocked profile, then an
    /// incomplete registration, else the feed. Example: an authenticated user with status Blocked
    /// gets "/recover-account" whatever their other flags.
    /// </summary>
    public string ResolveNavigation(bool isFirstLaunch)
    {
        if (isFirstLaunch)
            return "/introduction";

        if (!IsAuthenticated)
            return "/landing";

        if (userProvider.ProfileStatus == ProfileStatus.Blocked)
            return "/recover-account";

        if (userProvider.ProfileStatus == ProfileStatus.NotCompleted)
        {
            var account = userProvider.IsCelebrity ? "Celebrity" : "User";
            _logger.LogInformation("Profile incomplete. Resuming " + account + " Registration");
            return userProvider.IsCelebrity ? "/register/resume/test" : "/register/resume";
        }

        return GetFeedNavigation();
    }

    public string GetUpdgradeToCreatorNavigation() => "/register/resume/test/true";

    public string GetVotingNavigation() => "/vote";

    public void SetVotingLinkCelebrityId(Guid celebrityId) => userProvider.VotingLinkCelebrityId = celebrityId;

    public Guid GetVotingLinkCelebrityId() => userProvider.VotingLinkCelebrityId;

    /// <summary>
    /// Users with voting activated land on the voting page instead of the main feed.
    /// </summary>
    public string GetFeedNavigation() => userProvider.VotingActivated ? "/vote" : "/main-feed";

    /// <summary>
    /// Non-celebrities fall back to the feed route; celebrities get a profile route chosen by
    /// whether voting is activated.
    /// </summary>
    public string GetCreatorProfileNavigation()
    {
        if (!userProvider.IsCelebrity)
            return GetFeedNavigation();

        return userProvider.VotingActivated ? "voting-profile" : "creator-profile";
    }

    public void ClearVotingLinkCelebrityId() => userProvider.VotingLinkCelebrityId = Guid.Empty;

    public async Task SetInvitedById(Guid id) => await secureStorage.SetAsync("invitedById", id.ToString());

    public async Task<Guid?> GetInvitedById()
    {
        var id = await secureStorage.GetAsync("invitedById");
        // A missing entry gives null; a stored value that is not a valid Guid makes Guid.Parse
        // throw.
        return id == null ? null : Guid.Parse(id);
    }

    public void ClearInvitedById() => secureStorage.Remove("invitedById");

    /// <summary>
    /// Resets tokens, principal, UserProvider fields and subscriptions, then notifies listeners.
    /// The expiration is set to the current time so later expiry checks treat the emptied tokens as
    /// expired.
    /// </summary>
    private void ClearUser()
    {
        secureStorage.Remove("tokens");
        tokenProvider.AccessTokenExpiration = DateTime.UtcNow;
        tokenProvider.AccessToken = string.Empty;
        tokenProvider.RefreshToken = string.Empty;
        tokenProvider.IdToken = string.Empty;
        currentUser = new ClaimsPrincipal(new ClaimsIdentity());

        userProvider.Username = string.Empty;
        userProvider.FirstName = string.Empty;
        userProvider.LastName = string.Empty;
        userProvider.ProfileId = Guid.Empty;
        userProvider.IsCelebrity = false;
        userProvider.ProfileStatus = ProfileStatus.None;
        // The next account loads its own subscriptions.
        subscriptionState.ClearSubscriptions();
        userProvider.ShouldAgreeTerms = false;
        userProvider.ProfilePicture = string.Empty;
        userProvider.IsExternalLogin = false;
        NotifyAuthenticationStateChanged(
            Task.FromResult(new AuthenticationState(currentUser)));
    }

    /// <summary>
    /// Copies the current principal's claims into the shared UserProvider and records that a login
    /// has happened. The celebrity, agree_terms and external_login flags become true whenever the
    /// claim exists, whatever its value.
    /// </summary>
    private void LoadUserProvider()
    {
        _logger.LogInformation("Loading user data");
        secureStorage.SetAsync("hasLoggedInOnce", "true");
        var firstName = currentUser?.Claims?.FirstOrDefault(x => x.Type == "given_name")?.Value ?? string.Empty;
        var lastName = currentUser?.Claims?.FirstOrDefault(x => x.Type == "family_name")?.Value ?? string.Empty;
        userProvider.Username = currentUser?.Identity?.Name ?? string.Empty;
        userProvider.FirstName = firstName;
        userProvider.LastName = lastName;
        userProvider.ProfileId = ProfileId;
        userProvider.IsCelebrity = currentUser?.Claims?.Any(x => x.Type == "celebrity") ?? false;
        userProvider.ShouldAgreeTerms = currentUser?.Claims?.Any(x => x.Type == "agree_terms") ?? false;
        userProvider.IsExternalLogin = currentUser?.Claims?.Any(x => x.Type == "external_login") ?? false;
        userProvider.ProfilePicture =
            currentUser?.Claims?.FirstOrDefault(x => x.Type == "profile_pic")?.Value ?? string.Empty;
        var status = currentUser?.Claims?.FirstOrDefault(x => x.Type == "profile_status")?.Value;
        // A missing or empty profile_status gives None; any other value must match a ProfileStatus
        // member name exactly (case-sensitive) or be a number, or Enum.Parse throws.
        userProvider.ProfileStatus =
            string.IsNullOrEmpty(status) ? ProfileStatus.None : (ProfileStatus)Enum.Parse(typeof(ProfileStatus), status);
        _logger.LogInformation("User data loaded");
    }
}
