/*
 * Post complaint request, declared partial; it holds the Guid of the chosen reporting reason.
 */
using System;

namespace Renvalin.FanGateway.Contracts.Post.Requests;

public partial class SubmitPostComplaintDto
{
    public Guid ReportingReasonId { get; set; }

}
