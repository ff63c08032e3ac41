/*
 * Holds the personal and address fields that SaveKycDetailsAsync posts. Work status, country and
 * main country activity are sent as Guid ids, and the address parts are separate strings.
 */
using System;

namespace Renvalin.FanGateway.Contracts.KYC.Requests;

/// <summary>
/// Personal and address details sent before identity verification.
/// </summary>
public class CreateKycDetailsInputDto
{
    public string FatherName { get; set; }
    public DateTime DateOfBirth { get; set; }
    public Guid WorkStatusId { get; set; }
    public Guid CountryId { get; set; }
    public Guid MainCountryActivityId { get; set; }
    public string Building { get; set; }
    public string City { get; set; }
    public string Street { get; set; }
    public string Floor { get; set; }
    public string PostalZipCode { get; set; }
}
