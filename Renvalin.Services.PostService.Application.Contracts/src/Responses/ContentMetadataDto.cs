/*
 * Extends ContentDto with a Metadata string and keeps its id constructor.
 */
using System;

namespace Renvalin.Services.PostService.Application.Contracts.Responses;

public class ContentMetadataDto : ContentDto
{
    public ContentMetadataDto(Guid id) : base(id)
    {
    }

    public string Metadata { get; set; }
}
