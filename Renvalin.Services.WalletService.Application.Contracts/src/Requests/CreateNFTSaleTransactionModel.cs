/*
 * Request body naming an item, a sending and a receiving profile, a decimal amount and an offer
 * expiry.
 */
using System;

namespace Renvalin.Services.WalletService.Application.Contracts.Requests;

public class CreateNFTSaleTransactionModel
{
    public string NFTName { get; set; }
    public Guid FromProfileId { get; set; }
    public Guid ToProfileId { get; set; }
    public decimal Amount { get; set; }
    /// <summary>
    /// Non-nullable, so an unset value is DateTime.MinValue.
    /// </summary>
    public DateTime NFTOfferExpiryDate { get; set; }
}
