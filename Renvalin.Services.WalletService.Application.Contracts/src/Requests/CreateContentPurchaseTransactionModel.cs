/*
 * Request body pairing two profile ids with a decimal amount, a post id and a thumbnail URL.
 */
using System;
using Renvalin.Domain.Shared.Base;

namespace Renvalin.Services.WalletService.Application.Contracts.Requests;

public class CreateContentPurchaseTransactionModel
{
    public Guid CelebrityProfileId { get; set; }
    public Guid FanProfileId { get; set; }
    public decimal Amount { get; set; }
    public Guid PostId { get; set; }
    public string ItemThumbnailUrl { get; set; }
    /// <summary>
    /// Nullable, so a caller may leave it out; this type fixes no unit for it.
    /// </summary>
    public int? PPVExpiresIn {get; set;}
}
