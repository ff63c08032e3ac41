/*
 * Request to send a gift package to a profile, optionally tied to a post.
 */
using System;

namespace Renvalin.FanGateway.Contracts.Gift.Requests;

public class SendGiftInputDto
{
    public Guid GiftPackageId { get; set; }
    public Guid ToProfileId { get; set; }
    
    public Guid? PostId { get; set; }
    
}
