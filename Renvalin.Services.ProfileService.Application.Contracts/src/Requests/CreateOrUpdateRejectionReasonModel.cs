/*
 * Rejection reason request with a nullable Id, so it may be sent without one, plus a title and
 * description.
 */
namespace Renvalin.Services.ProfileService.Application.Contracts.Requests;

public class CreateOrUpdateRejectionReasonModel
{
    public Guid? Id { get; set; }
    public string Title { get; set; }
    public string Description { get; set; }
}
