namespace Renvalin.Services.WalletService.Application.Contracts.Requests;

/// <summary>
/// Extra provider data sent with a payment status update.
/// </summary>
public class Extras
{
}
