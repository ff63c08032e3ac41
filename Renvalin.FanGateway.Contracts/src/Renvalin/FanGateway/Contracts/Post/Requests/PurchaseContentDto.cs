/*
 * Request that names, by Guid, the content item to purchase.
 */
using System;

namespace Renvalin.FanGateway.Contracts.Post.Requests;

public class PurchaseContentDto
{
    public Guid ContentId { get; set; }
}
