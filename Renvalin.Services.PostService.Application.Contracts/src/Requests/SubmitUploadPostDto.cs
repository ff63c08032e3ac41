/*
 * Same post fields as the import variant, but Contents holds FileContentDto items instead of
 * UrlContentDto entries.
 */
using Renvalin.Domain.Shared;
using Renvalin.Post.Shared;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Renvalin.Services.PostService.Application.Contracts.Requests;


public class SubmitUploadPostDto
{
    public Guid ProfileId { get; set; }
    /// <summary>
    /// Name is limited to 500 and Description to 2200 characters, checked by DataAnnotations
    /// validation.
    /// </summary>
    [MaxLength(500)]
    public string Name { get; set; }
    public string Title { get; set; }
    [MaxLength(2200)]
    public string Description { get; set; }
    public string Hashtags { get; set; }
    public IEnumerable<Guid> InterestIds { get; set; }
    public LocationDto Location { get; set; }
    public Guid? PlaylistId { get; set; }
    public PostType Type { get; set; }

    public IEnumerable<FileContentDto> Contents { get; set; }
}
