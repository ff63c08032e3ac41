// Stand-in for the Branch SDK's IBranchUrlInterface callback (no registry serves the SDK).
namespace BranchSDK;

/// <summary>Receives the outcome of <see cref="Branch.GetShortURL"/>.</summary>
public interface IBranchUrlInterface
{
    void ReceivedUrl(string uri);

    void UrlRequestError(BranchError error);
}
