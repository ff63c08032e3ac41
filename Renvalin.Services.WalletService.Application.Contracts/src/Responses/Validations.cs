namespace Renvalin.Services.WalletService.Application.Contracts.Responses
{
    /// <summary>
    /// Validation part of the IBAN lookup reply.
    /// </summary>
    public class Validations
    {
    }
}
