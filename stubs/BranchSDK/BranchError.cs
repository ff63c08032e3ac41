// Stand-in for the Branch SDK's BranchError (no registry serves the SDK).
namespace BranchSDK;

/// <summary>Why a link could not be made.</summary>
public class BranchError
{
    public BranchError(string message)
    {
        Message = message;
    }

    public string Message { get; }
}
