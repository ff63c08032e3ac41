/*
 * Records which profile shared which post, and the link that was shared.
 */
using System;

namespace Renvalin.Services.PostService.Application.Contracts.Requests;

public class SharePostInputModel
{
    public Guid PostId { get; set; }
    public Guid SharedByProfileId { get; set; }
    public string Link { get; set; }
}
