/*
 * Extends FileDto with the id, access type, optional price and optional album of one content file.
 */
using Renvalin.Domain.Shared;
using Renvalin.Post.Shared;
using Renvalin.Services.PostService.Application.Contracts.Responses;
using System;

namespace Renvalin.Services.PostService.Application.Contracts.Requests
{
    public class FileContentDto : FileDto
    {
        public Guid Id { get; set; }
        public AccessType AccessType { get; set; }
        public decimal? Amount { get; set; }
        public Guid? AlbumId { get; set; }
    }
}
