// Stand-in for the Branch SDK's BranchUniversalObject (no registry serves the SDK).
namespace BranchSDK;

/// <summary>The thing a link points at.</summary>
public class BranchUniversalObject
{
    /// <summary>The object's id; it becomes the link's path.</summary>
    public string canonicalIdentifier { get; set; }

    public string title { get; set; }

    public string contentDescription { get; set; }

    public string imageUrl { get; set; }

    public BranchContentMetadata metadata { get; set; } = new BranchContentMetadata();
}
