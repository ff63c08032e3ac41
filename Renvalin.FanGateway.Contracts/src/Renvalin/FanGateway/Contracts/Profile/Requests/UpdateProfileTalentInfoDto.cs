/*
 * Request that updates a profile's bio and its nullable category id.
 */
using System;

namespace Renvalin.FanGateway.Contracts.Profile.Requests;

public class UpdateProfileTalentInfoDto
{
    public Guid? CategoryId { get; set; }
    public string Bio { get; set; }
}
