/*
 * Request body that attaches a note to one gift transaction.
 */
using System;

namespace Renvalin.FanGateway.Contracts.Gift.Requests;

public class AddGiftNoteInputDto
{
    public Guid GiftTransactionId { get; set; }
    
    public string Note { get; set; }
    
}
