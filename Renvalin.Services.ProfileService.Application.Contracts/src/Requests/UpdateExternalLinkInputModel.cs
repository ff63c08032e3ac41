/*
 * Request setting a link's Url, which may be null, and its hidden flag.
 */
namespace Renvalin.Services.ProfileService.Application.Contracts.Requests;

public class UpdateExternalLinkInputModel
{
    public Guid Id { get; set; }
    public string? Url { get; set; }
    public bool IsHidden { get; set; }
}
