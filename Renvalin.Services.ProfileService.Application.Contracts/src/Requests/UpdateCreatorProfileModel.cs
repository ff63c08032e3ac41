/*
 * Request holding the personal fields of a creator profile, with detail data nested in a
 * CreateOrUpdateProfileDetailModel. Value-type fields that are left out keep their defaults, such
 * as Guid.Empty or DateTime.MinValue.
 */
namespace Renvalin.Services.ProfileService.Application.Contracts.Requests;

public class UpdateCreatorProfileModel
{
    public string FirstName { get; set; }
    public string LastName { get; set; }
    public string FatherName { get; set; }
    public Guid GenderId { get; set; }
    public Guid CountryId { get; set; }
    public DateTime DateOfBirth { get; set; }
    public string Username { get; set; }
    public CreateOrUpdateProfileDetailModel ProfileDetail { get; set; }
}
