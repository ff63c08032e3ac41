namespace Renvalin.Services.WalletService.Application.Contracts.Responses
{
    /// <summary>
    /// Bank part of the IBAN lookup reply.
    /// </summary>
    public class Bank_Data
    {
    }
}
