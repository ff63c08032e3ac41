namespace Renvalin.Services.WalletService.Application.Contracts.Requests;

/// <summary>
/// Filter for the invitation reward statistics.
/// </summary>
public class GetInvitationRewardStatisticsFilterModel
{
}
