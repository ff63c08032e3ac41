/*
 * Declares the Refit contract for work statuses on /WorkStatus routes: create-or-update, paged
 * listing, fetch by id and delete, each returning an APIServiceResponse.
 */
using Renvalin.Domain.Shared;
using Renvalin.Domain.Shared.APIService;
using Renvalin.Domain.Shared.Base;
using Renvalin.Services.SettingsService.Application.Contracts.WorkStatus.Requests;
using Renvalin.Services.SettingsService.Application.Contracts.WorkStatus.Responses;
using Refit;

namespace Renvalin.Services.SettingsService.Application.Contracts.WorkStatus;

public interface IWorkStatusService
{
    [Post("/WorkStatus/CreateOrUpdate")]
    Task<APIServiceResponse<IDto>> CreateOrUpdateWorkStatusAsync(CreateOrUpdateWorkStatusModel input);

    /// <summary>
    /// The PagingDto is flattened into query parameters, because a GET carries no body.
    /// </summary>
    [Get("/WorkStatus")]
    Task<APIServiceResponse<PagingResponseDto<WorkStatusModel>>> GetWorkStatusPagedAsync(PagingDto<IDto> input);

    [Get("/WorkStatus/{id}")]
    Task<APIServiceResponse<WorkStatusModel>> GetWorkStatusAsync(Guid id);

    [Delete("/WorkStatus/{id}")]
    Task<APIServiceResponse<IDto>> DeleteWorkStatusAsync(Guid id);
}
