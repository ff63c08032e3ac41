/*
 * Response that pairs a profile id with its KYC status from KYCStatusEnum.
 */
using System;
using Renvalin.Services.KYCService.Domain.Shared;

namespace Renvalin.FanGateway.Contracts.KYC.Responses;

public class KycStatusDto
{
    public Guid ProfileId { get; set; }
    public KYCStatusEnum Status { get; set; }
}
