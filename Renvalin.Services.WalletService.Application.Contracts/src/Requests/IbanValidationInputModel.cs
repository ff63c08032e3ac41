/*
 * Request body pairing a country id with an IBAN string.
 */
using System;

namespace Renvalin.Services.WalletService.Application.Contracts.Requests;

public class IbanValidationInputModel {
    public Guid CountryId { get; set; }
    public string IBAN { get; set; }
}
