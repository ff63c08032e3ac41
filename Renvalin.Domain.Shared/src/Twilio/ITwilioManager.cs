/*
 * Phone verification in two calls: request a code over a channel, then check the code. It also
 * sends SMS.
 */
using System.Threading.Tasks;

namespace Renvalin.Domain.Shared.Twilio
{
    public interface ITwilioManager
    {
        Task RequestPhoneNumberVerificationAsync(string phoneNumber, string channel);
        Task<bool> VerifyPhoneNumberAsync(string phoneNumber, string code);
        Task SendSmsAsync(string toPhoneNumber, string message);
    }
}
