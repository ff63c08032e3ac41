/*
 * Request that updates a profile's first and last name, gender id and country id.
 */
using System;

namespace Renvalin.FanGateway.Contracts.Profile.Requests;

public class UpdateProfileBasicInfoDto
{
    public string FirstName { get; set; }
    public string LastName { get; set; }
    public Guid GenderId { get; set; }
    public Guid CountryId { get; set; }
}
