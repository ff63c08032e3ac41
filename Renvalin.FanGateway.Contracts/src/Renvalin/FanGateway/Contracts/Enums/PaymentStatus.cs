namespace Renvalin.FanGateway.Contracts.Enums;

/// <summary>
/// State of an in-app payment as the app reports it.
/// </summary>
public enum PaymentStatus
{
    Rejected,
    Pending,
    Success,
    ConsumeFailed
}
