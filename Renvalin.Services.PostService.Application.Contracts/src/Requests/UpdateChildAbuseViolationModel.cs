/*
 * Sets the status of one child abuse violation record, identified by its id.
 */
using Renvalin.Services.PostService.Domain.Shared;
using System;

namespace Renvalin.Services.PostService.Application.Contracts.Requests;

public class UpdateChildAbuseViolationModel
{
    public Guid ChildAbuseViolationId { get; set; }
    public ChildAbuseViolationStatus Status { get; set; }
}
