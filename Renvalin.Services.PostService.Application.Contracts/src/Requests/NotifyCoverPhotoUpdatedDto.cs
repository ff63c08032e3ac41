/*
 * Pairs a post id with the id of its new cover photo.
 */
using System;

namespace Renvalin.Services.PostService.Application.Contracts.Requests;

public class NotifyCoverPhotoUpdatedDto
{
    public Guid PostId { get; set; }
    public Guid CoverPhotoId { get; set; }
}
