/*
 * Response for an external link with title, URL and hidden flag. Its Order is nullable, unlike the
 * int Order in the ordering requests.
 */
using Renvalin.Domain.Shared.Base;

namespace Renvalin.Services.ProfileService.Application.Contracts.Responses;

public class ExternalLinkModel : BaseEntityDto<Guid>
{
    public ExternalLinkModel(Guid id) : base(id)
    {
    }

    public string Title { get; set; }
    public string Url { get; set; }
    public int? Order { get; set; }
    public bool IsHidden { get; set; }
}
