/*
 * Redirect targets, written to JSON by name rather than number.
 */
using System.Text.Json.Serialization;

namespace Renvalin.Domain.Shared
{
    [JsonConverterAttribute(typeof(JsonStringEnumConverter))]
    public enum RedirectionTypeEnum
    {
        General, Wallet, Post, Profile
    }
}
