// Stand-in for the profile service's data behind the profile pages: each account's date of birth
// and the links it shows on its profile, in their order.
using Renvalin.Services.ProfileService.Application.Contracts.Responses;

namespace FanGateway;

public partial class Account
{
    public DateTime DateOfBirth { get; set; }
    public List<ExternalLinkModel> ExternalLinks { get; set; } = new();
}
