/*
 * Referral figures for one user: the name, the users who joined through links, the total rewards,
 * and whether the invite limit was reached.
 */
using Renvalin.Domain.Shared;

namespace Renvalin.Services.WalletService.Application.Contracts.Responses
{
    public class ReferralDetailsModel : IDto
    {
        public string UserName { get; set; }
        public int UsersJoinedThroughLinks { get; set; }
        public decimal TotalReferralRewards { get; set; }
        public bool MaxInvitesReached { get; set; }
    }
}
