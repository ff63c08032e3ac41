namespace Renvalin.Domain.Shared.APIService
{
    /// <summary>
    /// Names the service path a contract's routes sit under; Refit itself does not read it.
    /// </summary>
    [AttributeUsage(AttributeTargets.Interface)]
    public class UrlPrefixAttribute : Attribute
    {
        public UrlPrefixAttribute(string prefix)
        {
            Prefix = prefix;
        }

        public string Prefix { get; }
    }
}
