/*
 * Three decimal wallet balances: available, vested and on hold.
 */
namespace Renvalin.Services.WalletService.Application.Contracts.Responses;

public class BalanceModel
{
    public decimal AvailableBalance { get; set; }

    public decimal VestedBalance { get; set; }

    public decimal HoldBalance { get; set; }
}
