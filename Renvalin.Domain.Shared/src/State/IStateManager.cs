/*
 * Keyed state store: entries are set with a time-to-live in seconds and read back as T.
 */
using System.Threading.Tasks;

namespace Renvalin.Domain.Shared.State
{
    public interface IStateManager
    {
        Task<T> GetAsync<T>(string key);
        Task SetAsync(string key, object data, int ttlInSeconds);
        Task Remove(string key);
        Task Clear();
    }
}
