/*
 * Invitation reward chart data: a list of category and amount points plus a total user count.
 */
namespace Renvalin.Services.WalletService.Application.Contracts.Responses;

public class InvitationRewardChartModel
{
    public List<GenericPlotChartDataModel> Data { get; set; }
    public int TotalUsers { get; set; }
}
