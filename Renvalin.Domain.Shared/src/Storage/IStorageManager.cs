/*
 * Saves and reads whole blobs by name alone, with no container argument.
 */
using System.Threading.Tasks;

namespace Renvalin.Domain.Shared.Storage
{
    public interface IStorageManager
    {
        Task SaveBlobAsync(string blobName, byte[] blobBytes);
        Task<byte[]> GetBlobAsync(string blobName);
    }
}
