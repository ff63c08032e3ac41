/*
 * Holds one flat row of the history list: the other party's name and avatar, the date, the amount,
 * and the TransactionType with a matching text. ItemId is nullable, so a row can carry no item.
 */
using System;
using Renvalin.Domain.Shared;
using Renvalin.Services.WalletService.Domain.Shared;

namespace Renvalin.FanGateway.Contracts.Wallet.Responses;

/// <summary>
/// One wallet transaction as the history lists it.
/// </summary>
public class TransactionHistoryDto : IDto
{
    public string AvatarUrl { get; set; }
    public string Name { get; set; }
    public DateTime CreatedDate { get; set; }
    public decimal Amount { get; set; }
    public TransactionType TransactionType { get; set; }
    public string TransactionTypeText { get; set; }
    public string FullName { get; set; }
    public string ItemThumbnailUrl { get; set; }
    public string Reference { get; set; }
    public Guid? ItemId { get; set; }
}
