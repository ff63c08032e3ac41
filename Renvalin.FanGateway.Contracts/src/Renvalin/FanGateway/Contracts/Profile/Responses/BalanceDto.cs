/*
 * Three decimal balances for a profile: available, vested and on hold.
 */
namespace Renvalin.FanGateway.Contracts.Profile.Responses;

public class BalanceDto
{
    public decimal AvailableBalance { get; set; }
    public decimal VestedBalance { get; set; }
    public decimal HoldBalance { get; set; }
}
