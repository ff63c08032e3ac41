/*
 * One category label with its user count, used as a point in CreatorsCountChartDataModel series.
 */
namespace Renvalin.Services.ProfileService.Application.Contracts.Responses;

public class UsersCountDataModel
{
    public string Category { get; set; }
    public int Count { get; set; }
}
