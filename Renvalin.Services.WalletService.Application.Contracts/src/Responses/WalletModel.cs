/*
 * Wallet response built on BaseEntityDto<Guid>, whose id must be passed to the constructor, with
 * name, decimal balance and currency code.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Renvalin.Domain.Shared.Base;

namespace Renvalin.Services.WalletService.Application.Contracts.Responses;

public class WalletModel : BaseEntityDto<Guid>
{
    public WalletModel(Guid id) : base(id)
    {
    }

    public string Name { get; set; }
    public decimal Balance { get; set; }
    public string CurrencyCode { get; set; }
    /// <summary>
    /// Has no initializer, so Cards is null until assigned.
    /// </summary>
    public List<CardSummaryModel> Cards { get; set; }
}
