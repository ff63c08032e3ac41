using System;
using System.Collections.Generic;

namespace Renvalin.FanGateway.Contracts.Settings.Responses;

/// <summary>
/// The top-up products of one fund source and the MLZ each gives.
/// </summary>
public class TopUpPackageDto
{
    public Guid Id { get; set; }
    public List<ProductMLZValueDto> Values { get; set; }
    public DateTime EffectiveDate { get; set; }
    public string FundSourceName { get; set; }
}
