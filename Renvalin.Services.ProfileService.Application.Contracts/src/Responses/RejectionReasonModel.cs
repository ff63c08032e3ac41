namespace Renvalin.Services.ProfileService.Application.Contracts.Responses;

/// <summary>
/// A rejection reason attached to a profile's details.
/// </summary>
public class RejectionReasonModel
{
}
