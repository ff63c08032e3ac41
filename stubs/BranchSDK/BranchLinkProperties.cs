// Stand-in for the Branch SDK's BranchLinkProperties (no registry serves the SDK).
namespace BranchSDK;

/// <summary>How and where a link is shared, and the data it carries.</summary>
public class BranchLinkProperties
{
    public List<string> tags { get; set; } = new List<string>();

    public string feature { get; set; }

    public string channel { get; set; }

    public Dictionary<string, string> controlParams { get; set; } = new Dictionary<string, string>();
}
