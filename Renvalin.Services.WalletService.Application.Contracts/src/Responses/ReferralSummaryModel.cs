/*
 * Referral totals for creators, joined users and rewards. The page of per-user details starts as a
 * new PagingResponseDto, so it is not null unless a caller sets it to null.
 */
using Renvalin.Domain.Shared;
using Renvalin.Domain.Shared.Base;

namespace Renvalin.Services.WalletService.Application.Contracts.Responses
{
    public class ReferralSummaryModel : IDto
    {
        public int TotalUniqueCreators { get; set; }
        public int TotalUsersJoinedFromLinks { get; set; }
        public decimal TotalRewardsAmount { get; set; }
        public PagingResponseDto<ReferralDetailsModel> ReferralDetails { get; set; } = new PagingResponseDto<ReferralDetailsModel>();
    }
}
