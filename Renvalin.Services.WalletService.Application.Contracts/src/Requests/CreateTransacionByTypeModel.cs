/*
 * General transaction request: a TransactionType with sending and receiving profiles and a decimal
 * amount, plus optional item, package, provider, external id and metadata details.
 */
using System;
using System.Collections.Generic;
using Renvalin.Services.WalletService.Domain.Shared;
using Renvalin.Subscription.Shared;

namespace Renvalin.Services.WalletService.Application.Contracts.Requests;

public class CreateTransacionByTypeModel
{
    public string Name { get; set; }
    public string Description { get; set; }

    public Guid FromProfileId { get; set; }
    public Guid ToProfileId { get; set; }
    public decimal Amount { get; set; }
    public TransactionType TransactionType { get; set; }
    /// <summary>
    /// Non-nullable, so an unset value is DateTime.MinValue, unlike the nullable DueDate.
    /// </summary>
    public DateTime InitiatedOn { get; set; }
    public string ExternalTransactionId { get; set; }
    public string ExternalReference { get; set; }
    public DateTime? DueDate { get; set; }
    public RecordItemType? ItemType { get; set; }
    public Guid? ItemId { get; set; }

    public SubscriptionPackage? Package { get; set; }
    public string ItemThumbnailUrl { get; set; }
    public ProviderEnum? Provider { get; set; }
    public Guid? InternalSystemAccountId { get; set; }
    /// <summary>
    /// Nullable bool, so it has three states: null, true and false.
    /// </summary>
    public bool? IsReverse { get; set; }
    public int? ItemExpiresIn { get; set; }
    /// <summary>
    /// Initialised to true at construction, so a caller or deserializer that never sets it leaves
    /// fees included.
    /// </summary>
    public bool IncludeFees { get; set; } = true;
    
    /// <summary>
    /// Has no initializer, so it stays null unless set; readers should not assume an empty
    /// dictionary.
    /// </summary>
    public Dictionary<string,string> Metadata { get; set; }
}
