/*
 * Defines the operations for managing account closure reasons: a paged listing, lookup by id, a
 * combined create-or-update, and delete. Each operation returns its result inside an
 * APIServiceResponse envelope.
 */
using Renvalin.Domain.Shared;
using Renvalin.Domain.Shared.APIService;
using Renvalin.Domain.Shared.Base;
using Renvalin.Services.SettingsService.Application.Contracts.AccountClosureReason.Requests;
using Renvalin.Services.SettingsService.Application.Contracts.AccountClosureReason.Responses;
using Refit;

namespace Renvalin.Services.SettingsService.Application.Contracts.AccountClosureReason
{
    public interface IAccountClosureReasonService
    {
        /// <summary>
        /// None of these methods carries an HTTP verb or route attribute, unlike the community and
        /// country interfaces.
        /// </summary>
        Task<APIServiceResponse<PagingResponseDto<AccountClosureReasonModel>>> GetAccountClosureReasonsPagedAsync(PagingDto<IDto> input);
        Task<APIServiceResponse<AccountClosureReasonModel>> GetAccountClosureReasonByIdAsync(Guid id);
        Task<APIServiceResponse<IDto>> CreateOrUpdateAccountClosureReasonAsync(CreateOrUpdateAccountClosureReasonModel input);
        Task<APIServiceResponse<IDto>> DeleteAccountClosureReasonAsync(Guid id);
    }
}
