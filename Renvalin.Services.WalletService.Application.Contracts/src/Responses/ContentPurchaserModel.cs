/*
 * A profile that bought content, keyed by the base Guid, with its name, username, picture,
 * celebrity flag and decimal purchase total.
 */
using Renvalin.Domain.Shared;
using Renvalin.Domain.Shared.Base;

namespace Renvalin.Services.WalletService.Application.Contracts.Responses;

public class ContentPurchaserModel : BaseEntityDto<Guid>
{
    public ContentPurchaserModel(Guid id) : base(id) { }

    public string FullName { get; set; }

    public string Username { get; set; }

    public decimal PurchasedTotal { get; set; }

    public string ProfilePicture { get; set; }

    public bool IsCelebrity { get; set; }
}
