/*
 * Request body naming a card id and an integer amount.
 */
using System;

namespace Renvalin.Services.WalletService.Application.Contracts.Requests;

public class FundWalletModel
{
    public Guid CardId { get; set; }
    public int Amount { get; set; }
}
