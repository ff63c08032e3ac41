// Stand-in for the Branch SDK's Branch entry point (no registry serves the SDK). It builds the
// "short" link locally from the object's and the properties' values; no link service is called.
namespace BranchSDK;

/// <summary>Makes share links.</summary>
public class Branch
{
    private static readonly Branch instance = new Branch();

    /// <summary>
    /// The address links start with: the BRANCH_BASE_URL environment variable when set, else
    /// http://127.0.0.1.
    /// </summary>
    public static string BaseUrl { get; set; } =
        Environment.GetEnvironmentVariable("BRANCH_BASE_URL") is { Length: > 0 } url ? url : "http://127.0.0.1";

    public static Branch GetInstance()
    {
        return instance;
    }

    /// <summary>
    /// Hands BaseUrl/canonicalIdentifier?channel=..&amp;feature=..&amp;tags=..&amp;(control params)&amp;(custom
    /// metadata), URL-encoded, to <see cref="IBranchUrlInterface.ReceivedUrl"/>, on the caller's
    /// thread; a link that cannot be made goes to <see cref="IBranchUrlInterface.UrlRequestError"/>.
    /// </summary>
    public void GetShortURL(IBranchUrlInterface callback, BranchUniversalObject universalObject, BranchLinkProperties linkProperties)
    {
        string link;
        try
        {
            link = BuildLink(universalObject, linkProperties);
        }
        catch (Exception ex)
        {
            callback.UrlRequestError(new BranchError(ex.Message));
            return;
        }

        callback.ReceivedUrl(link);
    }

    private static string BuildLink(BranchUniversalObject universalObject, BranchLinkProperties linkProperties)
    {
        var baseUri = new Uri(BaseUrl.TrimEnd('/') + "/", UriKind.Absolute);
        var query = new List<string>();

        void Add(string key, string value)
        {
            if (value != null)
                query.Add(Uri.EscapeDataString(key) + "=" + Uri.EscapeDataString(value));
        }

        Add("channel", linkProperties.channel);
        Add("feature", linkProperties.feature);
        foreach (var tag in linkProperties.tags)
            Add("tags", tag);
        foreach (var param in linkProperties.controlParams)
            Add(param.Key, param.Value);
        foreach (var data in universalObject.metadata.CustomMetadata)
            Add(data.Key, data.Value);

        var link = baseUri.AbsoluteUri + Uri.EscapeDataString(universalObject.canonicalIdentifier);
        return query.Count == 0 ? link : link + "?" + string.Join("&", query);
    }
}
