/*
 * A payment history row as an IDto: its id, creation time, and status given both as text and as a
 * number.
 */
using Renvalin.Domain.Shared;

namespace Renvalin.Services.WalletService.Application.Contracts
{
    public class PaymentHistoryModel : IDto
    {
        public Guid Id { get; set; }
        public string Status { get; set; }
        public int StatusId { get; set; }
        public DateTime CreatedDate { get; set; }
    }
}
