/*
 * Chart response for creator counts. It holds totals for all and for approved creators, the
 * ChartGroupingType used, and a per-category count series for each.
 */
using Renvalin.Domain.Shared;

namespace Renvalin.Services.ProfileService.Application.Contracts.Responses;

public class CreatorsCountChartDataModel
{
    public int TotalCreators { get; set; }
    public int TotalApproved { get; set; }
    public ChartGroupingType GroupingType { get; set; }
    public List<UsersCountDataModel>? All { get; set; }
    public List<UsersCountDataModel>? Approved { get; set; }
}
