namespace Renvalin.Services.WalletService.Application.Contracts.Responses
{
    /// <summary>
    /// SEPA part of the IBAN lookup reply.
    /// </summary>
    public class Sepa_Data
    {
    }
}
