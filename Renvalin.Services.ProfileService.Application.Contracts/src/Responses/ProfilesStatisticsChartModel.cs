/*
 * Profile statistics chart holding the overall total and per-status slices; Data may be null.
 */
namespace Renvalin.Services.ProfileService.Application.Contracts.Responses;

public class ProfilesStatisticsChartModel
{
    public int TotalCount { get; set; }
    public List<ProfilesStatisticsChartDataModel>? Data { get; set; }
}
