/*
 * Request holding the title and URL of a new external link.
 */
namespace Renvalin.Services.ProfileService.Application.Contracts.Requests;

public class CreateExternalLinkInputModel
{
    public string Title { get; set; }
    public string Url { get; set; }
}
