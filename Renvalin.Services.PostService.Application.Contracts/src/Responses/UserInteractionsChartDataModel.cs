/*
 * User interactions grouped by ChartGroupingType, with separate point lists for likes, comments
 * and shares; each point holds a category label and a count.
 */
using System.Collections.Generic;
using Renvalin.Domain.Shared;

namespace Renvalin.Services.PostService.Application.Contracts.Responses;

public class UserInteractionsChartDataModel
{
    public ChartGroupingType GroupingType { get; set; }

    public List<UserInteractionsDataModel> Likes { get; set; }

    public List<UserInteractionsDataModel> Comments { get; set; }

    public List<UserInteractionsDataModel> Shares { get; set; }
}
