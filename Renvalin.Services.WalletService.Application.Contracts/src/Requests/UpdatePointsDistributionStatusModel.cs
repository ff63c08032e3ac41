/*
 * Request body pairing an id with a DistributionStatus value, both required.
 */
using System;
using Renvalin.Services.WalletService.Domain.Shared;

namespace Renvalin.Services.WalletService.Application.Contracts.Requests;

public class UpdatePointsDistributionStatusModel
{
    public Guid Id { get; set; }
    public DistributionStatus Status { get; set; }
}
