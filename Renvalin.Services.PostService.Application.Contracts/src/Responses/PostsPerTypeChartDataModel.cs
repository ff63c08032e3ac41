/*
 * Post counts per category, grouped by the given ChartGroupingType, with one list of
 * PostsCountChartDataModel points each for videos, photos, audiocasts and videocasts.
 */
using System.Collections.Generic;
using Renvalin.Domain.Shared;


namespace Renvalin.Services.PostService.Application.Contracts.Responses
{
    public class PostsPerTypeChartDataModel
    {
        public ChartGroupingType GroupingType { get; set; }

        public List<PostsCountChartDataModel> Videos { get; set; }
        
        public List<PostsCountChartDataModel> Photos { get; set; }
        
        public List<PostsCountChartDataModel> Audiocasts { get; set; }

        public List<PostsCountChartDataModel> Videocasts { get; set; }
    }
}
