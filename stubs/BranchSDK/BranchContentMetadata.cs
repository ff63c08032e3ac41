// Stand-in for the Branch SDK's content metadata of a BranchUniversalObject (no registry serves
// the SDK).
namespace BranchSDK;

/// <summary>Custom key/value data carried in the link.</summary>
public class BranchContentMetadata
{
    internal Dictionary<string, string> CustomMetadata { get; } = new Dictionary<string, string>();

    public void AddCustomMetadata(string key, string value)
    {
        CustomMetadata[key] = value;
    }
}
