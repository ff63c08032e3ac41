namespace Renvalin.Services.ProfileService.Application.Contracts.Requests;

/// <summary>
/// The nested profile detail sent with a profile update.
/// </summary>
public class CreateOrUpdateProfileDetailModel
{
}
