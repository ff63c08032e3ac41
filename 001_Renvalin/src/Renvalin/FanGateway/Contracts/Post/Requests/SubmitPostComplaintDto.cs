using System;

namespace Renvalin.FanGateway.Contracts.Post.Requests;

/// <summary>
/// Complaint pairs a post with one reporting reason id.
/// </summary>
public class SubmitPostComplaintDto
{
    public Guid PostId { get; set; }
    public Guid ReportingReasonId { get; set; }

}
