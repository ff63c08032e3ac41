/*
 * Base transaction display record implementing IDto, with an id, names and avatar URLs for both
 * parties, a description and a creation time; TransactionHistoryModel builds on it.
 */
using System;
using Renvalin.Domain.Shared;

namespace Renvalin.Services.WalletService.Application.Contracts.Responses;

public class TransactionModel:IDto
{
    public Guid TransactionId { get; set; }
    public string AvatarUrl { get; set; }
    public string PeerAvatarUrl { get; set; }
    public string Name { get; set; }
    public string PeerName { get; set; }
    public string Description { get; set; }
    public DateTime CreatedDate { get; set; }
}
