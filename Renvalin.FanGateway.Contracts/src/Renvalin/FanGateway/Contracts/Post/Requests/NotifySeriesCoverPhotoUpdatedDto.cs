/*
 * Request that links a series id to the id of its new cover photo.
 */
using System;

namespace Renvalin.FanGateway.Contracts.Post.Requests;

public class NotifySeriesCoverPhotoUpdatedDto
{
    public Guid SeriesId { get; set; }
    public Guid CoverPhotoId { get; set; }
}
