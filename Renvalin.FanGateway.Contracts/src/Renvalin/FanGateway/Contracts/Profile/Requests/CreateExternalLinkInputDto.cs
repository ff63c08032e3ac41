/*
 * Request to add an external link, given its title and URL.
 */
namespace Renvalin.FanGateway.Contracts.Profile.Requests;

public class CreateExternalLinkInputDto
{
    public string Title { get; set; }
    public string Url { get; set; }
}
