namespace Renvalin.Domain.Shared
{
    /// <summary>
    /// Constants that the gateway contracts put in their attributes.
    /// </summary>
    public static class Constant
    {
        /// <summary>
        /// The Refit header line for the bearer token, as IUserAPI writes it.
        /// </summary>
        public const string AuthorizationTokenKey = "Authorization: Bearer";
    }
}
