/*
 * One slice of the profile statistics chart: a ProfileStatus with its profile count and its
 * percentage as a decimal.
 */
using Renvalin.Services.ProfileService.Domain.Shared;

namespace Renvalin.Services.ProfileService.Application.Contracts.Responses;

public class ProfilesStatisticsChartDataModel
{
    public ProfileStatus ProfileStatus { get; set; }
    public int Count { get; set; }
    public decimal Percentage { get; set; }
}
