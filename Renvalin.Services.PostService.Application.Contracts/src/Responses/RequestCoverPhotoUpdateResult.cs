/*
 * Returns a SAS URI and the id for a cover photo update.
 */
using System;

namespace Renvalin.Services.PostService.Application.Contracts.Responses;

public class RequestCoverPhotoUpdateResult
{
    public Uri SasUri { get; set; }

    public Guid CoverPhotoId { get; set; }
}
