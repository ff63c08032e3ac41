// Stand-in for the gateway's registration and profile routes: an account made from a confirmed
// email address and signed in at once, its profile filled step by step until it counts as
// complete, the codes a real service sends by mail or SMS (written to the log here), profile
// pictures uploaded to blob storage (Azurite, at the Storage:BlobEndpoint setting), and a fan's
// upgrade to creator and its cancelling.
using System.Security.Cryptography;
using Azure.Storage;
using Azure.Storage.Blobs;
using Azure.Storage.Blobs.Models;
using Azure.Storage.Blobs.Specialized;
using Azure.Storage.Sas;
using Renvalin.FanGateway.Contracts.Profile.Requests;
using Renvalin.FanGateway.Contracts.User.Requests;
using Renvalin.FanGateway.Contracts.User.Responses;
using Renvalin.Services.ProfileService.Application.Contracts.Requests;
using Renvalin.Services.ProfileService.Application.Contracts.Responses;
using Renvalin.Services.ProfileService.Domain.Shared;

namespace FanGateway;

public static partial class GatewayApp
{
    // Azurite's well-known development account.
    private const string BlobAccount = "devstoreaccount1";
    private const string BlobAccountKey = "Eby8vdM02xNOcqFlqUwJPLlmEtlCDXJ1OUzFT50uSRZ6IFsuFq2UVErCz4I6tq/K1SZFPTOtr/KBHBeksoGMGw==";

    /// <summary>A blob container on Azurite (setting Storage:BlobEndpoint), signed with the account key.</summary>
    private static BlobContainerClient BlobContainer(WebApplication app, string name) =>
        new(new Uri((app.Configuration["Storage:BlobEndpoint"] ?? $"http://127.0.0.1:10000/{BlobAccount}").TrimEnd('/') + "/" + name),
            new StorageSharedKeyCredential(BlobAccount, BlobAccountKey));

    /// <summary>
    /// Makes the container, publicly readable, and lets pages of any origin read the blob service
    /// (GET and HEAD), as the players that ask with crossorigin need.
    /// </summary>
    private static async Task ReadyAsync(BlobContainerClient container)
    {
        await container.CreateIfNotExistsAsync(PublicAccessType.Blob);
        // Azurite takes the service's properties whole, so they are read and given back with the rule.
        var service = container.GetParentBlobServiceClient();
        var properties = (await service.GetPropertiesAsync()).Value;
        properties.Cors = [new BlobCorsRule { AllowedOrigins = "*", AllowedMethods = "GET,HEAD", AllowedHeaders = "*", ExposedHeaders = "*" }];
        await service.SetPropertiesAsync(properties);
    }

    /// <summary>Copies each of the blobs that is there to its address + "/thumbnail", where the app reads its thumbnail.</summary>
    private static async Task ThumbnailsAsync(IEnumerable<string> urls)
    {
        var key = new StorageSharedKeyCredential(BlobAccount, BlobAccountKey);
        foreach (var url in urls.Where(x => x != null))
        {
            var blob = new BlobClient(new Uri(url), key);
            if (await blob.ExistsAsync())
                await (await new BlobClient(new Uri(url + "/thumbnail"), key).StartCopyFromUriAsync(blob.Uri)).WaitForCompletionAsync();
        }
    }

    /// <summary>A refused call: the envelope with the reason the page shows.</summary>
    private static IResult Refused(string message) => Results.Json(new { isSuccess = false, message }, GatewayState.Json);

    /// <summary>The profile of an account, as GET /Profiles gives it.</summary>
    public static ProfileDto ProfileOf(Account account) => new(account.ProfileId)
    {
        Email = account.Email,
        Username = account.UserName,
        FirstName = account.FirstName,
        LastName = account.LastName,
        PhoneNumber = account.PhoneNumber,
        GenderId = account.GenderId,
        CountryId = account.CountryId,
        Bio = account.Bio,
        CategoryId = account.CategoryId,
        ProfilePictureId = account.ProfilePictureId,
        ProfilePicture = account.ProfilePicture,
        FacebookLink = account.FacebookLink,
        YoutubeLink = account.YoutubeLink,
        InstagramLink = account.InstagramLink,
        TikTokLink = account.TikTokLink,
        ProfileStatus = account.ProfileStatus,
        IsCelebrity = account.Celebrity,
        CelebrityStatus = !account.Celebrity ? Renvalin.Domain.Shared.CelebrityStatus.Fan
            : account.ProfileStatus == ProfileStatus.Approved ? Renvalin.Domain.Shared.CelebrityStatus.Accepted : Renvalin.Domain.Shared.CelebrityStatus.Pending,
        DateOfBirth = account.DateOfBirth,
        ExternalLinks = account.ExternalLinks.ToList(),
        ReceiveCommunications = account.ReceiveCommunications,
        InvitedById = account.InvitedById,
    };

    private static void MapRegister(WebApplication app, RouteGroupBuilder caller, GatewayState state, SignIn signIn)
    {
        var log = app.Services.GetRequiredService<ILoggerFactory>().CreateLogger("FanGateway.Register");
        var pictures = BlobContainer(app, "profile-pictures");
        static string Code() => RandomNumberGenerator.GetInt32(1_000_000).ToString("D6");

        // Before the account exists: the email address is confirmed with a mailed code, whose
        // registration token the register call then needs.
        app.MapPost("/User/RequestEmailConfirmation", (EmailConfirmationDto dto) =>
        {
            if (string.IsNullOrWhiteSpace(dto?.Email))
                return Refused("An email address is needed.");
            if (state.Accounts.Any(x => string.Equals(x.Email, dto.Email, StringComparison.OrdinalIgnoreCase)))
                return Refused("This email address is already registered.");
            var code = Code();
            lock (state.EmailCodes)
                state.EmailCodes[dto.Email] = code;
            log.LogInformation("Email confirmation code for {Email}: {Code}", dto.Email, code);
            return Ok<object>(null);
        });
        app.MapPost("/User/VerifyRegistrationEmail", (VerifyEmailDto dto) =>
        {
            lock (state.EmailCodes)
            {
                if (dto?.Email == null || !state.EmailCodes.TryGetValue(dto.Email, out var code) || code != dto.OTP?.Trim())
                    return Refused("The code is not valid.");
                state.EmailCodes.Remove(dto.Email);
            }
            var token = Convert.ToHexString(RandomNumberGenerator.GetBytes(16));
            lock (state.RegistrationTokens)
                state.RegistrationTokens[token] = dto.Email;
            return Ok(token);
        });
        app.MapPost("/User/Register", (HttpContext http, RegisterDto dto) =>
        {
            lock (state.RegistrationTokens)
            {
                if (dto.Token == null || !state.RegistrationTokens.TryGetValue(dto.Token, out var email) || !string.Equals(email, dto.Email, StringComparison.OrdinalIgnoreCase))
                    return Refused("The email address is not confirmed.");
            }
            if (string.IsNullOrEmpty(dto.Password) || dto.Password != dto.ConfirmPassword)
                return Refused("The passwords do not match.");
            var account = state.AddAccount(new Account
            {
                Email = dto.Email,
                Password = dto.Password,
                UserName = dto.Username,
                // An invitation makes a creator's account.
                Celebrity = !string.IsNullOrEmpty(dto.InvitationToken),
                ProfileStatus = ProfileStatus.NotCompleted,
                ReceiveCommunications = dto.ReceiveCommunications,
                InvitedById = dto.InvitedById,
            });
            if (account == null)
                return Refused("This email address is already registered.");
            lock (state.RegistrationTokens)
                state.RegistrationTokens.Remove(dto.Token);
            var tokens = signIn.IssueTokens(SignIn.Issuer(http), account.ProfileId, null, null);
            return Ok(new RegisterResultDto
            {
                AccessToken = (string)tokens["access_token"],
                ExpiresIn = (int)tokens["expires_in"],
                RefreshToken = (string)tokens["refresh_token"],
            });
        });

        caller.MapPost("/User/RequestPhoneNumberVerification", (HttpContext http, RequestPhoneNumberVerificationDto dto) =>
        {
            if (string.IsNullOrWhiteSpace(dto?.PhoneNumber))
                return Refused("A phone number is needed.");
            var code = Code();
            lock (state.PhoneCodes)
                state.PhoneCodes[$"{Caller(http).ProfileId}|{dto.PhoneNumber}"] = code;
            log.LogInformation("Phone verification code ({Channel}) for {Phone}: {Code}", dto.Channel, dto.PhoneNumber, code);
            return Ok<object>(null);
        });
        caller.MapPost("/User/VerifyPhoneNumber", (HttpContext http, VerifyPhoneNumberDto dto) =>
        {
            var account = Caller(http);
            var key = $"{account.ProfileId}|{dto?.PhoneNumber}";
            lock (state.PhoneCodes)
            {
                if (!state.PhoneCodes.TryGetValue(key, out var code) || code != dto.Code?.Trim())
                    return Refused("The code is not valid.");
                state.PhoneCodes.Remove(key);
            }
            account.PhoneNumber = dto.PhoneNumber;
            return Ok<object>(null);
        });

        caller.MapGet("/Profiles", (HttpContext http) => Ok(ProfileOf(Caller(http))));
        caller.MapPost("/Profiles/UpdateUsername", (HttpContext http, UpdateUsernameModel dto) =>
        {
            var account = Caller(http);
            if (string.IsNullOrWhiteSpace(dto?.Username))
                return Refused("A username is needed.");
            if (!state.TrySetUsername(account, dto.Username))
                return Refused("This username is already taken.");
            // A fan's profile is complete with its username.
            if (!account.Celebrity && account.ProfileStatus == ProfileStatus.NotCompleted)
                account.ProfileStatus = ProfileStatus.Approved;
            return Ok<object>(null);
        });
        caller.MapPost("/Profiles/UpdateProfileBasicInfo", (HttpContext http, UpdateProfileBasicInfoDto dto) =>
        {
            var account = Caller(http);
            account.FirstName = dto.FirstName;
            account.LastName = dto.LastName;
            account.GenderId = dto.GenderId;
            account.CountryId = dto.CountryId;
            return Ok<object>(null);
        });
        caller.MapPost("/Profiles/UpdateProfileTalentInfo", (HttpContext http, UpdateProfileTalentInfoDto dto) =>
        {
            var account = Caller(http);
            account.Bio = dto.Bio;
            // An update that names no category (the edit page's bio) keeps the profile's.
            if (dto.CategoryId is Guid categoryId && categoryId != Guid.Empty)
                account.CategoryId = categoryId;
            return Ok<object>(null);
        });
        caller.MapPost("/Profiles/UpdateProfileSocialMediaInfo", (HttpContext http, UpdateProfileSocialMediaInfoDto dto) =>
        {
            var account = Caller(http);
            account.FacebookLink = dto.FacebookLink;
            account.InstagramLink = dto.InstagramLink;
            account.TikTokLink = dto.TikTokLink;
            account.YoutubeLink = dto.YoutubeLink;
            // A creator's profile is complete with its social accounts, and goes to review.
            if (account.Celebrity && account.ProfileStatus == ProfileStatus.NotCompleted)
            {
                account.ProfileStatus = ProfileStatus.Pending;
                account.StatusBeforeUpgrade = null;
            }
            return Ok<object>(null);
        });

        // A picture is uploaded straight to blob storage through a write-only address, then named
        // as the profile's picture, with its thumbnail copy, once it is there.
        caller.MapPost("/Profiles/RequestProfilePicUpload", async (HttpContext http) =>
        {
            await ReadyAsync(pictures);
            var id = Guid.NewGuid();
            var sas = pictures.GetBlobClient(id.ToString()).GenerateSasUri(BlobSasPermissions.Create | BlobSasPermissions.Write, DateTimeOffset.UtcNow.AddHours(1));
            lock (state.ProfilePicUploads)
                state.ProfilePicUploads[id] = Caller(http).ProfileId;
            return Ok(new RequestProfilePicResult { ProfilePicId = id, SasUri = sas });
        });
        caller.MapPost("/Profiles/UpdateProfilePic", async (HttpContext http, Guid profilePicId) =>
        {
            var account = Caller(http);
            lock (state.ProfilePicUploads)
            {
                if (!state.ProfilePicUploads.TryGetValue(profilePicId, out var owner) || owner != account.ProfileId)
                    return Refused("This picture was not asked for.");
            }
            var blob = pictures.GetBlobClient(profilePicId.ToString());
            if (!await blob.ExistsAsync())
                return Refused("The picture has not been uploaded.");
            await ThumbnailsAsync([blob.Uri.ToString()]);
            account.ProfilePictureId = profilePicId;
            account.ProfilePicture = blob.Uri.ToString();
            return Ok(account.ProfilePicture);
        });

        // A fan asks to become a creator: the account is a creator's whose profile is not complete
        // until the creator's steps are done; cancelling gives back the fan's account.
        caller.MapPost("/Profiles/UpgradeToCelebrity", (HttpContext http) =>
        {
            var account = Caller(http);
            if (account.Celebrity)
                return Refused("This account is already a creator's.");
            account.StatusBeforeUpgrade = account.ProfileStatus;
            account.Celebrity = true;
            account.ProfileStatus = ProfileStatus.NotCompleted;
            return Ok<object>(null);
        });
        caller.MapPost("/Profiles/CancelUpgradeToCreator", (HttpContext http) =>
        {
            var account = Caller(http);
            if (account.StatusBeforeUpgrade == null)
                return Refused("No upgrade to creator is pending.");
            account.Celebrity = false;
            account.ProfileStatus = account.StatusBeforeUpgrade.Value;
            account.StatusBeforeUpgrade = null;
            return Ok<object>(null);
        });
    }
}
