/*
 * Request that records a profile sharing a post, together with the link used.
 */
using System;

namespace Renvalin.FanGateway.Contracts.Post.Requests;

public class SharePostInputDto
{
    public Guid PostId { get; set; }
    public Guid SharedByProfileId { get; set; }
    public string Link { get; set; }
}
