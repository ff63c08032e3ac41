/*
 * Request with the Id, title and URL of an existing external link.
 */
namespace Renvalin.Services.ProfileService.Application.Contracts.Requests;

public class EditExternalLinkInputModel
{
    public Guid Id { get; set; }
    public string Title { get; set; }
    public string Url { get; set; }
}
