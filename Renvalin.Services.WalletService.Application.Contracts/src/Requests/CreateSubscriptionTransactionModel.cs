/*
 * Request body pairing two profile ids with a SubscriptionPackage value.
 */
using System;
using Renvalin.Subscription.Shared;

namespace Renvalin.Services.WalletService.Application.Contracts.Requests;

public class CreateSubscriptionTransactionModel
{
    public Guid CelebrityProfileId { get; set; }
    public Guid FanProfileId { get; set; }
    public SubscriptionPackage Package { get; set; }
    /// <summary>
    /// An int here, while CreateTransacionByTypeModel.Amount is a decimal.
    /// </summary>
    public int Amount { get; set; }
}
