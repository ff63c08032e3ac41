using System;
using Renvalin.Domain.Shared.Base;

namespace Renvalin.FanGateway.Contracts.Wallet.Responses;

/// <summary>
/// One profile that bought the caller's content, with the total paid.
/// </summary>
public class ContentPurchaserDto : BaseEntityDto<Guid>
{
    public ContentPurchaserDto(Guid id) : base(id)
    {
    }

    public string FullName { get; set; }
    public string Username { get; set; }
    public decimal PurchasedTotal { get; set; }
    public string ProfilePicture { get; set; }
    public bool IsCelebrity { get; set; }
}
