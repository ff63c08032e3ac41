/*
 * Paged profile query that Refit sends as query-string parameters. It carries optional search
 * text, several list filters and a date range.
 */
using Renvalin.Domain.Shared;
using Renvalin.Domain.Shared.APIService;
using Renvalin.Domain.Shared.Base;
using Renvalin.Services.ProfileService.Domain.Shared;
using Refit;
using System.Text.Json.Serialization;

namespace Renvalin.Services.ProfileService.Application.Contracts.Requests;

public class GetProfilesPagedModel : PagingDto<IDto>
{
    public string? SearchTerm { get; set; }

    /// <summary>
    /// CollectionFormat.Multi makes Refit repeat the key once per item. Two statuses are sent as
    /// ProfileStatuses=x&amp;ProfileStatuses=y rather than as one comma-joined value; the same
    /// holds for each list below.
    /// </summary>
    [Query(CollectionFormat.Multi)]
    public List<ProfileStatus>? ProfileStatuses { get; set; }

    [Query(CollectionFormat.Multi)]
    public List<PersonaType>? PersonaTypes { get; set; }
    [Query(CollectionFormat.Multi)]
    public List<Guid>? Tags { get; set; }
    [Query(CollectionFormat.Multi)]
    public List<Guid>? CategoryIds { get; set; }

    [Query(CollectionFormat.Multi)]
    public List<Guid>? AgencyIds { get; set; }
    /// <summary>
    /// FromDate and ToDate carry no Query attribute, so Refit formats them with its default
    /// settings.
    /// </summary>
    public DateTime? FromDate { get; set; }
    public DateTime? ToDate { get; set; }
}
