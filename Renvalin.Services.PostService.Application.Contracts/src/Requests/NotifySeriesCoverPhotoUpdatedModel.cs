/*
 * Pairs a series id with the id of its cover photo.
 */
using System;

namespace Renvalin.Services.PostService.Application.Contracts.Requests;

public class NotifySeriesCoverPhotoUpdatedModel
{
    public Guid SeriesId { get; set; }
    public Guid CoverPhotoId { get; set; }
}
