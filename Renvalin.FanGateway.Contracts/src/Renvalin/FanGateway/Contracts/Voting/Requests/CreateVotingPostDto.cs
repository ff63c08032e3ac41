/*
 * Describes a voting post to create: its text fields, interest ids, a location and the content
 * items to upload. Hashtags travel as one string rather than a list.
 */
using System;
using System.Collections.Generic;
using Renvalin.Services.PostService.Application.Contracts;

namespace Renvalin.FanGateway.Contracts.Voting.Requests;

/// <summary>
/// A new voting post with the contents to upload.
/// </summary>
public class CreateVotingPostDto
{
    public string Name { get; set; }
    public string Title { get; set; }
    public string Description { get; set; }
    public string Hashtags { get; set; }
    public List<Guid> InterestIds { get; set; }
    public List<ContentTypeDto> Contents { get; set; }
    public LocationDto Location { get; set; }
    public bool UploadCoverPhotoUrl { get; set; }
}
