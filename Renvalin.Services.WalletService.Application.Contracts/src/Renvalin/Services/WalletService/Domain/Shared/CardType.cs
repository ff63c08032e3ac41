namespace Renvalin.Services.WalletService.Domain.Shared;

/// <summary>
/// Kind of a stored payment card.
/// </summary>
public enum CardType
{
}
