/*
 * Holds one search hit. The profile's id goes to the base through the only constructor, and the
 * properties carry display names, a picture and a celebrity flag.
 */
using System;
using Renvalin.Domain.Shared.Base;

namespace Renvalin.FanGateway.Contracts.Profile.Responses;

/// <summary>
/// One profile found by a search.
/// </summary>
public class SearchProfileDto : BaseEntityDto<Guid>
{
    public SearchProfileDto(Guid id) : base(id)
    {
    }

    public string FirstName { get; set; }
    public string LastName { get; set; }
    public string Username { get; set; }
    public string ProfilePicture { get; set; }
    public bool IsCelebrity { get; set; }
}
