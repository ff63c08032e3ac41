/*
 * Response for a top-up package, holding the raw ProductIds and MLZValues strings, a nullable list
 * of ProductMLZValue pairs with decimal values, and the fund source id and name; unlike the
 * request, these string properties run no validation.
 */
using System;
using System.Collections.Generic;
using Renvalin.Domain.Shared.Base;

namespace Renvalin.Services.SettingsService.Application.Contracts.TopUpPackage.Responses;

public class TopUpPackageModel : BaseEntityDto<Guid>
{
    public TopUpPackageModel(Guid id) : base(id) { }


    public List<ProductMLZValue>? Values { get; set; }
    public string? ProductIds { get; set; }
    public string? MLZValues { get; set; }
    public DateTime EffectiveDate { get; set; }
    public string? FundSourceName { get; set; }

    public Guid FundSourceId { get; set; }
}
public class ProductMLZValue
{
    public string? ProductId { get; set; }
    public decimal MLZValue { get; set; }
}
