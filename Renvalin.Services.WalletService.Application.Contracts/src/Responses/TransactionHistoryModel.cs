/*
 * Extends TransactionModel with amounts, type, release flag and display details for both the owner
 * side and the peer side of a transaction.
 */
using System;
using Renvalin.Services.WalletService.Domain.Shared;

namespace Renvalin.Services.WalletService.Application.Contracts.Responses;

public class TransactionHistoryModel : TransactionModel
{
    public decimal Amount { get; set; }
    /// <summary>
    /// Stored apart from Amount, so the two sides may record different values.
    /// </summary>
    public decimal PeerAmount { get; set; }

    public TransactionType TransactionType { get; set; }
    public bool IsReleased { get; set; }
    /// <summary>
    /// Nullable, like ItemId and ItemType below.
    /// </summary>
    public ProviderEnum? Provider { get; set; }
    public string FullName { get; set; }
    public string PeerFullName { get; set; }
    public string ItemThumbnailUrl { get; set; }
    public string Reference { get; set; }
    public Guid? ItemId { get; set; }
    public RecordItemType? ItemType { get; set; }
}
