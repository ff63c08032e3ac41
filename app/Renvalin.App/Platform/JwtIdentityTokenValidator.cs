/*
 * Validates the identity token against the sign-in server's discovered keys, the discovered issuer
 * and the client id as audience, returning either the user's claims and signing algorithm or an
 * error message.
 */
using System.Security.Claims;
using IdentityModel.OidcClient;
using IdentityModel.OidcClient.Results;
using Microsoft.IdentityModel.JsonWebTokens;
using Microsoft.IdentityModel.Tokens;

namespace Renvalin.App.Platform;

/// <summary>
/// Checks an identity token's signature, issuer, audience and lifetime against the sign-in
/// server's published keys.
/// </summary>
public class JwtIdentityTokenValidator : IIdentityTokenValidator
{
    public async Task<IdentityTokenValidationResult> ValidateAsync(string identityToken, OidcClientOptions options, CancellationToken cancellationToken = default)
    {
        // Each discovered key is rebuilt as a JsonWebKey from only its type, id, RSA modulus and
        // exponent, algorithm and use.
        var keys = options.ProviderInformation.KeySet.Keys.Select(k => (SecurityKey)new JsonWebKey
        {
            Kty = k.Kty, Kid = k.Kid, N = k.N, E = k.E, Alg = k.Alg, Use = k.Use,
        }).ToList();
        var result = await new JsonWebTokenHandler().ValidateTokenAsync(identityToken, new TokenValidationParameters
        {
            ValidIssuer = options.ProviderInformation.IssuerName,
            ValidAudience = options.ClientId,
            IssuerSigningKeys = keys,
            NameClaimType = "name",
            RoleClaimType = "role",
        });
        if (!result.IsValid)
            return new IdentityTokenValidationResult { Error = result.Exception?.Message ?? "invalid identity token" };
        return new IdentityTokenValidationResult
        {
            User = new ClaimsPrincipal(result.ClaimsIdentity),
            SignatureAlgorithm = ((JsonWebToken)result.SecurityToken).Alg,
        };
    }
}
