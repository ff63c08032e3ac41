// Stand-in for the platform's OpenID Connect sign-in server: discovery, a signing key made on the
// first start and kept, a plain login form, the token endpoint (authorization code with PKCE,
// refresh token) and end-session. Accounts come from the gateway's state.
using System.Collections.Concurrent;
using System.Net;
using System.Security.Claims;
using System.Security.Cryptography;
using System.Text;
using Microsoft.IdentityModel.JsonWebTokens;
using Microsoft.IdentityModel.Tokens;

namespace FanGateway;

public class SignIn
{
    private readonly GatewayState state;
    private readonly RsaSecurityKey key;
    private readonly JsonWebTokenHandler handler = new();
    private readonly ConcurrentDictionary<string, PendingCode> codes = new();
    private readonly ConcurrentDictionary<string, Guid> refreshTokens = new();

    private record PendingCode(Guid ProfileId, string ClientId, string RedirectUri, string Nonce, string CodeChallenge);

    public SignIn(GatewayState state, IHostEnvironment environment)
    {
        this.state = state;
        key = SigningKey(Path.Combine(environment.ContentRootPath, "signing-key.pem"));
    }

    /// <summary>
    /// The signing key, made on the first start and kept in its file (git ignores it) for the next
    /// ones, as a real server keeps its key: tokens given before a restart stay valid.
    /// </summary>
    private static RsaSecurityKey SigningKey(string path)
    {
        if (!File.Exists(path))
        {
            // Written beside it and moved in, so a start at the same moment reads a whole key.
            var made = $"{path}.{Guid.NewGuid():N}";
            using (var newKey = RSA.Create(2048))
                File.WriteAllText(made, newKey.ExportRSAPrivateKeyPem());
            try { File.Move(made, path); }
            catch (IOException) { File.Delete(made); }
        }
        var rsa = RSA.Create();
        rsa.ImportFromPem(File.ReadAllText(path));
        var key = new RsaSecurityKey(rsa);
        key.KeyId = Base64UrlEncoder.Encode(key.ComputeJwkThumbprint());
        return key;
    }

    public TimeSpan AccessTokenLifetime { get; set; } = TimeSpan.FromHours(1);

    public void Map(WebApplication app)
    {
        app.MapGet("/.well-known/openid-configuration", (HttpContext http) =>
        {
            var issuer = Issuer(http);
            return Results.Json(new Dictionary<string, object>
            {
                ["issuer"] = issuer,
                ["authorization_endpoint"] = issuer + "/connect/authorize",
                ["token_endpoint"] = issuer + "/connect/token",
                ["end_session_endpoint"] = issuer + "/connect/endsession",
                ["jwks_uri"] = issuer + "/.well-known/jwks",
                ["response_types_supported"] = new[] { "code" },
                ["subject_types_supported"] = new[] { "public" },
                ["id_token_signing_alg_values_supported"] = new[] { "RS256" },
                ["code_challenge_methods_supported"] = new[] { "S256" },
                ["grant_types_supported"] = new[] { "authorization_code", "refresh_token" },
                ["token_endpoint_auth_methods_supported"] = new[] { "none", "client_secret_post" },
                ["scopes_supported"] = new[] { "openid", "profile", "offline_access" },
            });
        });

        app.MapGet("/.well-known/jwks", () =>
        {
            var jwk = JsonWebKeyConverter.ConvertFromRSASecurityKey(key);
            return Results.Json(new { keys = new[] { new { kty = jwk.Kty, use = "sig", kid = jwk.Kid, alg = "RS256", n = jwk.N, e = jwk.E } } });
        });

        // Every request gets the login form: prompt, response_type, scope and client_id are not
        // checked and only ride along as hidden fields. An OpenID Connect server checks these
        // first, answers an unsupported response type or an unknown client with an error, and
        // shows no form when prompt=none.
        app.MapGet("/connect/authorize", (HttpContext http) => LoginForm(http.Request.Query.ToDictionary(x => x.Key, x => x.Value.ToString()), null));

        app.MapPost("/connect/authorize", async (HttpContext http) =>
        {
            var form = (await http.Request.ReadFormAsync()).ToDictionary(x => x.Key, x => x.Value.ToString());
            var account = state.FindAccount(form.GetValueOrDefault("email"), form.GetValueOrDefault("password"));
            if (account == null)
                return LoginForm(form, "Wrong email or password.");

            var code = NewHandle();
            codes[code] = new PendingCode(account.ProfileId, form.GetValueOrDefault("client_id"), form.GetValueOrDefault("redirect_uri"),
                form.GetValueOrDefault("nonce"), form.GetValueOrDefault("code_challenge"));
            var redirect = form["redirect_uri"] + (form["redirect_uri"].Contains('?') ? "&" : "?") +
                           $"code={Uri.EscapeDataString(code)}&state={Uri.EscapeDataString(form.GetValueOrDefault("state") ?? "")}";
            return Results.Redirect(redirect);
        });

        app.MapPost("/connect/token", async (HttpContext http) =>
        {
            var form = await http.Request.ReadFormAsync();
            var issuer = Issuer(http);
            switch (form["grant_type"].ToString())
            {
                case "authorization_code":
                    // The client_id the code was issued to is not compared with the client_id in
                    // this request. Under OAuth 2.0 the server makes sure a code is redeemed only
                    // by the client it was issued to.
                    if (!codes.TryRemove(form["code"].ToString(), out var pending) || pending.RedirectUri != form["redirect_uri"].ToString()
                        || !ChallengeMatches(pending.CodeChallenge, form["code_verifier"].ToString()))
                        return Results.Json(new { error = "invalid_grant" }, statusCode: 400);
                    return Results.Json(IssueTokens(issuer, pending.ProfileId, pending.ClientId, pending.Nonce));
                case "refresh_token":
                    if (!refreshTokens.TryRemove(form["refresh_token"].ToString(), out var profileId) || state.FindAccount(profileId) == null)
                        return Results.Json(new { error = "invalid_grant" }, statusCode: 400);
                    return Results.Json(IssueTokens(issuer, profileId, form["client_id"].ToString(), null));
                default:
                    return Results.Json(new { error = "unsupported_grant_type" }, statusCode: 400);
            }
        });

        app.MapGet("/connect/endsession", (HttpContext http) =>
        {
            var back = http.Request.Query["post_logout_redirect_uri"].ToString();
            // The post_logout_redirect_uri is followed as given, and no id_token_hint is read. An
            // OpenID Connect server redirects only to a URI registered for the client.
            return string.IsNullOrEmpty(back) ? Results.Text("Signed out.") : Results.Redirect(back);
        });
    }

    /// <summary>
    /// Tokens for an account, as the register call and the token endpoint issue them.
    /// </summary>
    public Dictionary<string, object> IssueTokens(string issuer, Guid profileId, string clientId, string nonce)
    {
        var account = state.FindAccount(profileId);
        var now = DateTime.UtcNow;
        var claims = new Dictionary<string, object>
        {
            ["sub"] = account.ProfileId.ToString(),
            ["name"] = account.UserName,
            ["given_name"] = account.FirstName,
            ["family_name"] = account.LastName,
            ["profile_status"] = account.ProfileStatus.ToString(),
        };
        if (account.Celebrity) claims["celebrity"] = "true";
        if (account.AgreeTerms) claims["agree_terms"] = "true";
        if (account.ExternalLogin) claims["external_login"] = "true";
        if (!string.IsNullOrEmpty(account.ProfilePicture)) claims["profile_pic"] = account.ProfilePicture;
        var idClaims = new Dictionary<string, object>(claims);
        if (!string.IsNullOrEmpty(nonce)) idClaims["nonce"] = nonce;

        string Token(string audience, IDictionary<string, object> values, DateTime expires) => handler.CreateToken(new SecurityTokenDescriptor
        {
            Issuer = issuer,
            Audience = audience,
            IssuedAt = now,
            NotBefore = now,
            Expires = expires,
            Claims = values,
            SigningCredentials = new SigningCredentials(key, SecurityAlgorithms.RsaSha256),
        });

        var refresh = NewHandle();
        refreshTokens[refresh] = profileId;
        return new Dictionary<string, object>
        {
            ["access_token"] = Token("fan-gateway", claims, now.Add(AccessTokenLifetime)),
            ["id_token"] = Token(string.IsNullOrEmpty(clientId) ? "renvalin-app" : clientId, idClaims, now.AddHours(1)),
            ["refresh_token"] = refresh,
            ["token_type"] = "Bearer",
            ["expires_in"] = (int)AccessTokenLifetime.TotalSeconds,
        };
    }

    /// <summary>
    /// The caller of a gateway route, read from its bearer token; null when there is none or it
    /// does not validate.
    /// </summary>
    public async Task<Guid?> CallerAsync(HttpContext http)
    {
        var header = http.Request.Headers.Authorization.ToString();
        if (!header.StartsWith("Bearer ", StringComparison.OrdinalIgnoreCase))
            return null;
        var result = await handler.ValidateTokenAsync(header[7..].Trim(), new TokenValidationParameters
        {
            ValidIssuer = Issuer(http),
            ValidAudience = "fan-gateway",
            IssuerSigningKey = key,
        });
        return result.IsValid && Guid.TryParse(result.ClaimsIdentity.FindFirst("sub")?.Value, out var id) && state.FindAccount(id) != null ? id : null;
    }

    public static string Issuer(HttpContext http) => $"{http.Request.Scheme}://{http.Request.Host}";

    private static bool ChallengeMatches(string challenge, string verifier)
    {
        if (string.IsNullOrEmpty(challenge))
            return true;
        var hash = SHA256.HashData(Encoding.ASCII.GetBytes(verifier ?? ""));
        return Base64UrlEncoder.Encode(hash) == challenge;
    }

    private static string NewHandle() => Base64UrlEncoder.Encode(RandomNumberGenerator.GetBytes(32));

    private static IResult LoginForm(Dictionary<string, string> values, string error)
    {
        var hidden = new StringBuilder();
        foreach (var name in new[] { "client_id", "redirect_uri", "state", "nonce", "code_challenge", "code_challenge_method", "scope", "response_type" })
            hidden.Append($"<input type=\"hidden\" name=\"{name}\" value=\"{WebUtility.HtmlEncode(values.GetValueOrDefault(name))}\" />");
        var html = $"""
            <!DOCTYPE html>
            <html><head><meta charset="utf-8" /><meta name="viewport" content="width=device-width, initial-scale=1" /><title>Sign in</title></head>
            <body>
            <h1>Sign in</h1>
            {(error == null ? "" : $"<p class=\"error\">{WebUtility.HtmlEncode(error)}</p>")}
            <form method="post" action="/connect/authorize">
            {hidden}
            <label>Email <input type="email" name="email" value="{WebUtility.HtmlEncode(values.GetValueOrDefault("email"))}" /></label>
            <label>Password <input type="password" name="password" /></label>
            <button type="submit">Sign in</button>
            </form>
            </body></html>
            """;
        return Results.Content(html, "text/html");
    }
}
