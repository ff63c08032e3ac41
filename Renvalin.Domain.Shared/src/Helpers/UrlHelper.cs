using Microsoft.Extensions.Configuration;
using System;

namespace Renvalin.Domain.Shared.Helpers
{
    public class UrlHelper
    {
        private readonly string _blobUrl;

        /// <summary>
        /// The endpoint is joined to the container with no separator, so AzureBlobEndpoint must end
        /// with a slash, giving {endpoint}profiles/{id}.
        /// </summary>
        public UrlHelper(IConfiguration configuration)
        {
            _blobUrl = configuration["AzureBlobEndpoint"];
        }

        public string GetProfilePicURL(Guid profilePicId)
        {
            // An empty id yields null rather than a link; the post URL methods have no such check.
            if (profilePicId == Guid.Empty)
                return null;

            return $"{_blobUrl}{SharedConsts.ProfileConsts.Blobs.BlobContainer}/{profilePicId}";
        }

        public string GetProfilePicThumbnailURL(Guid profilePicId)
        {
            if (profilePicId == Guid.Empty)
                return null;

            return $"{_blobUrl}{SharedConsts.ProfileConsts.Blobs.BlobContainer}/{profilePicId}/thumbnail";
        }

        // Get the URL of the post content by content id. The URL is a concatenation of the Azure blob endpoint, the post blob container and the content id.
        public string GetPostContentURL(Guid contentId)
        {
            return $"{_blobUrl}{SharedConsts.PostConsts.Blobs.BlobContainer}/{contentId}";
        }

        // Get the URL of the post content thumbnail by content id. The URL is a concatenation of the Azure blob endpoint, the post blob container, the content id and the thumbnail suffix.
        public string GetContentThumbnailURL(Guid contentId)
        {
            return $"{_blobUrl}{SharedConsts.PostConsts.Blobs.BlobContainer}/{contentId}/thumbnail";
        }
    }
}
