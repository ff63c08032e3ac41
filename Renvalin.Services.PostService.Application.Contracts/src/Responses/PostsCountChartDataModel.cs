/*
 * One chart point: a category label and the number of posts in it.
 */
using Renvalin.Domain.Shared;


namespace Renvalin.Services.PostService.Application.Contracts.Responses
{
    public class PostsCountChartDataModel
    {
        public string Category { get; set; }
        
        public int Count { get; set; }
    }
}
