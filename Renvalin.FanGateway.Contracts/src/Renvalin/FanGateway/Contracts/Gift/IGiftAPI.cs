/*
 * Declares the Refit client for gifts: it lists packages, sends a gift, which returns a Guid,
 * attaches a note, and reads two paged lists of gifters. Every call's payload comes wrapped in an
 * APIServiceResponse.
 */
using Renvalin.Domain.Shared;
using Renvalin.Domain.Shared.APIService;
using Renvalin.Domain.Shared.Base;
using Renvalin.FanGateway.Contracts.Gift.Requests;
using Renvalin.FanGateway.Contracts.Gift.Responses;
using Refit;

namespace Renvalin.FanGateway.Contracts.Gift;

/// <summary>
/// Gift packages, sending gifts and the lists of gifters.
/// </summary>
public interface IGiftAPI : IAPIService
{
    [Get("/Gift/GetGiftPackages")]
    Task<APIServiceResponse<List<GiftDetailsDto>>> GetGiftPackagesAsync();

    [Post("/Gift/SendGift")]
    Task<APIServiceResponse<Guid>> SendGiftAsync(SendGiftInputDto input);

    [Post("/Gift/AddGiftNote")]
    Task<APIServiceResponse<IDto>> AddGiftNoteAsync(AddGiftNoteInputDto input);

    /// <summary>
    /// Both gifter lists return the same paged GifterDto result. On these GET calls Refit sends the
    /// input object's properties as query parameters.
    /// </summary>
    [Get("/Gift/GetGiftersList")]
    Task<APIServiceResponse<PagingResponseDto<GifterDto>>> GetGiftersListAsync(GiftersListInputDto input);

    [Get("/Gift/GetPostGiftsList")]
    Task<APIServiceResponse<PagingResponseDto<GifterDto>>> GetPostGiftsListAsync(PostGiftsListInputDto input);
}
