using System;

namespace Renvalin.FanGateway.Contracts.Wallet.Requests;

/// <summary>
/// Checks an IBAN for the given country.
/// </summary>
public class IbanValidationInputDto
{
    public Guid CountryId { get; set; }
    public string IBAN { get; set; }
}
