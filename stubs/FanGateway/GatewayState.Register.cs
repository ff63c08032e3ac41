// Stand-in for the registration and profile services' data: the profile fields that registration
// fills, the confirmation codes sent by mail and SMS, the registration tokens of confirmed email
// addresses, and the profile picture uploads handed out.
using Renvalin.Services.ProfileService.Domain.Shared;

namespace FanGateway;

public partial class Account
{
    public string PhoneNumber { get; set; }
    public Guid GenderId { get; set; }
    public Guid CountryId { get; set; }
    public string Bio { get; set; }
    public Guid? CategoryId { get; set; }
    public string FacebookLink { get; set; }
    public string YoutubeLink { get; set; }
    public string InstagramLink { get; set; }
    public string TikTokLink { get; set; }
    public Guid ProfilePictureId { get; set; }
    public bool ReceiveCommunications { get; set; }
    public Guid? InvitedById { get; set; }
    /// <summary>The status a fan had before asking to become a creator; null when no upgrade is pending.</summary>
    public ProfileStatus? StatusBeforeUpgrade { get; set; }
}

public partial class GatewayState
{
    /// <summary>Email address to the code mailed to it.</summary>
    public Dictionary<string, string> EmailCodes { get; } = new(StringComparer.OrdinalIgnoreCase);

    /// <summary>Registration token to the email address whose code it confirmed.</summary>
    public Dictionary<string, string> RegistrationTokens { get; } = new();

    /// <summary>"profile id|phone number" to the code sent to that phone.</summary>
    public Dictionary<string, string> PhoneCodes { get; } = new();

    /// <summary>Profile picture id to the profile that asked to upload it.</summary>
    public Dictionary<Guid, Guid> ProfilePicUploads { get; } = new();

    /// <summary>
    /// Gives the account the username unless another account has it (case aside).
    /// </summary>
    public bool TrySetUsername(Account account, string username)
    {
        lock (gate)
        {
            if (Accounts.Any(x => x != account && string.Equals(x.UserName, username, StringComparison.OrdinalIgnoreCase)))
                return false;
            account.UserName = username;
            return true;
        }
    }
}
