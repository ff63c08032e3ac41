/*
 * Declares the Refit search contract under the post service Search prefix, with one GET for posts
 * matched by keyword or hashtag and one for series content. Each GET takes its filters as an input
 * DTO that Refit sends as query parameters.
 */
using Renvalin.Domain.Shared.APIService;
using Renvalin.Domain.Shared.Base;
using Renvalin.FanGateway.Contracts.Search.Requests;
using Renvalin.FanGateway.Contracts.Search.Responses;
using Refit;
using System.Threading.Tasks;

namespace Renvalin.FanGateway.Contracts.Search;

[UrlPrefix("{{baseUrl}}/api/postservice/Search")]
public interface ISearchAPI : IAPIService
{
    /// <summary>
    /// CollectionFormat.Csv makes Refit join any collection property of the input into one
    /// comma-separated query value instead of repeating the key for each item.
    /// </summary>
    [Get("/postsByKeywordOrHashtag")]
    Task<APIServiceResponse<PagingResponseDto<PostSummaryDto>>> SearchPostsByKeywordOrHashtagAsync(
        [Query(CollectionFormat.Csv)] GenericPostSearchInputDto input);

    [Get("/postsContents")]
    Task<APIServiceResponse<PagingResponseDto<SeriesContentDto>>> SearchPostsContentsAsync(
        [Query(CollectionFormat.Csv)] GenericSeriesSearchInputDto input);
}
