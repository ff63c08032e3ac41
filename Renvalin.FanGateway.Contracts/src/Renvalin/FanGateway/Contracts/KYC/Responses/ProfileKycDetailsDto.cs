using System;

namespace Renvalin.FanGateway.Contracts.KYC.Responses;

/// <summary>
/// The KYC details saved for the caller's profile.
/// </summary>
public class ProfileKycDetailsDto
{
    public Guid CountryId { get; set; }
    public Guid MainCountryActivityId { get; set; }
    public Guid WorkStatusId { get; set; }
    public string City { get; set; }
    public string Street { get; set; }
    public string Building { get; set; }
    public string Floor { get; set; }
    public string PostalZipCode { get; set; }
}
