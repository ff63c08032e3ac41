/*
 * Request carrying a single flag for accepting or declining the terms.
 */
namespace Renvalin.Services.ProfileService.Application.Contracts.Requests;

public class AgreeTermsModel
{
    public bool Agree { get; set; }
}
