/*
 * Declares the Refit contract for account closure reasons: paged listing, lookup by id,
 * create-or-update and delete, each answered inside an APIServiceResponse wrapper.
 */
using Renvalin.Domain.Shared;
using Renvalin.Domain.Shared.APIService;
using Renvalin.Domain.Shared.Base;
using Renvalin.Services.SettingsService.Application.Contracts.AccountClosureReason.Requests;
using Renvalin.Services.SettingsService.Application.Contracts.AccountClosureReason.Responses;
using Refit;

namespace Renvalin.Services.SettingsService.Application.Contracts.AccountClosureReason;

public interface IAccountClosureReasonService
{
    /// <summary>
    /// A GET has no body, so the PagingDto properties become query string parameters.
    /// </summary>
    [Get("/AccountClosureReason")]
    Task<APIServiceResponse<PagingResponseDto<AccountClosureReasonModel>>> GetAccountClosureReasonsPagedAsync(PagingDto<IDto> input);

    [Get("/AccountClosureReason/{id}")]
    Task<APIServiceResponse<AccountClosureReasonModel>> GetAccountClosureReasonByIdAsync(Guid id);

    [Post("/AccountClosureReason/CreateOrUpdate")]
    Task<APIServiceResponse<IDto>> CreateOrUpdateAccountClosureReasonAsync(CreateOrUpdateAccountClosureReasonModel input);

    /// <summary>
    /// The id fills the {id} segment, and no body is sent.
    /// </summary>
    [Delete("/AccountClosureReason/{id}")]
    Task<APIServiceResponse<IDto>> DeleteAccountClosureReasonAsync(Guid id);
}
