/*
 * One entry of a top hashtags chart: the name, its usage count and its share as a decimal
 * percentage.
 */
using Renvalin.Domain.Shared;

namespace Renvalin.Services.PostService.Application.Contracts.Responses;

public class TopUsedHashTagsChartModel
{
    public string HashTagName { get; set; }

    public decimal Percentage { get; set; }

    public int UsageCount { get; set; }
}
