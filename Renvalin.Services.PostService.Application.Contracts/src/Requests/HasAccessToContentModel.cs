/*
 * Asks whether a profile may access the content of a given album.
 */
using System;

namespace Renvalin.Services.PostService.Application.Contracts.Requests;

public class HasAccessToContentModel
{
    public System.Guid AccessAblumId { get; set; }

    public Guid ToProfileId { get; set; }
}
