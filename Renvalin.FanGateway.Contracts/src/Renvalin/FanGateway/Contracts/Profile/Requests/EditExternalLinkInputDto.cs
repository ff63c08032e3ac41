/*
 * Request to edit an existing external link, identified by Id.
 */
using System;

namespace Renvalin.FanGateway.Contracts.Profile.Requests;

public class EditExternalLinkInputDto
{
    public Guid Id { get; set; }
    public string Title { get; set; }
    public string Url { get; set; }
}
