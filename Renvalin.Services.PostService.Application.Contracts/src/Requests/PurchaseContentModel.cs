/*
 * Names the content item to purchase by its id alone.
 */
using System;

namespace Renvalin.Services.PostService.Application.Contracts.Requests;

public class PurchaseContentModel
{
    public Guid ContentId { get; set; }
}
