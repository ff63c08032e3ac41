using System;

namespace Renvalin.Services.PostService.Application.Contracts.Requests;

/// <summary>
/// Complaint against a post, with its reporting reason.
/// </summary>
public class SubmitPostComplaintModel
{
    public Guid PostId { get; set; }
    public Guid ReportingReasonId { get; set; }
}
