/*
 * Invitation totals for one profile: the users who joined through links and the referral rewards,
 * keyed by a nullable ProfileId.
 */
namespace Renvalin.Services.WalletService.Application.Contracts.Responses
{
    public class GroupedInvitationModel
    {
        public Guid? ProfileId { get; set; }

        public string Username { get; set; }

        public int UsersJoinedThroughLinks { get; set; }

        public decimal TotalReferralRewards { get; set; }

        public DateTime CreatedDate { get; set; }
    }
}
