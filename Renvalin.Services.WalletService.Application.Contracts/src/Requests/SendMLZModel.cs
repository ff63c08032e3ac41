/*
 * Request body with a recipient profile id, decimal amount and comment.
 */
using System;

namespace Renvalin.Services.WalletService.Application.Contracts.Requests;

public class SendMLZModel
{
    public Guid ToProfileId { get; set; }
    public decimal Amount { get; set; }
    public string Comment { get; set; }
}
