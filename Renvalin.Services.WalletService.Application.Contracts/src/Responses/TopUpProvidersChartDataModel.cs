/*
 * Response holding a decimal total together with a list of FinancialItemModel entries for
 * providers.
 */
using System.Collections.Generic;
using Renvalin.Domain.Shared.Base;

namespace Renvalin.Services.WalletService.Application.Contracts.Responses;

public class TopUpProvidersChartDataModel
{
    public decimal TotalMLZReceived { get; set; }
    public List<FinancialItemModel> Providers { get; set; }
}
