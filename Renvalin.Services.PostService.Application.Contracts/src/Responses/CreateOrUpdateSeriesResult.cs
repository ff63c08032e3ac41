/*
 * Two identical shapes for a saved series, holding its id and a SAS URI for its thumbnail; only
 * the Model form implements IDto.
 */
using System;
using Renvalin.Domain.Shared;

namespace Renvalin.Services.PostService.Application.Contracts.Responses;

public class CreateOrUpdateSeriesResultDto
{
    public Uri ThumbnailSASUri { get; set; }
    public Guid SeriesId { get; set; }
}

public class CreateOrUpdateSeriesResultModel : IDto
{
    public Uri ThumbnailSASUri { get; set; }
    public Guid SeriesId { get; set; }
}
