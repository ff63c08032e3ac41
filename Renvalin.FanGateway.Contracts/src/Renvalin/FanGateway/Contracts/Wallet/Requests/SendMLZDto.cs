using System;

namespace Renvalin.FanGateway.Contracts.Wallet.Requests;

/// <summary>
/// Sends Amount MLZ to ToProfileId with an optional comment.
/// </summary>
public class SendMLZDto
{
    public Guid ToProfileId { get; set; }
    public decimal Amount { get; set; }
    public string Comment { get; set; }
}
