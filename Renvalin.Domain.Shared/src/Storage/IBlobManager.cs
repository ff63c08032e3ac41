/*
 * Blob storage operations addressed by container and blob name, with overloads that take a URL
 * instead. Reads return a stream or bytes, and uploads take bytes or a stream with a content type.
 * GenerateSASToken and GenerateContainerSASToken return URIs of the kind UploadBySASUriAsync
 * accepts.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;

namespace Renvalin.Domain.Shared.Storage
{
    public interface IBlobManager
    {
        Task<Uri> GenerateSASToken(string containerName, string blobName);
        Task<Uri> GenerateContainerSASToken(string containerName);
        Task<Stream> GetBlobStreamAsync(string url);
        Task<Stream> GetBlobStreamAsync(string containerName, string blobName);
        Task<byte[]> GetBlobBytesAsync(string url);
        Task<byte[]> GetBlobBytesAsync(string containerName, string blobName);
        Task UploadBlobAsync(string containerName, string blobName, byte[] blobBytes);
        Task UploadBlobAsync(string containerName, string blobName, Stream memoryStream, string contentType);
        Task DeleteBlobAsync(string containerName, string blobName);
        Task UploadBySASUriAsync(Uri sasUri, Stream stream, Guid contentId, string contentType);
        Task<List<FileDto>> GetContainerFiles(string containerName);
        /// <summary>
        /// Takes a prefix and returns TextFileDto entries, where GetContainerFiles returns FileDto
        /// entries.
        /// </summary>
        Task<List<TextFileDto>> GetContainerFileContents(string containerName, string prefix);
    }
}
