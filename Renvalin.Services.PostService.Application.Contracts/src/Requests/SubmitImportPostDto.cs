/*
 * Post submission for a given profile whose contents are URL-based items, each with its own access
 * type and price.
 */
using Renvalin.Post.Shared;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Renvalin.Services.PostService.Application.Contracts.Requests;

public class SubmitImportPostDto
{
    public Guid ProfileId { get; set; }
    /// <summary>
    /// MaxLength caps Name at 500 and Description at 2200 characters when DataAnnotations
    /// validation runs.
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

    public IEnumerable<UrlContentDto> Contents { get; set; }
}
