using System.Threading.Tasks;

namespace Renvalin.Shared;

/// <summary>
/// Key-value store for small secrets and settings (tokens, user settings, queued deletions),
/// supplied by the host. GetAsync gives null for a missing key.
/// </summary>
public interface IMySecureStorage
{
    Task<string?> GetAsync(string key);
    Task SetAsync(string key, string value);
    bool Remove(string key);
}
