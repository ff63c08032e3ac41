/*
 * A post's earnings in MILZ, split into a post purchase total and a gift total.
 */
namespace Renvalin.Services.WalletService.Application.Contracts.Responses;

public class PostEarningModel
{
    public Guid PostId { get; set; }

    public decimal PostPurchaseTotalMilzAmount { get; set; }

    public decimal GiftTotalMilzAmount { get; set; }
}
