/*
 * Holds the session's access, refresh and ID tokens and the access-token expiry.
 */
using System;

namespace Renvalin.Pages.Maui;

public class TokenProvider
{
    public string? AccessToken { get; set; }
    public string? RefreshToken { get; set; }
    public string? IdToken { get; set; }
    public DateTimeOffset AccessTokenExpiration { get; set; }
}
