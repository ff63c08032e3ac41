/*
 * Paging request with search text, a reference, a list of TransactionType values and an optional
 * date range.
 */
using System;
using System.Collections.Generic;
using Renvalin.Domain.Shared;
using Renvalin.Domain.Shared.Base;
using Renvalin.Services.WalletService.Domain.Shared;
using Refit;

namespace Renvalin.Services.WalletService.Application.Contracts.Requests;

public class TransactionHistoryListInputModel : PagingDto<IDto>
{
    public string Search { get; set; }
    public string Reference { get; set; }

    /// <summary>
    /// Refit's Multi format sends each type as its own repeated query parameter rather than one
    /// comma-joined value.
    /// </summary>
    [Query(CollectionFormat.Multi)]
    public List<TransactionType> TransactionTypes { get; set; }
    public DateTime? FromDate { get; set; }
    public DateTime? ToDate { get; set; }
}
